/*
 * Mirrors switchee along x by flipping its local x scale between 1 and -1 on each Switcher call.
 * While a Finish-tagged collider is inside this trigger, warning is set and calls are skipped.
 */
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
		    // Only x is replaced; the y and z scales are kept.
		    Vector3 v = switchee.transform.localScale;
		    v.x = 1;
		    switchee.transform.localScale = v;
		    updown = false;
		}
		else if (!updown && !warning)
		{
		    Vector3 v = switchee.transform.localScale;
		    v.x = -1;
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
