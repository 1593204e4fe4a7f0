/*
 * Every frame, moves redcar along its local forward axis at Speed units per second.
 */
using UnityEngine;

[System.Serializable]
public class car_8_collider : MonoBehaviour{

    public GameObject redcar;

    public Rigidbody[] other;
	
	public int Speed;
	
	public bool posimus = false;

	public virtual void Update () {
		if (redcar != null) redcar.transform.Translate(0,0,Time.deltaTime*Speed);
	}
	
	
	/// <summary>
	/// Toggles posimus. Starting from false, the first call sets Speed to -10 and the next sets it
	/// to 10.
	/// </summary>
	public virtual void reverse () {
		if (posimus == true) {
			posimus = false;
			Speed = 10;
		}
		else
		if (posimus == false) {
			posimus = true;
			Speed = -10;
		}
	}
}
