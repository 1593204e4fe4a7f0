/*
 * Sets both warning2 and warning3 on SwitchObject's uberswitch10 component when a Finish-tagged
 * collider enters this trigger, and clears both on exit.
 */
using UnityEngine;
using System;

[Serializable]
public class warning10_2 : MonoBehaviour
{

		public void OnTriggerEnter(Collider other) {
     
        if (other.tag == "Finish")
        {
			// The object is looked up again on each event, so one named SwitchObject must exist.
			uberswitch10 winnie = (uberswitch10) GameObject.Find("SwitchObject").GetComponent("uberswitch10");
			winnie.warning2 = true;
			winnie.warning3 = true;
		}
	}
    
    public void OnTriggerExit(Collider other) {
   
        if (other.tag == "Finish")
        {
			uberswitch10 winnie = (uberswitch10) GameObject.Find("SwitchObject").GetComponent("uberswitch10");
			winnie.warning2 = false;
			winnie.warning3 = false;
		}
    }
}
