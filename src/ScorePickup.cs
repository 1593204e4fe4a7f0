/*
 * When touched by an object tagged Player, this pickup has the Scorer on bar add score, has
 * KillAudioSender play its sound, and then destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class ScorePickup : MonoBehaviour{

	public virtual void OnTriggerEnter (Collider collision) {
		if (collision.tag=="Player")//при столкновении с игроком 
		{
			Scorer cnt = GameObject.Find("bar").GetComponent("Scorer") as Scorer;
			// Both coroutines are started on the other objects, so they keep running after this
			// pickup is destroyed.
			cnt.StartCoroutine_Auto(cnt.AddScore());//добавляем очки 
			KillAudioSender sndr = GameObject.Find("KillAudioSender").GetComponent("KillAudioSender") as KillAudioSender;
			sndr.StartCoroutine_Auto(sndr.killaudio());//воспроизводим звук
			Destroy(gameObject);//монета исчезает 
		}
	}

}
