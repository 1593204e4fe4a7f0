/*
 * Draws a mirror button near the bottom of the screen, with a slightly larger button behind it
 * that does nothing. Pressing the mirror button flips this object's x scale between -1 and 1, and
 * enables popper's audio source for 0.2 seconds. director records the current side: false goes
 * with -1 and true with 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class director1 : MonoBehaviour{
	
	public bool director = false;
	
	public float SecondButtonXOffset;
	
	public float SecondButtonYOffset;
	
	public float SecondButtonSize;
	
	public float ButtonXDivisor;
	
	public GUIStyle customButton;

 	public GUIStyle customButton2;

	public GameObject popper;

	public virtual void OnGUI () {
		// The button is a square one fifteenth of the screen height, with its top at height/1.1.
		// On a 480-high screen that is 32 pixels at y of about 436.
		if (GUI.Button(new Rect(Screen.width/2-Screen.width/ButtonXDivisor, Screen.height/1.1f, Screen.height/15, Screen.height/15),string.Empty, customButton)) {
			test();
			StartCoroutine_Auto(pop());
		}
		GUI.Button(new Rect(Screen.width/2-Screen.width/ButtonXDivisor-Screen.width/225, Screen.height/1.1f-Screen.width/400, Screen.height/15+Screen.width/150, Screen.height/15+Screen.width/150),string.Empty, customButton2);
	}
	
	public virtual void test() {
		if (director==true) {
			director = false;
			const int  MinusOne = -1;
			Vector3 localScale = transform.localScale;
			float x;
			localScale.x = x = MinusOne;
			transform.localScale = localScale;
		}
		else
		if (director==false) {
			director = true;
			const int One = 1;
			Vector3 localScale1 = transform.localScale;
			float x1;
			localScale1.x = x1 = One;
			transform.localScale = localScale1;
		}
	}
	
	public virtual IEnumerator pop () {
		popper.audio.enabled = true;
		yield return new WaitForSeconds(0.2f);
		popper.audio.enabled = false;
	}
	
	/// <summary>
	/// Resets director from the actual x scale. Any scale other than exactly 1 or -1 leaves it
	/// unchanged.
	/// </summary>
	public virtual void correction () {
		if (transform.localScale.x==-1) director = false;
			else
		if (transform.localScale.x==1) director = true;
	}
}
