/*
 * When an object tagged GameController enters this trigger, it waits 0.1 seconds, then finds car_b
 * under ObstacleObject and reverses that car.
 */
using UnityEngine;
using System.Collections;
using System;

[System.Serializable]
public class ObstacleOneTrigger : MonoBehaviour{

	public virtual void OnTriggerEnter (Collider other) {//при столкновении с игроком 
		if (other.tag == "GameController") StartCoroutine_Auto(sender());
    }
	
	public virtual IEnumerator sender () {
		// Each entry starts its own wait, so two entries reverse the car twice.
		yield return new WaitForSeconds(0.1f);
		car_8_collider pertinentcar = GameObject.Find("ObstacleObject/car_b").GetComponent("car_8_collider") as car_8_collider;
		pertinentcar.reverse();
	}
	
}
