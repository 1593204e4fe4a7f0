/*
 * Draws one toggle button that flips six linked objects horizontally and plays a short sound on
 * each press. Each press inverts director and showGUI together, then starts test1 to test6 and
 * popper as coroutines. Each testN reads director to pick the new x scale for switchN. A true
 * warningN makes testN leave switchN unchanged.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch5 : MonoBehaviour {
	/// <summary>
	/// When one of these is true, the matching testN changes nothing, so that switch keeps whatever
	/// x scale it already had.
	/// </summary>
	public bool warning1 = false;	
	public bool warning2 = false;	
	public bool warning3 = false;	
	public bool warning4 = false;
	public bool warning5 = false;
	public bool warning6 = false;
	
	public GameObject PopAudio;

	
	/// <summary>
	/// Each press sets this to the value showGUI had just before the press, and sets showGUI to its
	/// opposite, so after any press the two always differ.
	/// </summary>
	public bool director=false;
	
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	
	public bool showGUI;
	
	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch6;
	
	public void OnGUI()
		{
			
			// Orientation picks the button side: width/8 in landscape, width/6 in portrait. A
			// square screen matches neither branch and draws no button. At 1920x1080 the button is
			// at x = 1920/1.087 - 1920/1.15 ≈ 1766.3 - 1669.6 ≈ 96.7 and y = 1080/2.58 ≈ 418.6,
			// with a side of 240.
			if (Screen.width> Screen.height){
				if (showGUI){
					if (GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheron))
						{
							// director is set before the coroutines start because StartCoroutine
							// runs each testN up to its first yield at once, and that first step
							// reads director.
							director = true;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = false;
						}
				} else if (!showGUI){
					if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/8.0f, Screen.width/8.0f), "", switcheroff))
						{
							director = false;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = true;
						}
				}
		}	else if (Screen.width< Screen.height){
			if (showGUI){
					if (GUI.Button (new Rect (Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheron))
						{
							director = true;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = false;
						}
				} else if (!showGUI){
					if (GUI.Button (new Rect(Screen.width/1.087f-Screen.width/1.15f, Screen.height/2.58f, Screen.width/6.0f, Screen.width/6.0f), "", switcheroff))
						{
							director = false;
							StartCoroutine(test1());
							StartCoroutine(test2());
							StartCoroutine(test3());
							StartCoroutine(test4());
							StartCoroutine(test5());
							StartCoroutine(test6());
							StartCoroutine(popper());
    						showGUI = true;
						}
				}
		}	
		}
		
	/// <summary>
	/// Only the x component of switch1's local scale is set, to -1 or 1, replacing any earlier
	/// magnitude while keeping y and z. The change happens before the wait, and the wait only
	/// delays the coroutine's end.
	/// </summary>
	public IEnumerator test1() {
		if (director && warning1 == false){
		Vector3 scale = switch1.transform.localScale;

		scale.x = -1;
		switch1.transform.localScale = scale;
		yield return new WaitForSeconds(1);
	}
		else if (!director && warning1 == false) {
		Vector3 scale = switch1.transform.localScale;

		scale.x = 1;
		switch1.transform.localScale = scale;
		yield return new WaitForSeconds(1);
	}}
		
		
		public IEnumerator test2() {
		if (director && warning2 == false){
			Vector3 scale = switch2.transform.localScale;
	
			scale.x = -1;
			switch2.transform.localScale = scale;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning2 == false) {
		Vector3 scale = switch2.transform.localScale;

		scale.x = 1;
		switch2.transform.localScale = scale;
		yield return new WaitForSeconds(1);
	}}
		
	public IEnumerator test3() {
		if (director && warning3 == false){
			Vector3 scale = switch3.transform.localScale;
	
			scale.x = -1;
			switch3.transform.localScale = scale;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning3 == false) {
		Vector3 scale = switch3.transform.localScale;

		scale.x = 1;
		switch3.transform.localScale = scale;
		yield return new WaitForSeconds(1);
	}}
	public IEnumerator test4() {
		if (director && warning4 == false){
			Vector3 scale = switch4.transform.localScale;
	
			scale.x = -1;
			switch4.transform.localScale = scale;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning4 == false) {
		Vector3 scale = switch4.transform.localScale;

		scale.x = 1;
		switch4.transform.localScale = scale;
		yield return new WaitForSeconds(1);
	}}
		
	public IEnumerator test5() {
		if (director && warning5 == false){
			Vector3 scale = switch5.transform.localScale;
	
			scale.x = -1;
			switch5.transform.localScale = scale;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning5 == false) {
		Vector3 scale = switch5.transform.localScale;

		scale.x = 1;
		switch5.transform.localScale = scale;
		yield return new WaitForSeconds(1);
	}}
		
	public IEnumerator test6() {
		if (director && warning6 == false){
			Vector3 scale = switch6.transform.localScale;
	
			scale.x = -1;
			switch6.transform.localScale = scale;
			
			yield return new WaitForSeconds(1);
	}
		else if (!director && warning6 == false) {
		Vector3 scale = switch6.transform.localScale;

		scale.x = 1;
		switch6.transform.localScale = scale;
		yield return new WaitForSeconds(1);
	}}
		
		/// <summary>
		/// Enables PopAudio's audio component for one second and then disables it. Presses less
		/// than a second apart each start their own coroutine, so the earlier one's disable can cut
		/// the later one short.
		/// </summary>
		public IEnumerator popper()
		{
			PopAudio.audio.enabled = true;
					yield return new WaitForSeconds(1);
					PopAudio.audio.enabled = false;
		}
}
