/*
 * Keeps the score, on the object "bar". Each pickup the player takes starts AddScore on it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Scorer : MonoBehaviour{

	public int score;

	public virtual IEnumerator AddScore () {
		score++;
		yield break;
	}
}
