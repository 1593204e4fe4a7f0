/*
 * Sets warning12 on SwitchObject's uberswitch11 component when a Finish-tagged collider enters
 * this trigger, and clears it on exit.
 */
using UnityEngine;
using System;

[Serializable]
public class warning11_12 : MonoBehaviour
{

		public void OnTriggerEnter(Collider other) {
     
        if (other.tag == "Finish")
        {
			// The object is looked up again on each event, so one named SwitchObject must exist.
			uberswitch11 winnie = (uberswitch11) GameObject.Find("SwitchObject").GetComponent("uberswitch11");
			winnie.warning12 = true;
        }
    }
    
    public void OnTriggerExit(Collider other) {
   
        if (other.tag == "Finish")
        {
			uberswitch11 winnie = (uberswitch11) GameObject.Find("SwitchObject").GetComponent("uberswitch11");
			winnie.warning12 = false;
		}
    }
}
