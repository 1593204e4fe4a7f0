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
			
			int y = 1;
			Vector3 tmp = switcherpos.transform.localScale;
			tmp.x   = y;
			switcherpos.transform.localScale = tmp;
	}
}
}
