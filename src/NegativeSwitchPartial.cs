using UnityEngine;

public class NegativeSwitchPartial : MonoBehaviour
{
	private GameObject gate;
	public Collider other;
	public GameObject switcherneg;
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Finish")
		{
			
			float y = -0.907f;
			Vector3 tmp = switcherneg.transform.localScale;
			tmp.x   = y;
			switcherneg.transform.localScale = tmp;
	}
}
}
