/*
 * Steps a group of track pieces through four layouts on successive Switcher calls: straights, up
 * ramp, straights, down ramp, then back to the start. While a Finish-tagged collider is inside
 * this trigger, warning is set and the cycle is frozen.
 */
using UnityEngine;
using System;

[Serializable]
public class UberSwitch14Receiver : MonoBehaviour
{
	public bool updown = false;
	public bool updown1 = true;
	public GameObject upramp;
	public GameObject downramp;
	public GameObject straights1;
	public GameObject straights2;
	public bool warning = false;
	
	public void Switcher()
	{
		// With the start values (updown false, updown1 true), the last branch runs first. Each
		// branch flips exactly one flag, and that flag selects the branch for the next call.
		if (updown && updown1 && !warning)
		{
			upramp.SetActiveRecursively(true);
			downramp.SetActiveRecursively(false);
			straights1.SetActiveRecursively(false);
			straights2.SetActiveRecursively(false);
			updown1 = false;
		} 
		else if (updown && !updown1 && !warning)
		{
			upramp.SetActiveRecursively(false);
			downramp.SetActiveRecursively(false);
			straights1.SetActiveRecursively(true);
			straights2.SetActiveRecursively(true);
			updown = false;
		}
		else if (!updown && !updown1 && !warning)
		{
			upramp.SetActiveRecursively(false);
			downramp.SetActiveRecursively(true);
			straights1.SetActiveRecursively(false);
			straights2.SetActiveRecursively(false);
			updown1 = true;
		}
		else if (!updown && updown1 && !warning)
		{
			upramp.SetActiveRecursively(false);
			downramp.SetActiveRecursively(false);
			straights1.SetActiveRecursively(true);
			straights2.SetActiveRecursively(true);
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
