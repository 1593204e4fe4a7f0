/*
 * Draws a level-select screen with Unity's immediate-mode GUI. It shows a four-column grid of up
 * to sixteen slots that start the scenes MultiTrain1 to MultiTrain16, plus a back button to the
 * Start scene. How many slots are live depends on the integer stored in PlayerPrefs under
 * "SuperTrainsUnlocker": 1 opens eight, 2 twelve, 3 sixteen, and any other value four. The
 * remaining slots are drawn in a darker style and their clicks are ignored. OnGUI rebuilds the
 * whole layout on every GUI event from the current Screen size and picks a wide or tall
 * arrangement by comparing width to height, while FixedUpdate keeps the iOS screen orientation in
 * step with how the device is held.
 */
using UnityEngine;

/// <summary>
/// The public fields are serialized, so the audio clip and the GUIStyles get their values from the
/// inspector on the GameObject that carries this component; a style left unassigned gives its
/// buttons no artwork.
/// </summary>
public class menu4 : MonoBehaviour {
	/// <summary>
	/// Played through this GameObject's AudioSource by way of the legacy audio shortcut, so an
	/// AudioSource component must sit on the same object for any live button to work.
	/// </summary>
	public AudioClip mySound;
	/// <summary>
	/// Style for the live slots in the wide layout, where each cell is 8 by 6 units of
	/// Screen.width/51.
	/// </summary>
	public GUIStyle customButton1;
	/// <summary>
	/// Style for the live slots in the tall layout, where each cell is 6 by 8 units of
	/// Screen.width/41, giving the portrait aspect.
	/// </summary>
	public GUIStyle customButtonb1;
	/// <summary>
	/// Style for slots still locked in the wide layout; those buttons are drawn but their return
	/// value is never read.
	/// </summary>
	public GUIStyle darkerButton;
	/// <summary>
	/// Locked-slot style for the tall layout, used like darkerButton but with the portrait cell
	/// size.
	/// </summary>
	public GUIStyle darkerButtonb;
	public GUIStyle customButton_lock;
	/// <summary>
	/// Full-screen style drawn last in the wide layout so its image lies over the whole grid.
	/// </summary>
	public GUIStyle LevelNumbersWide;
	/// <summary>
	/// Full-screen overlay style for the tall layout, drawn after every slot in the same way as
	/// LevelNumbersWide.
	/// </summary>
	public GUIStyle LevelNumbersTall;
	/// <summary>
	/// Style of the button that returns to the Start scene, shown in both layouts with a size taken
	/// from the longer screen side.
	/// </summary>
	public GUIStyle customButton_back;
	public string levelforward;
	public GUIStyle customButton_b;
	public float ValueOne;
	public float ValueTwo;
	public float ValueThree;
	public float ValueFour;
	
