/*
 * When a "Finish"-tagged collider enters, sets switcherneg's local x scale to minus the
 * inspector-set xvalue.
 */
using UnityEngine;

public class neg__spiral : MonoBehaviour
{
	private GameObject gate;
	public Collider other;
	public GameObject switcherneg;
	public float xvalue;
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Finish")
		{
			
			// For example, an xvalue of 0.5 gives an x scale of -0.5, and a negative xvalue gives
			// a positive scale.
			float y = -xvalue;
			Vector3 tmp = switcherneg.transform.localScale;
			tmp.x   = y;
			switcherneg.transform.localScale = tmp;
	}
}
}
