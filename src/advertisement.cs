/*
 * Keeps the screen orientation in step with how the device is held, and draws two image buttons
 * whose place and size come from the screen size divided by the inspector divisors. Pressing the
 * first plays this object's audio source. The second is drawn larger around the first and does
 * nothing when pressed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class advertisement : MonoBehaviour {

	public float LeftMarginDivisor;

	public float TopMarginDivisor;

	public float ButtonSizeDivisor;

	public float SecondButtonXOffsetDivisor;
	
	public float SecondButtonYOffsetDivisor;
	
	public float SecondButtonSizeDivisor;

	public AudioClip mySound;

	public GUIStyle customButton;

 	public GUIStyle customButton2;

	/// <summary>
	/// Runs every physics step. Face up, face down and unknown device orientations match no branch,
	/// so the screen keeps its last orientation.
	/// </summary>
	public virtual void FixedUpdate () {
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
        if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
        if (Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
        if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
	}

	public virtual void OnGUI () {
		// Both sides scale with screen width in a 3:4 ratio. With ButtonSizeDivisor 20 on a
		// 320-wide screen, the button is 48 by 64.
		if (GUI.Button(new Rect(Screen.width/2-Screen.width/LeftMarginDivisor, Screen.height/2-Screen.height/TopMarginDivisor, Screen.width*3/ButtonSizeDivisor, Screen.width*4/ButtonSizeDivisor ),string.Empty, customButton)) StartCoroutine_Auto(StartLevel());
		// Moved up and left, and grown by the same width-based amount on both sides.
		if (GUI.Button(new Rect(Screen.width/2-Screen.width/LeftMarginDivisor-Screen.width/SecondButtonXOffsetDivisor, Screen.height/2-Screen.height/TopMarginDivisor-Screen.height/SecondButtonYOffsetDivisor, Screen.width*3/ButtonSizeDivisor+Screen.width/SecondButtonSizeDivisor, Screen.width*4/ButtonSizeDivisor+Screen.width/SecondButtonSizeDivisor ),string.Empty, customButton2)) {}
	}
	
	public virtual IEnumerator StartLevel() {
		// The coroutine ends only once the clip stops, checking again each frame.
		audio.Play();
		while (audio.isPlaying) yield return new WaitForSeconds(0);
	}
}