	/// <summary>
	/// Copies the physical device orientation into the iOS screen orientation on each physics step,
	/// writing only when the two differ so an unchanged orientation is not set again. When the
	/// screen turns and Screen.width and Screen.height swap, OnGUI falls into its other branch and
	/// lays the grid out in the other shape.
	/// </summary>
	public virtual void FixedUpdate (){
		// Face-up, face-down and unknown readings match none of the four checks, so the last
		// orientation that was applied stays in place.
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft)
			if (iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
		
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight)
			if (iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
		
		if (Input.deviceOrientation == DeviceOrientation.Portrait)
			if (iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
		
		if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown)
			if (iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
				iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
	}
	
	public virtual void OnGUI ()
	{
		// GetInt returns 0 when the key has never been written, and 0 drops to the final else
		// branch with four open levels. The value is read again on every OnGUI call, so a change
		// written elsewhere shows on the next GUI event.
		int mySetting = PlayerPrefs.GetInt("SuperTrainsUnlocker");
		if(mySetting == 1){
			// Wide layout. Positions divide before multiplying, and Screen.width and Screen.height
			// are ints, so every coordinate is a whole multiple of Screen.width/53 or
			// Screen.height/41 with the remainder dropped.
			if(Screen.width > Screen.height){
				
				// Worked at 1024x768, this slot sits at x = 1024/53*9 = 19*9 = 171 and y =
				// 768/41*7 = 18*7 = 126, sized 1024/51*8 = 160 by 20*6 = 120. The column factors
				// 9, 18, 27 and 36 give x = 171, 342, 513 and 684, and the row factors 7, 14, 21
				// and 28 give y = 126, 252, 378 and 504, so the 160x120 cells leave small gaps.
				if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					// The sound is started and the scene load requested in the same handler.
					// Because the buttons form one else-if chain, once a button reports a click
					// the ones after it in the chain are not drawn during that event.
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain1");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain2");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain3");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain4");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain5");
				}
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain6");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain7");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain8");
				}
				else if(GUI.Button(new Rect(0,Screen.height/20,Screen.width/8,Screen.width/16),"", customButton_back)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("Start");
				}
				
				// Rows three and four stay locked at this tier. These calls reuse the same grid
				// coordinates as the live slots but ignore the result, so tapping them does
				// nothing.
				GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				
				GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				
				// Drawn after all slots and covering the full screen, so this style's image is
				// painted above the grid; its click result is ignored.
				GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersWide);
			}
			
			else if(Screen.width < Screen.height){
				// The denominators swap relative to the wide layout: x steps by Screen.width/41
				// and y by Screen.height/53. At 768x1024 this slot is at x = 18*7 = 126, y = 19*9
				// = 171, sized 18*6 = 108 by 18*8 = 144. The columns fall at 126, 252, 378 and
				// 504, and the rows at 171, 342, 513 and 684.
				if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain1");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain2");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain3");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain4");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain5");
				}
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain6");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain7");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain8");
				}
				
				else if(GUI.Button(new Rect(0,Screen.height/16,Screen.height/8,Screen.height/16),"", customButton_back)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("Start");
				}
				
				// The locked third and fourth rows for the tall layout; only the first two rows
				// respond at this tier.
				GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				
				GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				
				// Full-screen overlay for the tall layout, drawn last for the same reason as in
				// the wide branch.
				GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersTall);
			}
		}
		
		else if(mySetting == 2){
			if(Screen.width > Screen.height){
				
				if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain1");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain2");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain3");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain4");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain5");
				}
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain6");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain7");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain8");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain9");
				}
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain10");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain11");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain12");
				}
				else if(GUI.Button(new Rect(0,Screen.height/20,Screen.width/8,Screen.width/16),"", customButton_back)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("Start");
				}
				
				
				// Only row four, at factor 28, is shown as locked at this tier.
				GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
				
				GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersWide);
			}
			
			else if(Screen.width < Screen.height){
				if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain1");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain2");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain3");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain4");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain5");
				}
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain6");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain7");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain8");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain9");
				}
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain10");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain11");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain12");
				}
				
				else if(GUI.Button(new Rect(0,Screen.height/16,Screen.height/8,Screen.height/16),"", customButton_back)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("Start");
				}
				
				// The single locked row at the bottom, factor 36: at 768x1024, y = 19*36 = 684.
				GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
				
				GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersTall);
			}
		}
		
		else if(mySetting == 3){
			if(Screen.width > Screen.height){
				
				if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain1");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain2");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain3");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain4");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain5");
				}
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain6");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain7");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain8");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain9");
				}
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain10");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain11");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain12");
				}
				
				else if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain13");
				}
				else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain14");
				}
				else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain15");
				}
				else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain16");
				}
				else if(GUI.Button(new Rect(0,Screen.height/20,Screen.width/8,Screen.width/16),"", customButton_back)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("Start");
				}
				
				// The overlay is still drawn last, now above sixteen live slots.
				GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersWide);
			}
			
			else if(Screen.width < Screen.height){
				if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain1");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain2");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain3");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain4");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain5");
				}
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain6");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain7");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain8");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain9");
				}
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain10");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain11");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain12");
				}
				
				else if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain13");
				}
				else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain14");
				}
				else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain15");
				}
				else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("MultiTrain16");
				}
				
				else if(GUI.Button(new Rect(0,Screen.height/16,Screen.height/8,Screen.height/16),"", customButton_back)){
					audio.PlayOneShot(mySound);
					Application.LoadLevel("Start");
				}
				
				// Tall overlay for tier 3, drawn after the back button like the others.
				GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersTall);
			}
		}
		
		
		else {
		if(Screen.width > Screen.height){
			
			// Same grid origin as every other tier, so slot positions stay fixed and only which
			// ones respond changes with the stored value.
			if(GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain1");
			}
			
			else if(GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain2");
			}
			else if(GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain3");
			}
			else if(GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*7,Screen.width/51*8,Screen.width/51*6),"", customButton1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain4");
			}
			
			else if(GUI.Button(new Rect(0,Screen.height/20,Screen.width/8,Screen.width/16),"", customButton_back)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("Start");
			}
			
			// Rows two to four are placeholders, twelve locked slots in all, drawn with the wide
			// locked style.
			GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*14,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			
			GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*21,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			
			GUI.Button(new Rect(Screen.width/53*9,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*18,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*27,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			GUI.Button(new Rect(Screen.width/53*36,Screen.height/41*28,Screen.width/51*8,Screen.width/51*6),"", darkerButton);
			
			GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersWide);
		}
		
		else if(Screen.width < Screen.height){
			// The tall default layout, with only MultiTrain1 to MultiTrain4 on the top row.
			if(GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain1");
			}
			
			else if(GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain2");
			}
			else if(GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain3");
			}
			else if(GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*9,Screen.width/41*6,Screen.width/41*8),"", customButtonb1)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("MultiTrain4");
			}
			
			else if(GUI.Button(new Rect(0,Screen.height/16,Screen.height/8,Screen.height/16),"", customButton_back)){
				audio.PlayOneShot(mySound);
				Application.LoadLevel("Start");
			}
			
			// The twelve locked slots in rows two to four, using the tall locked style and the
			// portrait row factors 18, 27 and 36.
			GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*18,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			
			GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*27,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			
			GUI.Button(new Rect(Screen.width/41*7,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*14,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*21,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			GUI.Button(new Rect(Screen.width/41*28,Screen.height/53*36,Screen.width/41*6,Screen.width/41*8),"", darkerButtonb);
			
			// The final overlay covers the whole tall screen above the grid and the back button.
			GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", LevelNumbersTall);
		}
	}
	}
}
