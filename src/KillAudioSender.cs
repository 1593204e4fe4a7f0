/*
 * The coroutine enables the kaudio object's audio source, waits five seconds, then disables it,
 * giving a timed burst of sound.
 */
using UnityEngine;
using System.Collections;

	[System.Serializable]
	public class KillAudioSender  : MonoBehaviour
	{
		public GameObject kaudio;
public IEnumerator killaudio () {
	kaudio.audio.enabled = true;
    yield return new WaitForSeconds (5);
	kaudio.audio.enabled = false;
}
public void Main () {

	}

	}
