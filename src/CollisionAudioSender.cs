/*
 * The coroutine plays the kaudio object's sound by enabling its audio source for eight seconds,
 * then disables it again.
 */
using UnityEngine;
using System.Collections;

	[System.Serializable]
	public class CollisionAudioSender  : MonoBehaviour
	{
		public GameObject kaudio;
public IEnumerator killaudio () {
	kaudio.audio.enabled = true;
    yield return new WaitForSeconds (8);
	kaudio.audio.enabled = false;
}
public void Main () {

	}

	}
