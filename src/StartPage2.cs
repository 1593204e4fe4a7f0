/*
 * Draws a start screen with an image and two image buttons that load the "Menu" or "Instructions"
 * scene, and keeps the screen orientation matched to the device. FixedUpdate sets the orientation.
 * OnGUI picks a landscape or portrait layout on every GUI event by comparing the screen's width
 * with its height. Every size and position comes from Inspector-set divisors applied to the
 * current screen size. The two methods share no state.
 */
using UnityEngine;

[System.Serializable]
public class StartPage2 : MonoBehaviour {
	/// <summary>
	/// Each divisor turns a screen dimension into a pixel amount (for example 1024 / 4 = 256), so
	/// each must be set to a nonzero value in the Inspector; a zero divisor gives an infinite rect.
	/// </summary>
	public  float ImageOffsetXDivisor;
	public float ImageOffsetYDivisor;
	public float ImageWidthDivisor;
	public float ImageHeightDivisor;
	
	public float MenuOffsetXDivisor;
	public float LandscapeOffsetYDivisor;
	public float LandscapeButtonWidthDivisor;
	public float LandscapeButtonHeightDivisor;
	
	public float InstructionsOffsetXDivisor;
	public float LandscapeRowYDivisor;
	public float LandscapeSpareWidthDivisor;
	public float LandscapeSpareHeightDivisor;
	
	public float SpareOffsetXDivisor;
	public float SpareOffsetYDivisor;
	public float SpareWidthDivisor;
	public float SpareHeightDivisor;
	
	public float PortraitOffsetXDivisor;
	public float PortraitMenuOffsetYDivisor;
	public float PortraitInstructionsOffsetYDivisor;
	public float PortraitSpareOffsetYDivisor;
	public float PortraitButtonWidthDivisor;
	public float PortraitButtonHeightDivisor;
	public float PortraitSpareHeightDivisor;
	
	
	/// <summary>
	/// Played through the AudioSource on this GameObject when a button is pressed, so the object
	/// needs one attached.
	/// </summary>
	public AudioClip mySound;
	public GUIStyle Image ;
	public GUIStyle Menu ;
	public GUIStyle Instructions;	
	public GUIStyle OtherApps;

	
	
	/// <summary>
	/// Copies each of the four upright or sideways device orientations onto the screen orientation,
	/// writing only when they differ; face-up, face-down and unknown readings leave the current
	/// orientation as it is.
	/// </summary>
	public virtual void FixedUpdate (){
		//Check orientation
		if ((Input.deviceOrientation == DeviceOrientation.LandscapeLeft) && 
			(iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)){
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
				
		}
		if ((Input.deviceOrientation == DeviceOrientation.LandscapeRight) && 
			(iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)){
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
				
		}
		if ((Input.deviceOrientation == DeviceOrientation.Portrait) && 
			(iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)){
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
				
		}
		if ((Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown) && 
			(iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)){
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
				
		}
	}
	
	
	
	public virtual void OnGUI (){
		
		// A square screen takes the portrait branch because the test is strictly greater. In
		// landscape a button's x is the centre minus width / MenuOffsetXDivisor, so 1024 wide with
		// divisor 4 gives 512 - 256 = 256. Heights are also taken from Screen.width, so buttons
		// keep their shape whatever the aspect ratio.
		if (Screen.width > Screen.height) {
		
			// Make menu a button for landscape	
			if (GUI.Button(new Rect((Screen.width / 2 - Screen.width / MenuOffsetXDivisor), Screen.height / 2 - Screen.height / LandscapeOffsetYDivisor, Screen.width / LandscapeButtonWidthDivisor, Screen.width / LandscapeButtonHeightDivisor),"", Menu)) {
				audio.PlayOneShot(mySound);
				// LoadLevel looks the scene up by name, so a scene called "Menu" must be in the
				// build.
				Application.LoadLevel("Menu");			
			}
			
			// Make Instructions a button for landscape
			if (GUI.Button(new Rect((Screen.width / 2 - Screen.width / InstructionsOffsetXDivisor), Screen.height / 2 - Screen.height / LandscapeOffsetYDivisor, Screen.width / LandscapeButtonWidthDivisor, Screen.width / LandscapeButtonHeightDivisor), "", Instructions)) {
				audio.PlayOneShot(mySound);
				// Both layouts draw the image below with GUI.Button so it uses its style, but the
				// return value is ignored and pressing it does nothing.
				Application.LoadLevel("Instructions");			
			}
			
			
	
			// GUI Image
		GUI.Button(new Rect((Screen.width / 2 - Screen.width / ImageOffsetXDivisor ), Screen.height / 2 - Screen.height / ImageOffsetYDivisor, Screen.width / ImageWidthDivisor, Screen.width / ImageHeightDivisor), string.Empty, Image);
		} else {
		
		
		// Make Menu a button for portrait	
			if (GUI.Button(new Rect((Screen.width / 2 - Screen.width / PortraitButtonWidthDivisor / 2), Screen.height / 2 - Screen.height / PortraitMenuOffsetYDivisor, Screen.width / PortraitButtonWidthDivisor, Screen.width / PortraitButtonHeightDivisor),"", Menu)) {
				// In portrait both buttons share one x, half the screen width minus half the
				// button width, which centres them: 768 wide with PortraitButtonWidthDivisor 2
				// gives a 384-pixel button at 384 - 192 = 192. Only their y divisors differ.
				audio.PlayOneShot(mySound);
				Application.LoadLevel("Menu");			
			}
			
			// Make Instructions a button for portrait
			if (GUI.Button(new Rect((Screen.width / 2 - Screen.width / PortraitButtonWidthDivisor / 2), Screen.height / 2 - Screen.height / PortraitInstructionsOffsetYDivisor, Screen.width / PortraitButtonWidthDivisor, Screen.width / PortraitButtonHeightDivisor), "", Instructions)) {
				audio.PlayOneShot(mySound);
				Application.LoadLevel("Instructions");			
			}
		

			// GUI Image
		GUI.Button(new Rect((Screen.width / 2 - Screen.width / ImageOffsetXDivisor ), Screen.height / 2 - Screen.height / ImageOffsetYDivisor, Screen.width / ImageWidthDivisor, Screen.width / ImageHeightDivisor), string.Empty, Image);
		}
	
	}
}
