/*
 * Sets the assigned switcherpos's local x scale to 1 when a "Finish"-tagged collider enters,
 * keeping the other axes.
 */
using UnityEngine;

public class PositiveSwitchFull : MonoBehaviour
{
	private GameObject gate;
	public Collider other;
	public GameObject switcherpos;
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Finish")
		{
			Vector3 tmp = switcherpos.transform.localScale;
			tmp.x   = 1;
			switcherpos.transform.localScale = tmp;
	}
}
}
