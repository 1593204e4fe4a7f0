/*
 * Tracks two trains, each made of a car plus eight trailers found by path at start, and reacts
 * each frame as their pieces are destroyed. When every piece of both trains is gone, both music
 * objects are silenced and MultiTrain1 loads at once. When only one train is fully gone, just that
 * train's music object is silenced. The order of the three branches decides which of these
 * happens.
 */
using UnityEngine;
using System;

	[System.Serializable]
	public class CarTrailerWatcher  : MonoBehaviour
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
	
	private GameObject car_b; 
	private GameObject Trailerb1; 
	private GameObject Trailerb2;
	private GameObject Trailerb3;
	private GameObject Trailerb4;
	private GameObject Trailerb5;
	private GameObject Trailerb6;
	private GameObject Trailerb7;
	private GameObject Trailerb8;
	
	private GameObject playagain2;
	public GameObject techno;
	public GameObject techno1;
	

	/// <summary>
	/// Find returns null for a missing path, so a piece absent at start counts as already destroyed
	/// in Update.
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
		
		car_b = GameObject.Find("/CarObject_b/car_b");       
        Trailerb1 = GameObject.Find("/CarObject_b/Trailerb1");         
		Trailerb2 = GameObject.Find("/CarObject_b/Trailerb2");         
		Trailerb3 = GameObject.Find("/CarObject_b/Trailerb3");         
		Trailerb4 = GameObject.Find("/CarObject_b/Trailerb4");         
		Trailerb5 = GameObject.Find("/CarObject_b/Trailerb5");         
		Trailerb6 = GameObject.Find("/CarObject_b/Trailerb6");         
		Trailerb7 = GameObject.Find("/CarObject_b/Trailerb7");
		Trailerb8 = GameObject.Find("/CarObject_b/Trailerb8"); 
							
		playagain2 = GameObject.Find("/PlayAgainObject");   
	}
        public void Update () {
        // This test must come first, because when both trains are gone each narrower branch below
        // would also match and would mute only one track without loading the next level.
        if (car_a == null && Trailer == null && Trailer2 == null && Trailer3 == null && Trailer4 == null && Trailer5 == null && Trailer6 == null && Trailer7 == null && Trailer8 == null && car_b == null && Trailerb1 == null && Trailerb2 == null && Trailerb3 == null && Trailerb4 == null && Trailerb5 == null && Trailerb6 == null && Trailerb7 == null && Trailerb8 == null) { 
          techno1.audio.enabled = false;
          techno.audio.enabled = false;
		 Application.LoadLevel("MultiTrain1");
				
        }
        else if (car_a == null && Trailer == null && Trailer2 == null && Trailer3 == null && Trailer4 == null && Trailer5 == null && Trailer6 == null && Trailer7 == null && Trailer8 == null) {
         // Reached only while train b still has a surviving piece; it runs again every frame after
         // train a is gone.
         techno.audio.enabled = false;
         }
        else if(car_b == null && Trailerb1 == null && Trailerb2 == null && Trailerb3 == null && Trailerb4 == null && Trailerb5 == null && Trailerb6 == null && Trailerb7 == null && Trailerb8 == null) { 
         // Reached only while train a still has a piece left, so train b's music is muted here
         // only when train b is gone and train a survives.
         techno1.audio.enabled = false;
         }
	}

	public void Main () {

	}

	}
