/*
 * Drives a toy-train scene: OnGUI draws a speed scrollbar, a start/stop button and an exit button
 * whose sizes follow the current screen shape, and Update moves the trains every frame. The
 * start/stop button calls test(), which flips operate together with the engine sound and steam,
 * and also flips showGUI so the other button style is drawn next frame. Update reads trainspeed
 * and operate to move the player's locomotive, wheels and trailers and to set engine pitch, while
 * two other trains always run at a fixed speed. FixedUpdate keeps the screen orientation matched
 * to how the device is held.
 */
using UnityEngine;

[System.Serializable]
public class TrainController2 : MonoBehaviour {
	/// <summary>
	/// Chooses which button style OnGUI draws; each press of that button flips it along with
	/// operate, so whatever pairing they start with is kept.
	/// </summary>
	public bool showGUI; 
	public GUIStyle customButton_stop;
	/// <summary>
	/// Written by the scrollbar every OnGUI pass and read by Update for both distance and pitch.
	/// </summary>
	public float trainspeed = 5;
	public float ButtonXFactor;
	public GameObject techno ;
	public GUISkin prettify;
	public float ExtraSpacing;
	public float ScrollbarYDivisor;
	public float ScrollbarWidthDivisor;
	public float ScrollbarHeightDivisor;
	public float ButtonYDivisor;
	public float LayoutOffset;
	/// <summary>
	/// When true, Update moves the player's train; test() is the only shown code that changes it.
	/// </summary>
	public bool operate ;
	public bool operateb;
	public GameObject car_a;
	public GameObject Trailer;
	public GameObject Trailer2;
	public GameObject Trailer3;
	public GameObject Trailer4;
	public GameObject Trailer5;
	public GameObject Wheel1;
	public GameObject Wheel2;
	public GameObject Wheel3;
	public GameObject car_b;
	public GameObject Trailerb;
	public GameObject Trailerb2;
	public GameObject Trailerb3;
	public GameObject car_c;
	public GameObject Trailerc;
	public GameObject Trailerc2;
	public GameObject Trailerc3;
	public float ButtonXOffset;
	public AudioClip clickfile;
	public ParticleEmitter SteamParticles ;
	public GUIStyle customButton;
	public GUIStyle customButton_exit;

