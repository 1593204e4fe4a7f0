/*
 * Sets warning13 on SwitchObject's uberswitch10 component when a Finish-tagged collider enters
 * this trigger, and clears it on exit.
 */
using UnityEngine;
using System;

[Serializable]
public class warning10_13 : MonoBehaviour
{

		public void OnTriggerEnter(Collider other) {
     
        if (other.tag == "Finish")
        {
			// The object is looked up again on each event, so one named SwitchObject must exist.
			uberswitch10 winnie = (uberswitch10) GameObject.Find("SwitchObject").GetComponent("uberswitch10");
			winnie.warning13 = true;
        }
    }
    
    public void OnTriggerExit(Collider other) {
   
        if (other.tag == "Finish")
        {
			uberswitch10 winnie = (uberswitch10) GameObject.Find("SwitchObject").GetComponent("uberswitch10");
			winnie.warning13 = false;
		}
    }
}
