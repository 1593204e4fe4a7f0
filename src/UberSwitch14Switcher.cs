using UnityEngine;
using System;

[Serializable]
public class UberSwitch14Switcher : MonoBehaviour
{
	public bool updown = false;
	public GameObject switchee;
	public bool warning = false;
	
	public void Switcher()
	{
		if (updown && !warning)
		{
			int ab = 1;
		    Vector3 v = switchee.transform.localScale;
		    v.x = ab;
		    switchee.transform.localScale = v;
		    updown = false;
		}
		else if (!updown && !warning)
		{
			int ba = -1;
		    Vector3 v = switchee.transform.localScale;
		    v.x = ba;
		    switchee.transform.localScale = v;
		    updown = true;
		}
	}
	
	public void OnTriggerEnter(Collider other) {
		if (other.tag == "Finish") warning = true;
	}
	
	public void OnTriggerExit(Collider other) {
		if (other.tag == "Finish") warning = false;
	}
}
