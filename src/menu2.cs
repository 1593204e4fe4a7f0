/*
 * Draws a level-selection grid with Unity's immediate-mode GUI and keeps the screen rotation
 * matched to how the device is held. OnGUI runs several times per frame; on each pass it reads the
 * saved "levelunlocked" count to decide which of eight buttons act, then draws a larger frame over
 * each one. FixedUpdate polls the device pose on its own schedule. The only state read or written
 * is that count in PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class menu2 : MonoBehaviour {
	
	public float LeftOffset;
	public float RightOffset;
	public float TopOffset;
	public float BottomOffset;
	public float MiddleOffset;
	public float ButtonScale;
	public AudioClip mySound;
	/// <summary>
	/// Level button styles: customButton2 opens the first level, customButton3 to customButton8 the
	/// following ones, and customButton9 is the reset button.
	/// </summary>
	public GUIStyle customButton2;
	/// <summary>
	/// One style reused for all eight frames.
	/// </summary>
	public GUIStyle customButton_b;
	public GUIStyle customButton3;
	public GUIStyle customButton4;
	public GUIStyle customButton5;
	public GUIStyle customButton6;
	public GUIStyle customButton7;
	public GUIStyle customButton8;
	public GUIStyle customButton9;
	public string levelforward;
	
	void FixedUpdate() {
		// Only the two portrait and two landscape poses change the screen, so face-up, face-down
		// or unknown readings keep the current rotation. The inequality check skips reassigning a
		// rotation that is already set.
		if(Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
		       iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
		
		if(Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
		       iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
		
		if(Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
		       iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
		
		if(Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
		       iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
	}
	
	void OnGUI()
    { 
		// Read on every GUI pass, so a change takes effect at once; a missing key yields 0, which
		// leaves only the first level open.
		int lvUnlocked = PlayerPrefs.GetInt("levelunlocked");
		
		// The left column's x is W/2-W/3 under integer division, e.g. 160 for W=960. The size is
		// W/3.5 by W/7, both taken from width, so buttons stay 2:1. GUI.Button is evaluated before
		// the unlock test, so every button is drawn on each pass, and a click on a locked one
		// fails the condition and falls through.
		if (GUI.Button(new Rect(Screen.width/2-Screen.width/3, Screen.height/2-Screen.height/2.26f,Screen.width/3.5f,Screen.width/7), string.Empty, customButton2)){ 
			Application.LoadLevel("MultiTrain2");
		}
		else if (GUI.Button(new Rect(Screen.width/2-Screen.width/3, Screen.height/2-Screen.height/4.83f,Screen.width/3.5f,Screen.width/7), string.Empty, customButton3) && lvUnlocked >= 1) {
			Application.LoadLevel("MultiTrain3");
		}
		else if (GUI.Button(new Rect(Screen.width/2-Screen.width/3, Screen.height/2-Screen.height/-33,Screen.width/3.5f,Screen.width/7), string.Empty, customButton4) && lvUnlocked >= 2) {
			Application.LoadLevel("MultiTrain4");
		}
		else if (GUI.Button(new Rect(Screen.width/2-Screen.width/3, Screen.height/2-Screen.height/-3.7f,Screen.width/3.5f,Screen.width/7), string.Empty, customButton5) && lvUnlocked >= 3) {
			Application.LoadLevel("MultiTrain5");
		} 
		else if (GUI.Button(new Rect(Screen.width/2-Screen.width/-12, Screen.height/2-Screen.height/2.26f,Screen.width/3.5f,Screen.width/7), string.Empty, customButton6) && lvUnlocked >= 4) {
			Application.LoadLevel("MultiTrain6");
		} 
		else if (GUI.Button(new Rect(Screen.width/2-Screen.width/-12, Screen.height/2-Screen.height/4.83f,Screen.width/3.5f,Screen.width/7), string.Empty, customButton7) && lvUnlocked >= 5) {
			Application.LoadLevel("MultiTrain7");
		} 
		else if (GUI.Button(new Rect(Screen.width/2-Screen.width/-12, Screen.height/2-Screen.height/-33,Screen.width/3.5f,Screen.width/7), string.Empty, customButton8) && lvUnlocked >= 6) {
			Application.LoadLevel("MultiTrain8");
		} 
		else if (GUI.Button(new Rect(Screen.width/2-Screen.width/-12, Screen.height/2-Screen.height/-3.7f,Screen.width/3.5f,Screen.width/7), string.Empty, customButton9) && lvUnlocked >= 6) {
			PlayerPrefs.SetInt("levelunlocked", 1);
		} 
		
		// Frames are drawn after the buttons, so they render on top. Each is W/41 wider and taller
		// and shifted W/76 left and H/70 up. Their click results are discarded.
		GUI.Button(new Rect(Screen.width/2-Screen.width/3-(Screen.width/76), Screen.height/2-Screen.height/2.26f-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
		GUI.Button(new Rect(Screen.width/2-Screen.width/3-(Screen.width/76), Screen.height/2-Screen.height/4.83f-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
		GUI.Button(new Rect(Screen.width/2-Screen.width/3-(Screen.width/76), Screen.height/2-Screen.height/-33-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
		GUI.Button(new Rect(Screen.width/2-Screen.width/3-(Screen.width/76), Screen.height/2-Screen.height/-3.7f-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
		
		GUI.Button(new Rect(Screen.width/2-Screen.width/-12-(Screen.width/76), Screen.height/2-Screen.height/2.26f-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
		GUI.Button(new Rect(Screen.width/2-Screen.width/-12-(Screen.width/76), Screen.height/2-Screen.height/4.83f-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
		GUI.Button(new Rect(Screen.width/2-Screen.width/-12-(Screen.width/76), Screen.height/2-Screen.height/-33-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
		GUI.Button(new Rect(Screen.width/2-Screen.width/-12-(Screen.width/76), Screen.height/2-Screen.height/-3.7f-(Screen.height/70), Screen.width/3.5f+(Screen.width/41),Screen.width/7+(Screen.width/41)), string.Empty, customButton_b);
	}
}
