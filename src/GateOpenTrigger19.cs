/*
 * Sets pCube19's local x scale to 1 whenever a "Finish"-tagged collider enters this trigger.
 */
using UnityEngine;

public class GateOpenTrigger19 : MonoBehaviour
{
	private GameObject gate;
	public Collider other;
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Finish")
		{
			
			// The absolute path from the scene root is looked up again on each entry.
			gate = GameObject.Find("/GameObject/MultiBridges8/switches/pCube19");
			Vector3 tmp = gate.transform.localScale;
			tmp.x   = 1;
			gate.transform.localScale = tmp;
	}
}
}
