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
			
			int y = -1;
			Vector3 tmp = switcherneg.transform.localScale;
			tmp.x   = y;
			switcherneg.transform.localScale = tmp;
	}
}
}
