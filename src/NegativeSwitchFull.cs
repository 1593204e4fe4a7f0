/*
 * Sets the assigned switcherneg's local x scale to -1 when a "Finish"-tagged collider enters.
 */
using UnityEngine;

public class NegativeSwitchFull : MonoBehaviour
{
	private GameObject gate;
	public Collider other;
	public GameObject switcherneg;
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Finish")
		{
			Vector3 tmp = switcherneg.transform.localScale;
			// A negative scale mirrors the object along its local x axis.
			tmp.x   = -1;
			switcherneg.transform.localScale = tmp;
	}
}
}
