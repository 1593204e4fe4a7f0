/*
 * Draws one on/off toggle button with Unity's immediate-mode GUI. Each click mirrors or restores
 * fourteen scene objects along their local x axis and enables a sound object for one second. OnGUI
 * sets the shared director flag, starts test1 through test14 and popper as coroutines, then
 * inverts showGUI so the next frame shows the other button style. Each coroutine reads director
 * and its own warning flag when it starts, so the direction must be set before any StartCoroutine
 * call. Objects whose warning flag is set keep their current scale.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class uberswitch8 : MonoBehaviour{
	/// <summary>
	/// Per-object exemption: when true, the test coroutine with the same number skips its object in
	/// both directions.
	/// </summary>
	public bool warning1;
	public bool warning2;
	public bool warning3;
	public bool warning4;
	public bool warning5;
	public bool warning6;
	public bool warning7;
	public bool warning8;
	/// <summary>
	/// warning9 to warning14 follow the same rule for switch9 to switch14.
	/// </summary>
	public bool warning9;
	public bool warning10;
	public bool warning11;
	public bool warning12;
	public bool warning13;
	public bool warning14;
	/// <summary>
	/// Holder of the AudioSource that popper switches on for one second after each click.
	/// </summary>
	public GameObject PopAudio;
	/// <summary>
	/// Shared direction read by every test coroutine: true writes x scale -1, false writes 1.
	/// </summary>
	public bool director;
	public GUIStyle switcheron;
	public GUIStyle switcheroff;
	/// <summary>
	/// Selects the drawn style and the click direction. Once the button has been clicked it always
	/// equals the opposite of director, and its serialized value sets the first state.
	/// </summary>
	public bool showGUI;
	/// <summary>
	/// Each switch field must be assigned unless its warning flag is set, or the matching coroutine
	/// fails on the transform access.
	/// </summary>
	public GameObject switch1;
	public GameObject switch2;
	public GameObject switch3;
	public GameObject switch4;
	public GameObject switch5;
	public GameObject switch6;
	public GameObject switch7;
	public GameObject switch8;
	public GameObject switch9;
	public GameObject switch10;
	public GameObject switch11;
	public GameObject switch12;
	public GameObject switch13;
	public GameObject switch14;
	public float SpareValueA;
	public float SpareValueB;
	public float SpareValueC;
	public virtual void OnGUI(){
		// A strict comparison in both branches means a square screen draws no button at all.
		if (Screen.width>Screen.height){
			if(showGUI == true){
				// The x offset is width times (1/1.087 - 1/1.15), about 5% of the width; at 1000
				// pixels that is ≈ 50.4. The square's side uses integer division, so a 1001-pixel
				// width still gives 125.
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "", switcheron)) {
					// Must come before the coroutines start, since each one runs its scale change
					// during its own StartCoroutine call.
					director=true;
					StartCoroutine(test1());
					StartCoroutine(test2());
					StartCoroutine(test3());
					StartCoroutine(test4());
					StartCoroutine(test5());
					StartCoroutine(test6());
					StartCoroutine(test7());
					StartCoroutine(test8());
					StartCoroutine(test9());
					StartCoroutine(test10());
					StartCoroutine(test11());
					StartCoroutine(test12());
					StartCoroutine(test13());
					StartCoroutine(test14());
					StartCoroutine(popper());
					// Inverting here makes the next OnGUI pass take the else branch and draw the
					// off style.
					showGUI=false;
				}	
			}
			else if (showGUI == false){	
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/8,Screen.width/8), "",switcheroff)) {
					// Clearing director sends every non-exempt object back to x scale 1.
					director=false;
					StartCoroutine(test1());
					StartCoroutine(test2());
					StartCoroutine(test3());
					StartCoroutine(test4());
					StartCoroutine(test5());
					StartCoroutine(test6());
					StartCoroutine(test7());
					StartCoroutine(test8());
					StartCoroutine(test9());
					StartCoroutine(test10());
					StartCoroutine(test11());
					StartCoroutine(test12());
					StartCoroutine(test13());
					StartCoroutine(test14());
					StartCoroutine(popper());
					showGUI=true;
				}	
			}
		}
		else if (Screen.width<Screen.height){
			// Portrait uses a larger square of width/6 at the same relative x and y.
			if(showGUI == true){
				// On a 600x1000 screen, x ≈ 551.98 - 521.74 ≈ 30.2, y = 1000/2.58 ≈ 387.6 and the
				// side is 600/6 = 100.
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "", switcheron)) {
					director=true;
					StartCoroutine(test1());
					StartCoroutine(test2());
					StartCoroutine(test3());
					StartCoroutine(test4());
					StartCoroutine(test5());
					StartCoroutine(test6());
					StartCoroutine(test7());
					StartCoroutine(test8());
					StartCoroutine(test9());
					StartCoroutine(test10());
					StartCoroutine(test11());
					StartCoroutine(test12());
					StartCoroutine(test13());
					StartCoroutine(test14());
					StartCoroutine(popper());
					showGUI=false;
				}	
			}
			else if (showGUI == false){	
				// Same rectangle as the on button, so the toggle stays in one place on screen.
				if (GUI.Button(new Rect(Screen.width/1.087f - Screen.width/1.15f,Screen.height/2.58f,Screen.width/6,Screen.width/6), "",switcheroff)) {
					director=false;
					StartCoroutine(test1());
					StartCoroutine(test2());
					StartCoroutine(test3());
					StartCoroutine(test4());
					StartCoroutine(test5());
					StartCoroutine(test6());
					StartCoroutine(test7());
					StartCoroutine(test8());
					StartCoroutine(test9());
					StartCoroutine(test10());
					StartCoroutine(test11());
					StartCoroutine(test12());
					StartCoroutine(test13());
					StartCoroutine(test14());
					StartCoroutine(popper());
					showGUI=true;
				}	
			}
		}
	}
	/// <summary>
	/// The branch is chosen once when the coroutine starts. Setting x to a fixed -1 or 1 instead of
	/// negating it makes repeat clicks in one direction idempotent and discards any other x
	/// magnitude; y and z are copied through.
	/// </summary>
	public virtual IEnumerator test1() {
		if(director == true && !warning1){
			Vector3 scale = switch1.transform.localScale;
			scale.x = -1;
			switch1.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning1){
			Vector3 scale = switch1.transform.localScale;
			scale.x = 1;
			switch1.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test2() {
		if(director == true && !warning2){
			Vector3 scale = switch2.transform.localScale;
			scale.x = -1;
			switch2.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning2){
			Vector3 scale = switch2.transform.localScale;
			scale.x = 1;
			switch2.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test3() {
		if(director == true && !warning3){
			Vector3 scale = switch3.transform.localScale;
			scale.x = -1;
			switch3.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning3){
			Vector3 scale = switch3.transform.localScale;
			scale.x = 1;
			switch3.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test4() {
		if(director == true && !warning4){
			Vector3 scale = switch4.transform.localScale;
			scale.x = -1;
			switch4.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning4){
			Vector3 scale = switch4.transform.localScale;
			scale.x = 1;
			switch4.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test5() {
		if(director == true && !warning5){
			Vector3 scale = switch5.transform.localScale;
			scale.x = -1;
			switch5.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning5){
			Vector3 scale = switch5.transform.localScale;
			scale.x = 1;
			switch5.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test6() {
		if(director == true && !warning6){
			Vector3 scale = switch6.transform.localScale;
			scale.x = -1;
			switch6.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning6){
			Vector3 scale = switch6.transform.localScale;
			scale.x = 1;
			switch6.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test7() {
		if(director == true && !warning7){
			Vector3 scale = switch7.transform.localScale;
			scale.x = -1;
			switch7.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning7){
			Vector3 scale = switch7.transform.localScale;
			scale.x = 1;
			switch7.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test8() {
		if(director == true && !warning8){
			Vector3 scale = switch8.transform.localScale;
			scale.x = -1;
			switch8.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning8){
			Vector3 scale = switch8.transform.localScale;
			scale.x = 1;
			switch8.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	/// <summary>
	/// test9 to test14 repeat the pattern for their own warning and switch pairs; each changes its
	/// object at once and then waits one second before ending.
	/// </summary>
	public virtual IEnumerator test9() {
		if(director == true && !warning9){
			Vector3 scale = switch9.transform.localScale;
			scale.x = -1;
			switch9.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning9){
			Vector3 scale = switch9.transform.localScale;
			scale.x = 1;
			switch9.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test10() {
		if(director == true && !warning10){
			Vector3 scale = switch10.transform.localScale;
			scale.x = -1;
			switch10.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning10){
			Vector3 scale = switch10.transform.localScale;
			scale.x = 1;
			switch10.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test11() {
		if(director == true && !warning11){
			Vector3 scale = switch11.transform.localScale;
			scale.x = -1;
			switch11.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning11){
			Vector3 scale = switch11.transform.localScale;
			scale.x = 1;
			switch11.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test12() {
		if(director == true && !warning12){
			Vector3 scale = switch12.transform.localScale;
			scale.x = -1;
			switch12.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning12){
			Vector3 scale = switch12.transform.localScale;
			scale.x = 1;
			switch12.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	public virtual IEnumerator test13() {
		if(director == true && !warning13){
			Vector3 scale = switch13.transform.localScale;
			scale.x = -1;
			switch13.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning13){
			Vector3 scale = switch13.transform.localScale;
			scale.x = 1;
			switch13.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	/// <summary>
	/// With warning14 set, neither branch runs and the coroutine ends on its first step without
	/// waiting.
	/// </summary>
	public virtual IEnumerator test14() {
		if(director == true && !warning14){
			Vector3 scale = switch14.transform.localScale;
			scale.x = -1;
			switch14.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
		else if(director == false && !warning14){
			Vector3 scale = switch14.transform.localScale;
			scale.x = 1;
			switch14.transform.localScale = scale;
			yield return new WaitForSeconds(1);
		}
	}
	/// <summary>
	/// Overlapping clicks start separate copies, and the first copy to finish disables the
	/// component while a later copy's second is still running.
	/// </summary>
	public virtual IEnumerator popper() {
		// The GameObject.audio shortcut requires PopAudio to be assigned and to carry an
		// AudioSource.
		PopAudio.audio.enabled = true;
		yield return new WaitForSeconds(1);
		PopAudio.audio.enabled = false;
	}
}
