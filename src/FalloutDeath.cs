using UnityEngine;

	[System.Serializable]
	public class FalloutDeath  : MonoBehaviour
	{
	public void OnTriggerEnter( Collider other ){
if( other.attachedRigidbody )
Destroy( other.attachedRigidbody.gameObject ); //pulls in any GameObject with a Rigidbody, in other words, everything from the train...
}

	public void Main () {

	}

	}
