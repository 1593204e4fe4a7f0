/*
 * Draws a level-select screen with Unity's immediate-mode GUI: eight level buttons in two columns
 * of four, a back button, a frame over each level slot and a lock overlay on each slot not yet
 * unlocked. The unlock count is read from the PlayerPrefs integer "levelunlocked" on every OnGUI
 * call, so a value saved elsewhere shows on the next GUI pass with no refresh step. Slot k,
 * counting from 0, opens scene MultiTrain(k+2) only when that count is at least k. The lock
 * overlays are chosen from the same count. FixedUpdate separately keeps the iPhone screen
 * orientation matched to how the device is held.
 */
using UnityEngine;

public class menu3 : MonoBehaviour
{
 /// <summary>
 /// Played through the component's AudioSource (the audio property) on every click that changes
 /// scene.
 /// </summary>
 public AudioClip mySound;
 /// <summary>
 /// Styles for the eight level slots: customButton2 to customButton5 fill the left column top to
 /// bottom, and customButton6 to customButton9 fill the right column. Every level button passes an
 /// empty string as its text, so these styles supply all of its look.
 /// </summary>
 public GUIStyle customButton2;
 /// <summary>
 /// Style of the slightly larger frame drawn around each of the eight slots after the level
 /// buttons.
 /// </summary>
 public GUIStyle customButton_b;
 public GUIStyle customButton3;
 public GUIStyle customButton4;
 public GUIStyle customButton5;
 public GUIStyle customButton6;
 public GUIStyle customButton7;
 public GUIStyle customButton8;
 public GUIStyle customButton9;
 /// <summary>
 /// Overlay drawn at a frame's rectangle over each slot that the current unlock count keeps closed.
 /// </summary>
 public GUIStyle customButton_lock;
 public GUIStyle customButton_back;
 /// <summary>
 /// Only the back button is placed by inspector values: x = width/2 - width/X, y = height/2 -
 /// height/Y, size width/W by width/H. For example, X = 4 on a 1024-wide screen gives x = 512 - 256
 /// = 256.
 /// </summary>
 public float BackButtonXDivisor;
 public float BackButtonYDivisor;
 public float BackButtonWidthDivisor;
 public float BackButtonHeightDivisor;
 public string levelforward;

 
 public void FixedUpdate() // this function checks for the device orientation and adapts the screen settings
        {
               // Only the two landscape and two portrait orientations are handled, so FaceUp,
               // FaceDown and Unknown leave the current setting unchanged. The != test means the
               // setting is written only when it differs, not on every fixed step.
               if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
                iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
               if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
                iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
               if (Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
                iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
               if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
                iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
        }

	public void OnGUI () 
	{
		// GetInt returns 0 for a key never saved, so on a first run only the first slot is open.
		int LevelData = PlayerPrefs.GetInt("levelunlocked");
		
		
		// Left column x = w/2 - w/3, right column x = w/2 - (w/-12) = w/2 + w/12. Row y values are
		// h/2 - h/2.26, h/2 - h/4.83, h/2 + h/33 and h/2 + h/3.7. Size is w/3.5 by w/7, so height
		// follows width. Int-by-int divisions truncate. At 1024x768: left x 171, right x 597, rows
		// about 44.2, 225, 407 and 591.6, buttons about 292.6 by 146. This first slot has no
		// unlock test.
		if(GUI.Button(new Rect((Screen.width / 2) -((Screen.width / 3)),(Screen.height / 2) - (Screen.height / 2.26f), Screen.width /3.5f, Screen.width / 7),string.Empty, customButton2))
		{
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain2");
		}
		else if(GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)), (Screen.height / 2) - (Screen.height / 4.83f), Screen.width /3.5f, Screen.width / 7),string.Empty, customButton3) && LevelData >= 1)
		{
			// GUI.Button sits on the left of &&, so a locked slot is still drawn and still takes
			// the click, but the test fails and nothing loads. Thresholds rise from 1 to 7 across
			// slots two to eight. In this else-if chain, once a branch is taken, the buttons after
			// it are not drawn on that pass.
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain3");
		}
		else if(GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)), (Screen.height / 2) - (Screen.height / -33), Screen.width /3.5f, Screen.width / 7),string.Empty, customButton4) && LevelData >= 2)
		{
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain4");
		}
		else if(GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)), (Screen.height / 2) - (Screen.height / -3.7f), Screen.width /3.5f, Screen.width / 7),string.Empty, customButton5) && LevelData >= 3)
		{
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain5");
		}
		else if(GUI.Button(new Rect((Screen.width / 2) -((Screen.width / -12)),(Screen.height / 2) - (Screen.height / 2.26f), Screen.width /3.5f, Screen.width /7),string.Empty, customButton6) && LevelData >= 4)
		{
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain6");
		}
		else if(GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)), (Screen.height / 2) - (Screen.height / 4.83f), Screen.width /3.5f, Screen.width / 7),string.Empty, customButton7) && LevelData >= 5)
		{
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain7");
		}
		else if(GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)), (Screen.height / 2) - (Screen.height / -33), Screen.width /3.5f, Screen.width / 7),string.Empty, customButton8) && LevelData >= 6)
		{
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain8");
		}
		else if(GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)), (Screen.height / 2) - (Screen.height / -3.7f), Screen.width /3.5f, Screen.width / 7),string.Empty, customButton9) && LevelData >= 7)
		{
			audio.PlayOneShot(mySound);
			Application.LoadLevel ("MultiTrain9");
		}
		
		
		
		
		else if (GUI.Button(new Rect (Screen.width/2 - (Screen.width / BackButtonXDivisor), Screen.height/2 - (Screen.height / BackButtonYDivisor), Screen.width / BackButtonWidthDivisor, Screen.width / BackButtonHeightDivisor),"", customButton_back))
		{
			audio.PlayOneShot(mySound);
			// The back button returns to scene "Start". It comes last in the chain, so it is
			// skipped on any pass where a level branch was taken.
			Application.LoadLevel ("Start");
		}
		
