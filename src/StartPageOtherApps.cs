/*
 * Draws a page of four image buttons that each open an external store page, plus a top-left button
 * that loads the "Start" scene, and keeps the screen orientation matched to the device. OnGUI
 * places the four buttons on a two-by-two grid. Its positions and sizes come from Inspector
 * divisors, with separate landscape and portrait values. FixedUpdate runs the same orientation
 * check as the start page.
 */
using UnityEngine;

[System.Serializable]
public class StartPageOtherApps : MonoBehaviour {
	/// <summary>
	/// The x and y divisors split the screen into equal steps, and each button sits a whole number
	/// of steps in, so larger divisors pull the grid toward the top-left corner; every divisor must
	/// be nonzero.
	/// </summary>
	public  float LandscapeOffsetXDivisor;
	public float LandscapeOffsetYDivisor;
	
	public float LandscapeButtonWidthDivisor;
	public float PortraitOffsetXDivisor;
	
	public float PortraitOffsetYDivisor;
	public float PortraitButtonWidthDivisor;
	
	
	/// <summary>
	/// Played through this GameObject's AudioSource on any press, so one must be attached.
	/// </summary>
	public AudioClip mySound;
	public GUIStyle steam ;
	public GUIStyle excavators;
	public GUIStyle ThreeDAppStyle;
	public GUIStyle astro;
	public GUIStyle frame;
	public GUIStyle menu;
	
	/// <summary>
	/// Writes the screen orientation only when the device reports one of the four upright or
	/// sideways orientations and it differs from the current one; any other reading changes
	/// nothing.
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
		// A lower depth draws this GUI above scripts with higher depth values.
		GUI.depth = -1;
		// Buttons are tested in an else-if chain, so once one reports a press during a GUI event,
		// the buttons after it are not drawn for that event.
		if (Screen.width > Screen.height) {
			// Landscape columns sit 2 and 6 steps across and rows 2 and 12 steps down. With a
			// width of 1024, LandscapeOffsetXDivisor 16 and LandscapeButtonWidthDivisor 4, the
			// columns start at 128 and 384, and each button is 256 wide by 256 * 1.1718 ≈ 300
			// tall.
			if (GUI.Button(new Rect(Screen.width/LandscapeOffsetXDivisor*2 , Screen.height/LandscapeOffsetYDivisor*2, Screen.width/LandscapeButtonWidthDivisor, Screen.width/LandscapeButtonWidthDivisor*1.1718f), "", steam)){
				audio.PlayOneShot(mySound);
				// OpenURL passes the address to the operating system to open outside the app.
				Application.OpenURL("http://itunes.apple.com/app/steamtrains3/id486066185?mt=8&ls=1");
			
			}
			else if (GUI.Button(new Rect(Screen.width/LandscapeOffsetXDivisor *6, Screen.height/LandscapeOffsetYDivisor*2, Screen.width/LandscapeButtonWidthDivisor, Screen.width/LandscapeButtonWidthDivisor*1.1718f), "", excavators)){
				audio.PlayOneShot(mySound);
				Application.OpenURL("http://itunes.apple.com/app/earthmovers/id471320920?mt=8&ls=1");
			}
			else if (GUI.Button(new Rect(Screen.width/LandscapeOffsetXDivisor*2 , Screen.height/LandscapeOffsetYDivisor*12, Screen.width/LandscapeButtonWidthDivisor, Screen.width/LandscapeButtonWidthDivisor*1.1718f), "", ThreeDAppStyle)){
				audio.PlayOneShot(mySound);
				Application.OpenURL("http://itunes.apple.com/app/3dabc/id480966367?mt=8&ls=1");
			}
			else if (GUI.Button(new Rect(Screen.width/LandscapeOffsetXDivisor*6, Screen.height/LandscapeOffsetYDivisor*12, Screen.width/LandscapeButtonWidthDivisor, Screen.width/LandscapeButtonWidthDivisor*1.1718f), "", astro)){
				audio.PlayOneShot(mySound);
				Application.OpenURL("http://itunes.apple.com/app/astronauts-zerog/id548634951?mt=8&ls=1");
			}
			else if (GUI.Button(new Rect(0, 0, Screen.width/4, Screen.width/8), "", menu)) {
				audio.PlayOneShot(mySound);
				Application.LoadLevel("Start");		
			
			}
		} 
		
		else {
			// Portrait uses its own divisors, with columns at 2 and 12 steps and rows at 2 and 10;
			// for example, 768 wide with PortraitOffsetXDivisor 24 places the columns at 64 and
			// 384.
			if (GUI.Button(new Rect(Screen.width/PortraitOffsetXDivisor*2 , Screen.height/PortraitOffsetYDivisor*2, Screen.width/PortraitButtonWidthDivisor, Screen.width/PortraitButtonWidthDivisor*1.1718f), "", steam)){
				audio.PlayOneShot(mySound);
				Application.OpenURL("http://itunes.apple.com/app/steamtrains3/id486066185?mt=8&ls=1");
			
			}
			else if (GUI.Button(new Rect(Screen.width/PortraitOffsetXDivisor *12, Screen.height/PortraitOffsetYDivisor*2, Screen.width/PortraitButtonWidthDivisor, Screen.width/PortraitButtonWidthDivisor*1.1718f), "", excavators)){
				audio.PlayOneShot(mySound);
				Application.OpenURL("http://itunes.apple.com/app/earthmovers/id471320920?mt=8&ls=1");
			}
			else if (GUI.Button(new Rect(Screen.width/PortraitOffsetXDivisor *2, Screen.height/PortraitOffsetYDivisor*10 , Screen.width/PortraitButtonWidthDivisor, Screen.width/PortraitButtonWidthDivisor*1.1718f), "", ThreeDAppStyle)){
				audio.PlayOneShot(mySound);
				Application.OpenURL("http://itunes.apple.com/app/3dabc/id480966367?mt=8&ls=1");
			}
			else if (GUI.Button(new Rect(Screen.width/PortraitOffsetXDivisor*12, Screen.height/PortraitOffsetYDivisor*10, Screen.width/PortraitButtonWidthDivisor, Screen.width/PortraitButtonWidthDivisor*1.1718f), "", astro)){
				audio.PlayOneShot(mySound);
				Application.OpenURL("http://itunes.apple.com/app/astronauts-zerog/id548634951?mt=8&ls=1");
			}
			else if (GUI.Button(new Rect(0, 0, Screen.width/3, Screen.width/6), "", menu)) {
				audio.PlayOneShot(mySound);
				Application.LoadLevel("Start");		
			
			}
			
		}
	
	
	
	}
}
