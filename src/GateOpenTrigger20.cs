/*
 * Sets pCube20's local x scale to 1 whenever a "Finish"-tagged collider enters this trigger.
 */
using UnityEngine;

public class GateOpenTrigger20 : MonoBehaviour
{
	private GameObject gate;
	public Collider other;
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Finish")
		{
			
			gate = GameObject.Find("/GameObject/MultiBridges8/switches/pCube20");
			// localScale is a Vector3 struct, so it is copied, edited, then assigned back.
			Vector3 tmp = gate.transform.localScale;
			tmp.x   = 1;
			gate.transform.localScale = tmp;
	}
}
}
