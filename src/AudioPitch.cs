/*
 * Ramps the attached audio's pitch from startingPitch toward maximum at a fixed rate; with the
 * defaults the step is 0.9 / 15 = 0.06 per second, so it reaches 1.7 after 15 seconds.
 */
using UnityEngine;

	[System.Serializable]
	public class AudioPitch  : MonoBehaviour
	{
	public float startingPitch = 0.8f;
	public int timeToIncrease = -100;
	public int timeToDecrease = 100;
	public float minimum = 0.8f;
	public float maximum = 1.7f;
	public int accelerationTime = 15;
	// Use this for initialization
	public void Start () {
		
		audio.pitch = startingPitch;
	}
	
	// Update is called once per frame
	public void Update () {
		audio.pitch = Mathf.MoveTowards(audio.pitch, maximum, (maximum - minimum) * Time.deltaTime / accelerationTime);
	}

	public void Main () {

	}

	}
