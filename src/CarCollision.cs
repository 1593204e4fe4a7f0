/*
 * When the car hits an object tagged Finish, starts the audio coroutine on the scene's
 * CollisionAudioSender, turns on crash smoke, waits five seconds and then loads the Menu scene.
 */
using UnityEngine;
using System.Collections;

	[System.Serializable]
	public class CarCollision  : MonoBehaviour
	{
		public ParticleEmitter crashsmoke;
public IEnumerator OnCollisionEnter ( Collision collision ){
		if(collision.gameObject.tag == "Finish"){
					CollisionAudioSender audiokiller = GameObject.Find("CollisionAudioSender").GetComponent("CollisionAudioSender") as CollisionAudioSender; 
					audiokiller.StartCoroutine(audiokiller.killaudio());
					crashsmoke.emit = true;
		yield return new WaitForSeconds(5); 
				  			Application.LoadLevel("Menu");                
			}
		}

	public void Main () {

	}

	}
