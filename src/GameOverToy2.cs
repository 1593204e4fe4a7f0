/*
 * Waits until the lead car and all six trailers found under CarObject have been destroyed, then
 * silences the music and loads the ToyTrain scene five seconds later.
 */
using UnityEngine;
using System.Collections;
using System;

	[System.Serializable]
	public class GameOverToy2  : MonoBehaviour
	{		
	private GameObject car_a; 
	private GameObject Trailer; 
	private GameObject Trailer2;
	private GameObject Trailer3;
	private GameObject Trailer4;
	private GameObject Trailer5;
	private GameObject Trailer6;
	public GameObject techno;
	

	public void Start () {
		//variables are used to access objects,filling the variable with an objects information
		car_a = GameObject.Find("/CarObject/car_a");       
        Trailer = GameObject.Find("/CarObject/Trailer");         
		Trailer2 = GameObject.Find("/CarObject/Trailer2");         
		Trailer3 = GameObject.Find("/CarObject/Trailer3");         
		Trailer4 = GameObject.Find("/CarObject/Trailer4");         
		Trailer5 = GameObject.Find("/CarObject/Trailer5");         
		Trailer6 = GameObject.Find("/CarObject/Trailer6");         
     	}
        public void Update () {
        // Once all seven are gone this stays true every frame, so the audio is disabled again and
        // a new delayer coroutine starts each frame until the scene loads; the first coroutine to
        // finish triggers the load.
        if (car_a == null && Trailer == null && Trailer2 == null && Trailer3 == null && Trailer4 == null && Trailer5 == null && Trailer6 == null) {
		  techno.audio.enabled = false;
      	  StartCoroutine(delayer());  
		}
	}

public IEnumerator delayer () {
      yield return new WaitForSeconds (5);
	  Application.LoadLevel("ToyTrain");
}
	
	public void Main () {

	}

	}
