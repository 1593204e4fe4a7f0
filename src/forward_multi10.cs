/*
 * Controls a scene with one player-driven train and other trains running on their own. FixedUpdate
 * keeps the screen orientation matched to how the device is held. OnGUI picks a landscape or
 * portrait layout from the screen shape and draws a speed scrollbar, a start/stop button and an
 * exit button that loads "Menu". Pressing start/stop calls ToggleSteam and flips showGUI, so the
 * button's style follows the engine state. Update sets the audio pitch, moves the lead car, its
 * wheels and trailers at trainspeed only while operate is true, always moves the other cars at 10
 * units per second, and returns to "Menu" when LeadCar is gone.
 */
using System;
using UnityEngine;
[System.Serializable]
public class forward_multi10 : MonoBehaviour
{

	/// <summary>
	/// When true the start style customButton is shown, and when false the stop style. Each click
	/// flips both this flag and operate, so whatever pairing they start with in the inspector is
	/// kept.
	/// </summary>
	public bool showGUI;
	public float trainspeed = 5;
	public float ButtonXDivisor;
	public GameObject techno;
	public GUISkin prettify;
	public float ScrollbarOffsetX;
	public float ScrollbarY;
	public float ScrollbarWidthDivisor;
	public float ScrollbarHeightDivisor;
	public float ButtonYDivisor;
	public float ExitOffsetDivisor;
	public float ButtonSizeDivisor;
	public AudioClip clickfile;
	public bool operate;
	public bool operateb;
	public GameObject LeadCar;
	public GameObject Trailer;
	public GameObject Trailer2;
	public GameObject Trailer3;
	public GameObject Trailer4;
	public GameObject Trailer5;
	public GameObject Wheel1;
	public GameObject Wheel2;
	public GameObject Wheel3;
	public GameObject SecondCar;
	public GameObject Trailerb;
	public GameObject ThirdCar;
	public GameObject Trailerc;
	public ParticleEmitter SteamParticles;
	public ParticleEmitter SteamParticles2;
	public GUIStyle customButton;
	public GUIStyle customButton_stop;
	public GUIStyle customButton_exit;
	public void FixedUpdate(){
		// Each check changes the screen orientation only when the device reports that orientation
		// and the screen differs from it. Face up, face down or unknown readings leave the
		// orientation unchanged.
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft 
            && iPhoneSettings.screenOrientation 
            != iPhoneScreenOrientation.LandscapeLeft)
        {
            iPhoneSettings.screenOrientation 
                = iPhoneScreenOrientation.LandscapeLeft;
        }
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight 
            && iPhoneSettings.screenOrientation 
            != iPhoneScreenOrientation.LandscapeRight)
        {
            iPhoneSettings.screenOrientation 
                = iPhoneScreenOrientation.LandscapeRight;
        }
		if (Input.deviceOrientation == DeviceOrientation.Portrait
            && iPhoneSettings.screenOrientation 
            != iPhoneScreenOrientation.Portrait)
        {
            iPhoneSettings.screenOrientation 
                = iPhoneScreenOrientation.Portrait;
        }
		if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown
            && iPhoneSettings.screenOrientation 
            != iPhoneScreenOrientation.PortraitUpsideDown)
        {
            iPhoneSettings.screenOrientation 
                = iPhoneScreenOrientation.PortraitUpsideDown;
        }
	}
	public void OnGUI(){
		// The skin is set before drawing so that the named "verticalscrollbar" style and the
		// default button look come from prettify.
		GUI.skin = prettify;
		if(showGUI == true)
		{
			// The layout is chosen by aspect ratio. On an exactly square screen neither branch
			// runs, so no controls are drawn at all.
			if(Screen.width > Screen.height)
			{
			// The scrollbar returns the new speed, using thumb size 25, top value 50 and bottom
			// value -25. The bar sits width/8 from the right edge.
			trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width-(Screen.width/8), Screen.height/ScrollbarY, Screen.width/ScrollbarWidthDivisor, Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, (GUIStyle)"verticalscrollbar");
				// These skin sizes are changed after the scrollbar is drawn, so they affect later
				// draws. Integer division applies: width 1024 gives a fixed width of 128, thumb
				// height 64, and padding.left of 1024/-200 = -5.
				prettify.verticalScrollbar.fixedWidth = (Screen.width/8);
				prettify.verticalScrollbar.padding.left = (Screen.width/-200);
				prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = (Screen.width/8);
				prettify.verticalScrollbarThumb.fixedHeight = (Screen.width/16);
			// A square start button width/8 on a side, placed at width/ButtonXDivisor minus
			// width/ButtonSizeDivisor.
			if(GUI.Button(new Rect(Screen.width/ButtonXDivisor-Screen.width/ButtonSizeDivisor, Screen.height/ButtonYDivisor, (Screen.width/8), (Screen.width/8)), string.Empty, customButton))
			{
				ToggleSteam();
				showGUI = false;
			}
			// The exit button sits in the top-right corner. It plays the click on this object's
			// AudioSource and then loads "Menu" in the same call.
			if(GUI.Button(new Rect(Screen.width-(Screen.width/6), Screen.height/100, (Screen.width/6), (Screen.width/8)), string.Empty, customButton_exit))
			{
				audio.PlayOneShot (clickfile);
				Application.LoadLevel("Menu");
			}
			}
			else if(Screen.width < Screen.height)
			{
			// In portrait the bar sits width/6 from the right and the thumb is sized from the
			// height. For example, width 768 gives padding.left of -32.
			trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width-(Screen.width/6), Screen.height/ScrollbarY, Screen.width/ScrollbarWidthDivisor, Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, (GUIStyle)"verticalscrollbar");
				prettify.verticalScrollbar.padding.left = (Screen.width/-24);
				prettify.verticalScrollbar.fixedWidth = (Screen.width/8);
				prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = (Screen.height/8);
				prettify.verticalScrollbarThumb.fixedHeight = (Screen.height/16);
			if(GUI.Button(new Rect(Screen.width/ButtonXDivisor-Screen.width/ButtonSizeDivisor, Screen.height/ButtonYDivisor, (Screen.width/6), (Screen.width/6)), string.Empty, customButton))
			{
				ToggleSteam();
				showGUI = false;
			}
			if(GUI.Button(new Rect(Screen.width-(Screen.height/6), Screen.height/100, (Screen.height/6), (Screen.height/8)), string.Empty, customButton_exit))
			{
				audio.PlayOneShot (clickfile);
				Application.LoadLevel("Menu");
			}
			}
		}
		else if(showGUI == false)
			if(Screen.width > Screen.height)
			{
			trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width-(Screen.width/8), Screen.height/ScrollbarY, Screen.width/ScrollbarWidthDivisor, Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, (GUIStyle)"verticalscrollbar");
				prettify.verticalScrollbar.padding.left = (Screen.width/-200);
				prettify.verticalScrollbar.fixedWidth = (Screen.width/8);
				prettify.verticalScrollbar.fixedHeight = Screen.height/1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = (Screen.width/8);
				prettify.verticalScrollbarThumb.fixedHeight = (Screen.width/16);
			if(GUI.Button(new Rect(Screen.width/ButtonXDivisor-Screen.width/ButtonSizeDivisor, Screen.height/ButtonYDivisor, (Screen.width/8), (Screen.width/8)), string.Empty, customButton_stop))
			{
				ToggleSteam();
				showGUI = true;
			}
			if(GUI.Button(new Rect(Screen.width-(Screen.width/6), Screen.height/100, (Screen.width/6), (Screen.width/8)), string.Empty, customButton_exit))
			{
				audio.PlayOneShot (clickfile);
				Application.LoadLevel("Menu");
			}
			}
			else if(Screen.width < Screen.height)
			{
			trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width-(Screen.width/6), Screen.height/ScrollbarY, Screen.width/ScrollbarWidthDivisor, Screen.height/ScrollbarHeightDivisor), trainspeed, 25, 50, -25, (GUIStyle)"verticalscrollbar");
				prettify.verticalScrollbar.padding.left = (Screen.width/-24);
				prettify.verticalScrollbar.fixedWidth = (Screen.width/8);
				prettify.verticalScrollbar.fixedHeight = (Screen.height/1.5f);
				prettify.verticalScrollbarThumb.fixedWidth = (Screen.height/8);
				prettify.verticalScrollbarThumb.fixedHeight = (Screen.height/16);
			if(GUI.Button(new Rect(Screen.width/ButtonXDivisor-Screen.width/ButtonSizeDivisor, Screen.height/ButtonYDivisor, (Screen.width/6), (Screen.width/6)), string.Empty, customButton_stop))
			{
				ToggleSteam();
				showGUI = true;
			}
			if(GUI.Button(new Rect(Screen.width-(Screen.height/6), Screen.height/100, (Screen.height/6), (Screen.height/8)), string.Empty, customButton_exit))
			{
				audio.PlayOneShot (clickfile);
				Application.LoadLevel("Menu");
			}
			}
		return;
	}
	
	public void ToggleSteam(){
		// Each branch returns, so only one state change happens per call.
		if(operate == true){
			techno.audio.enabled = false;
			SteamParticles.emit = false;
			SteamParticles2.emit = false;
			operate = false;
			return;
		}
		if(operate == false){
			techno.audio.enabled = true;
			SteamParticles.emit = true;
			SteamParticles2.emit = true;
			operate = true;
			return;
		}
		return;
	}
	
	public void Update(){
		// active is always true here, so comparing operate to it just tests whether the engine is
		// running.
		// The null checks below still guard the lead car's movement during this same frame.
		if(LeadCar == null)
			Application.LoadLevel("Menu");
		// Pitch is the magnitude of speed times 0.1, so -20 gives 2.0. At 0 the pitch keeps its
		// previous value.
		if(trainspeed > 0)
			techno.audio.pitch = (trainspeed*0.1f);
		else if(trainspeed < 0)
			techno.audio.pitch = (trainspeed*-0.1f);
		if(operate && LeadCar != null)
		{
			LeadCar.transform.Translate(0, 0, Time.deltaTime*trainspeed);
			// The wheels spin only inside the lead-car block, at 50 degrees per speed unit per
			// second.
			Wheel1.transform.Rotate(Time.deltaTime*(trainspeed*50), 0, 0);
			Wheel2.transform.Rotate(Time.deltaTime*(trainspeed*50), 0, 0);
			Wheel3.transform.Rotate(Time.deltaTime*(trainspeed*50), 0, 0);
		}
		// Each trailer is checked on its own, so a missing one is skipped without stopping the
		// others.
		if(operate && Trailer != null)
			Trailer.transform.Translate(0, 0, Time.deltaTime*trainspeed);
		if(operate && Trailer2 != null)
			Trailer2.transform.Translate(0, 0, Time.deltaTime*trainspeed);
		if(operate && Trailer3 != null)
			Trailer3.transform.Translate(0, 0, Time.deltaTime*trainspeed);
		if(operate && Trailer4 != null)
			Trailer4.transform.Translate(0, 0, Time.deltaTime*trainspeed);
		if(operate && Trailer5 != null)
			Trailer5.transform.Translate(0, 0, Time.deltaTime*trainspeed);
		// These cars ignore the slider and the operate flag and always move at 10 units per second
		// along local z.
		if(SecondCar != null)
			SecondCar.transform.Translate(0, 0, Time.deltaTime*10);
		if(Trailerb != null)
			Trailerb.transform.Translate(0, 0, Time.deltaTime*10);
		if(ThirdCar != null)
			ThirdCar.transform.Translate(0, 0, Time.deltaTime*10);
		if(Trailerc != null)
			Trailerc.transform.Translate(0, 0, Time.deltaTime*10);
	}
}
