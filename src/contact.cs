/*
 * Works like the score pickup, but also removes itself 30 seconds after it starts if the player
 * has not collected it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class contact : MonoBehaviour{

	/// <summary>
	/// Start runs as a coroutine, so the wait does not block. If the pickup is taken first,
	/// destroying it also ends this wait.
	/// </summary>
	public virtual IEnumerator Start () {
		yield return new WaitForSeconds(30);//через 30 секунд 
		Destroy(gameObject);//монета (жучек) исчезает
	}

	public virtual void OnTriggerEnter (Collider collision) {
		if (collision.tag=="Player")//при столкновении с игроком
		{
			Scorer cnt = GameObject.Find("bar").GetComponent("Scorer") as Scorer;
			// Started on the Scorer and sender, so they outlive this pickup.
			cnt.StartCoroutine_Auto(cnt.AddScore());//добавляем очки 
			KillAudioSender sndr = GameObject.Find("KillAudioSender").GetComponent("KillAudioSender") as KillAudioSender;
			sndr.StartCoroutine_Auto(sndr.killaudio());//воспроизводим звук 
			Destroy(gameObject);//жучек исчезает
		}
	}
}