// Each frame is its slot shifted left by w/76 and up by h/70, then enlarged by w/41 in both size
// dimensions. At 1024x768 the top-left frame is at (158, about 34.2) and about 316.6 by 170.
// Issued after the level buttons, the frames are drawn over them. Their return values are
// discarded, so they start no action.
GUI.Button(new Rect((Screen.width / 2) -((Screen.width / 3)) - (Screen.width/76),(Screen.height / 2) - (Screen.height / 2.26f)-(Screen.height/70) , Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_b);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width/76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_b);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width/76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_b);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width/76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_b);
GUI.Button(new Rect((Screen.width / 2) -((Screen.width / -12)) - (Screen.width/ 76),(Screen.height / 2) - (Screen.height / 2.26f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width /7 + (Screen.width / 41)),string.Empty, customButton_b);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_b);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_b);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_b);




	{
	// This bare block only scopes the lock pass. Each branch places a lock at the frame rectangle
	// of every slot whose threshold exceeds LevelData. A count of 0 covers seven slots, and each
	// higher count covers one fewer. At 7 or above no branch matches and no lock is drawn. Locks
	// come after frames, so they sit on top.
	if(LevelData == 0)
	{
    
// All slots except the top-left one, which needs no unlock.
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width / 76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width / 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width / 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 2.26f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width /7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
	}
	
	else if(LevelData == 1)
	{
    
// At 1 the top two left-column slots are open, and locks start at the third left slot.
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width / 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width / 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 2.26f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width /7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
	}
	
		else if(LevelData == 2)
	{
    
// At 2 the bottom-left slot and the whole right column stay locked.
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / 3)) - (Screen.width / 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 2.26f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width /7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);


	}
	
		else if(LevelData == 3)
	{

// At 3 the left column is fully open and all four right-column slots are locked.
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 2.26f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width /7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
	}
	
		else if(LevelData == 4)
	{
    
// At 4 the top-right slot opens, leaving the lower three right slots locked.
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / 4.83f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);

	
	}
	
		else if(LevelData == 5)
	{
    
// At 5 only the bottom two right-column slots are locked.
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -33)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);

	}
	
		else if(LevelData == 6)
	{
    
// At 6 only the bottom-right slot is locked, since it needs a count of 7 to load MultiTrain9.
GUI.Button(new Rect((Screen.width / 2) - ((Screen.width / -12)) - (Screen.width/ 76), (Screen.height / 2) - (Screen.height / -3.7f)-(Screen.height/70), Screen.width /3.5f + (Screen.width / 41), Screen.width / 7 + (Screen.width / 41)),string.Empty, customButton_lock);
	}


    }
}
}
