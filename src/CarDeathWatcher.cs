/*
 * Finds the lead car and its trailers by path at start, then checks every frame whether the car
 * has been destroyed. Once it has, it silences the techno music object and returns to the Menu
 * scene three seconds later.
 */
using UnityEngine;
using System.Collections;
using System;

	[System.Serializable]
	public class CarDeathWatcher  : MonoBehaviour
	{		
	private GameObject car_a; 
	private GameObject Trailer; 
	private GameObject Trailer2;
	private GameObject Trailer3;
	private GameObject Trailer4;
	private GameObject Trailer5;
	private GameObject Trailer6;
	private GameObject Trailer7;
	private GameObject Trailer8;
	private GameObject playagain2;
	public GameObject techno;
	

	/// <summary>
	/// Find returns null for a path that does not exist, so if car_a is missing when the scene
	/// starts, Update treats the car as already destroyed.
	/// </summary>
	public void Start () {
		//variables are used to access objects,filling the variable with an objects information
		car_a = GameObject.Find("/CarObject/car_a");       
        Trailer = GameObject.Find("/CarObject/Trailer");         
		Trailer2 = GameObject.Find("/CarObject/Trailer2");         
		Trailer3 = GameObject.Find("/CarObject/Trailer3");         
		Trailer4 = GameObject.Find("/CarObject/Trailer4");         
		Trailer5 = GameObject.Find("/CarObject/Trailer5");         
		Trailer6 = GameObject.Find("/CarObject/Trailer6");         
		Trailer7 = GameObject.Find("/CarObject/Trailer7");
		Trailer8 = GameObject.Find("/CarObject/Trailer8");          
							
		playagain2 = GameObject.Find("/PlayAgainObject");         
	}
        public void Update () {
      	 // Unity destroyed objects compare equal to null, so this is true once car_a is destroyed
      	 // and stays true, which starts a new die coroutine every frame until the Menu level
      	 // loads.
      	 if (car_a == null)	
		 StartCoroutine(die()); 
	}

public IEnumerator die () {
	  techno.audio.enabled = false;
      yield return new WaitForSeconds (3);
	  Application.LoadLevel("Menu");
}
	
	public void Main () {

	}

	}
