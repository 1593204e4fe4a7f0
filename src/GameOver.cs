using UnityEngine;
using System.Collections;
using System;

	[System.Serializable]
	public class GameOver  : MonoBehaviour
	{		
	private GameObject car_a; 
	public GameObject techno;
	

	public void Start () {
		//variables are used to access objects,filling the variable with an objects information
		car_a = GameObject.Find("/CarObject/car_a");       
     	}
        public void Update () {
     	if (car_a == null)	
		 StartCoroutine(die()); 
				
		}

public IEnumerator die () {
	  techno.audio.enabled = false;
      yield return new WaitForSeconds (2);
	  Application.LoadLevel("Menu");
}
	
	public void Main () {

	}

	}