	void FixedUpdate () {
		
		// Only writes the setting when it differs from the device, and face-up, face-down or
		// unknown device orientations leave the screen as it is.
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
			iPhoneSettings.screenOrientation =  iPhoneScreenOrientation.LandscapeLeft;
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
			iPhoneSettings.screenOrientation =  iPhoneScreenOrientation.LandscapeRight;
		
		if (Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
		if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
	}
	void OnGUI ()
	{
		GUI.skin = prettify;
		if(showGUI){
		
			// A square screen matches neither branch, so no controls are drawn at all.
			if(Screen.width > Screen.height){
	
				// The scrollbar runs from 50 at the top to -25 at the bottom with a thumb of size
				// 25, so negative speeds are possible and Update handles them.
				trainspeed = GUI.VerticalScrollbar (new Rect(Screen.width-(Screen.width/8),(Screen.height/ScrollbarYDivisor),Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed,25,50, -25,"verticalscrollbar");
				// These skin sizes are set after the scrollbar is drawn, so they take effect on
				// the next OnGUI pass; integer division gives padding, e.g. a width of 1024
				// divided by -200 gives -5.
				prettify.verticalScrollbar.fixedWidth = Screen.width/8;
				prettify.verticalScrollbar.padding.left = Screen.width/-200;
				prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.width/8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.width/16;

				// The button's x is the width divided by ButtonXFactor minus the width divided by
				// ButtonXOffset, so both fields must be nonzero for a finite position.
				if (GUI.Button (new Rect(Screen.width/ButtonXFactor-Screen.width/ButtonXOffset,Screen.height/ButtonYDivisor,Screen.width/8,Screen.width/8), "",customButton)) {
					test();
					showGUI = false;
				}
				// The click sound is started just before the Menu scene is loaded.
				if (GUI.Button (new Rect(Screen.width-(Screen.width/6),Screen.height/100,Screen.width/6,Screen.width/8), "",customButton_exit)) { audio.PlayOneShot(clickfile);Application.LoadLevel("Menu");}
			}else
				
			if(Screen.width < Screen.height){
				
				trainspeed = GUI.VerticalScrollbar (new Rect(Screen.width-(Screen.width/6),(Screen.height/ScrollbarYDivisor),Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed,25,50, -25,"verticalscrollbar");
				// In portrait a larger negative padding is used, e.g. a width of 640 divided by
				// -24 gives -26.
				prettify.verticalScrollbar.padding.left = Screen.width/-24;
				prettify.verticalScrollbar.fixedWidth = Screen.width/8;
				prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.height/8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.height/16;
				
				if (GUI.Button (new Rect(Screen.width/ButtonXFactor-Screen.width/ButtonXOffset,Screen.height/ButtonYDivisor,Screen.width/6,Screen.width/6), "",customButton)) {
					test();
					showGUI = false;
				}
				if (GUI.Button (new Rect(Screen.width-Screen.height/6,Screen.height/100,Screen.height/6,Screen.height/8), "",customButton_exit)) { audio.PlayOneShot(clickfile);Application.LoadLevel("Menu");}
			}
				
		}else if(!showGUI ){
			if(Screen.width > Screen.height){
	
				trainspeed = GUI.VerticalScrollbar (new Rect(Screen.width-(Screen.width/8),(Screen.height/ScrollbarYDivisor),Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed,25,50,-25,"verticalscrollbar");
				prettify.verticalScrollbar.padding.left = Screen.width/-200;
				prettify.verticalScrollbar.fixedWidth = Screen.width/8;
				prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.width/8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.width/16;
	

				if (GUI.Button (new Rect(Screen.width/ButtonXFactor-Screen.width/ButtonXOffset,Screen.height/ButtonYDivisor,Screen.width/8,Screen.width/8), "",customButton_stop)){
					test();
					showGUI = true;
				}
				if (GUI.Button (new Rect(Screen.width-(Screen.width/6),Screen.height/100,Screen.width/6,Screen.width/8), "",customButton_exit)) { audio.PlayOneShot(clickfile);Application.LoadLevel("Menu");}
			}else
				
			if(Screen.width < Screen.height){
				
				trainspeed = GUI.VerticalScrollbar (new Rect(Screen.width-(Screen.width/6),(Screen.height/ScrollbarYDivisor),Screen.width/ScrollbarWidthDivisor,Screen.height/ScrollbarHeightDivisor), trainspeed, 25,50,-25,"verticalscrollbar");
				prettify.verticalScrollbar.padding.left = Screen.width/-24;
				prettify.verticalScrollbar.fixedWidth = Screen.width/8;
				prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.height/8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.height/16;

 

				if (GUI.Button (new Rect(Screen.width/ButtonXFactor-Screen.width/ButtonXOffset,Screen.height/ButtonYDivisor,Screen.width/6,Screen.width/6), "",customButton_stop)){
					test();
					showGUI = true;
				}
				if (GUI.Button (new Rect(Screen.width-Screen.height/6,Screen.height/100,Screen.height/6,Screen.height/8), "",customButton_exit)) { audio.PlayOneShot(clickfile);Application.LoadLevel("Menu");}
			}
		}
	}
	/// <summary>
	/// Toggles the player's train between running and stopped, switching the engine audio and steam
	/// emission on or off to match.
	/// </summary>
	void test ()

	{
		if(operate){
			
			techno.audio.enabled = false;
			SteamParticles.emit = false;
			operate = false; // the car A stoped

		}else if(!operate){
			
			techno.audio.enabled = true;
			SteamParticles.emit = true;
			operate = true; // the car A go

		}
	}

	void Update(){

		// A missing locomotive (for example, one destroyed on derailing) ends the scene, but the
		// rest of this Update still runs this frame.
		if(car_a == null){ Application.LoadLevel("Menu");}// If you're cart derail. 

		//// steam audio control.

		if(trainspeed >0){
			
			// Pitch is a tenth of the speed's size, e.g. 20 gives 2.0 and -10 gives 1.0; at
			// exactly zero the previous pitch is kept.
			techno.audio.pitch = (trainspeed)*0.1f;
			
		}else if(trainspeed<0){
			
			techno.audio.pitch = -(trainspeed)*0.1f;
		} 
	
	///// move the train.
		
			if(operate){
				// This check is still needed because loading the Menu scene above does not stop
				// the code below from running.
				if(car_a != null){
					car_a.transform.Translate(0,0,((Time.deltaTime)*trainspeed));
					// Wheels turn 50 degrees per unit travelled, e.g. speed 10 over 0.02 s moves
					// 0.2 units and turns 10 degrees.
					Wheel1.transform.Rotate(((Time.deltaTime)*trainspeed)*50,0,0);
					Wheel2.transform.Rotate(((Time.deltaTime)*trainspeed)*50,0,0);
					Wheel3.transform.Rotate(((Time.deltaTime)*trainspeed)*50,0,0);
				}
	
				// Each trailer is moved separately by the same distance along its own z axis, and
				// missing ones are skipped.
				if(Trailer != null){Trailer.transform.Translate(0,0,((Time.deltaTime)*trainspeed));}	
				if(Trailer2 != null){Trailer2.transform.Translate(0,0,((Time.deltaTime)*trainspeed));}
				if(Trailer3 != null){Trailer3.transform.Translate(0,0,((Time.deltaTime)*trainspeed));}
				if(Trailer4 != null){Trailer4.transform.Translate(0,0,((Time.deltaTime)*trainspeed));}
				if(Trailer5 != null){Trailer5.transform.Translate(0,0,((Time.deltaTime)*trainspeed));}

			}
				// The second and third trains ignore operate and the scrollbar and always move at
				// 14 units per second.
				if(car_b != null){car_b.transform.Translate(0,0,((Time.deltaTime)*14));}

				if(Trailerb != null){Trailerb.transform.Translate(0,0,((Time.deltaTime)*14));}

				if(Trailerb2 != null){Trailerb2.transform.Translate(0,0,((Time.deltaTime)*14));}

				if(Trailerb3 != null){Trailerb3.transform.Translate(0,0,((Time.deltaTime)*14));}
			
				if(car_c != null){car_c.transform.Translate(0,0,((Time.deltaTime)*14));}
				if(Trailerc != null){Trailerc.transform.Translate(0,0,((Time.deltaTime)*14));}
				if(Trailerc2 != null){Trailerc2.transform.Translate(0,0,((Time.deltaTime)*14));}
				if(Trailerc3 != null){Trailerc3.transform.Translate(0,0,((Time.deltaTime)*14));}
		}
}
