/*
 * When a collider tagged Finish enters this trigger, sets warning1 on the uberswitch16 component
 * of the object named SwitchObject, and clears it when that collider leaves.
 */
using UnityEngine;

[System.Serializable]
public class warning13 : MonoBehaviour {
	public void OnTriggerEnter(Collider other) {
	if (other.tag == "Finish") {
	uberswitch16  otherScript = (uberswitch16) GameObject.Find ("SwitchObject").GetComponent("uberswitch16");
	otherScript.warning1=true;
	}
	}
	
	
	public void OnTriggerExit(Collider other) {
		if (other.tag == "Finish") {
	uberswitch16  otherScript = (uberswitch16) GameObject.Find ("SwitchObject").GetComponent("uberswitch16");
	otherScript.warning1=false;
	}
	}
	
}
