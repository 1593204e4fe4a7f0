/*
 * Drives a player-controlled train from an on-screen panel. OnGUI draws a vertical speed
 * scrollbar, a start/stop toggle and an exit button, with separate landscape and portrait layouts;
 * the toggle calls test, which flips the shared operate flag together with the engine audio and
 * two steam emitters. Each frame, Update reads trainspeed and operate to slide the lead car and up
 * to five trailers along their local Z axis, spin three wheels and set the engine pitch, while two
 * other cars and their trailers always advance at a fixed rate. FixedUpdate keeps the screen
 * orientation matched to how the device is held.
 */
using System;
using UnityEngine;

[Serializable]
public class forward_multi13 : MonoBehaviour
{
	public bool showGUI;

	public float trainspeed = 5f;

	/// <summary>
	/// The toggle's left edge is Screen.width / ButtonLeftDivisor minus Screen.width /
	/// ButtonLeftOffsetDivisor; for example, 1024 wide with divisors 2 and 16 gives 512 - 64 = 448.
	/// </summary>
	public float ButtonLeftDivisor;

	public GameObject techno;

	public GUISkin prettify;

	public float SpareScaleG;

	public float ScrollbarTopDivisor;

	public float ScrollbarWidthDivisor;

	public float ScrollbarHeightDivisor;

	public float ButtonTopDivisor;

	public float SpareScaleN;

	public float ButtonLeftOffsetDivisor;

	public AudioClip clickfile;

	public bool operate;

	public bool operateb;

	public GameObject LeadCar;

	public GameObject Trailer;

	public GameObject Trailer2;

	public GameObject Trailer3;

	public GameObject Trailer4;

	public GameObject Trailer5;

	/// <summary>
	/// Update reads all three wheels without a null check whenever operate is set and LeadCar
	/// exists.
	/// </summary>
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

	/// <summary>
	/// Each check maps one of four device orientations to the matching screen orientation and
	/// writes it only when it differs. Face-up, face-down and unknown readings leave the screen
	/// unchanged.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
		{
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
		}
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
		{
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
		}
		if (Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
		{
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
		}
		if (!(Input.deviceOrientation != DeviceOrientation.PortraitUpsideDown) && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
		{
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
		}
	}

	/// <summary>
	/// The skin is set first so every control below draws with it. The two showGUI branches lay out
	/// the same controls and differ only in the toggle's style and the value showGUI takes after a
	/// press.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin = prettify;
		if (showGUI)
		{
			if (Screen.width > Screen.height)
			{
				// Thumb size is 25, the top end is 50 and the bottom end is -25, so dragging down
				// lowers trainspeed toward reverse. On 1024x768 the bar sits at x = 1024 - 128 =
				// 896.
				trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 8, Screen.height / ScrollbarTopDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
				prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
				// This is integer division and truncates toward zero: 1024 / -200 is -5. These
				// style edits come after this pass's scrollbar has been drawn.
				prettify.verticalScrollbar.padding.left = Screen.width / -200;
				prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.width / 16;
				// A press calls test and clears showGUI, so the stop style shows next. Because
				// operate and showGUI flip together, whatever relation they start with is kept.
				if (GUI.Button(new Rect(Screen.width / ButtonLeftDivisor - Screen.width / ButtonLeftOffsetDivisor, Screen.height / ButtonTopDivisor, Screen.width / 8, Screen.width / 8), string.Empty, customButton))
				{
					test();
					showGUI = false;
				}
				// On 1024x768 the exit rect is x 854, y 7, 170 wide and 128 tall, all from integer
				// division.
				if (GUI.Button(new Rect(Screen.width - Screen.width / 6, Screen.height / 100, Screen.width / 6, Screen.width / 8), string.Empty, customButton_exit))
				{
					((Component)this).audio.PlayOneShot(clickfile);
					Application.LoadLevel("Menu");
				}
			}
			else if (Screen.width < Screen.height)
			{
				// Portrait places the bar one sixth of the width from the right and sizes the
				// thumb from the height. When width equals height, neither branch runs and nothing
				// is drawn.
				trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 6, Screen.height / ScrollbarTopDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
				prettify.verticalScrollbar.padding.left = Screen.width / -24;
				prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
				prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.height / 16;
				if (GUI.Button(new Rect(Screen.width / ButtonLeftDivisor - Screen.width / ButtonLeftOffsetDivisor, Screen.height / ButtonTopDivisor, Screen.width / 6, Screen.width / 6), string.Empty, customButton))
				{
					test();
					showGUI = false;
				}
				if (GUI.Button(new Rect(Screen.width - Screen.height / 6, Screen.height / 100, Screen.height / 6, Screen.height / 8), string.Empty, customButton_exit))
				{
					((Component)this).audio.PlayOneShot(clickfile);
					Application.LoadLevel("Menu");
				}
			}
		}
		else if (!showGUI)
		{
			if (Screen.width > Screen.height)
			{
				trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 8, Screen.height / ScrollbarTopDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
				prettify.verticalScrollbar.padding.left = Screen.width / -200;
				prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
				prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.width / 16;
				if (GUI.Button(new Rect(Screen.width / ButtonLeftDivisor - Screen.width / ButtonLeftOffsetDivisor, Screen.height / ButtonTopDivisor, Screen.width / 8, Screen.width / 8), string.Empty, customButton_stop))
				{
					test();
					showGUI = true;
				}
				if (GUI.Button(new Rect(Screen.width - Screen.width / 6, Screen.height / 100, Screen.width / 6, Screen.width / 8), string.Empty, customButton_exit))
				{
					((Component)this).audio.PlayOneShot(clickfile);
					Application.LoadLevel("Menu");
				}
			}
			else if (Screen.width < Screen.height)
			{
				trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 6, Screen.height / ScrollbarTopDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
				prettify.verticalScrollbar.padding.left = Screen.width / -24;
				prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
				prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
				prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
				prettify.verticalScrollbarThumb.fixedHeight = Screen.height / 16;
				if (GUI.Button(new Rect(Screen.width / ButtonLeftDivisor - Screen.width / ButtonLeftOffsetDivisor, Screen.height / ButtonTopDivisor, Screen.width / 6, Screen.width / 6), string.Empty, customButton_stop))
				{
					test();
					showGUI = true;
				}
				if (GUI.Button(new Rect(Screen.width - Screen.height / 6, Screen.height / 100, Screen.height / 6, Screen.height / 8), string.Empty, customButton_exit))
				{
					((Component)this).audio.PlayOneShot(clickfile);
					Application.LoadLevel("Menu");
				}
			}
		}
	}

	/// <summary>
	/// Flips operate and sets the engine AudioSource's enabled flag and both emitters' emit to the
	/// new value. It needs an AudioSource on techno and both emitters assigned.
	/// </summary>
	public virtual void test()
	{
		if (operate)
		{
			((Behaviour)techno.audio).enabled = false;
			SteamParticles.emit = false;
			SteamParticles2.emit = false;
			operate = false;
		}
		else if (!operate)
		{
			((Behaviour)techno.audio).enabled = true;
			SteamParticles.emit = true;
			SteamParticles2.emit = true;
			operate = true;
		}
	}

	public virtual void Update()
	{
		// A missing or destroyed lead car loads the menu. The rest of this Update still runs, and
		// the movement step below checks LeadCar again.
		if (LeadCar == null)
		{
			Application.LoadLevel("Menu");
		}
		// Pitch is the absolute speed divided by ten: 5 gives 0.5 and -10 gives 1.0. At exactly
		// zero neither branch runs, so the last pitch stays.
		if (trainspeed > 0)
		{
			techno.audio.pitch = trainspeed * 0.1f;
		}
		else if (trainspeed < 0)
		{
			techno.audio.pitch = trainspeed * -0.1f;
		}
		if (operate && LeadCar != null)
		{
			LeadCar.transform.Translate(0f, 0f, Time.deltaTime * trainspeed);
			// The wheels turn 50 degrees per unit travelled, so at speed 5 they turn 250 degrees
			// per second, and they reverse when the speed is negative.
			Wheel1.transform.Rotate(Time.deltaTime * trainspeed * 50f, 0f, 0f);
			Wheel2.transform.Rotate(Time.deltaTime * trainspeed * 50f, 0f, 0f);
			Wheel3.transform.Rotate(Time.deltaTime * trainspeed * 50f, 0f, 0f);
		}
		if (operate && Trailer != null)
		{
			Trailer.transform.Translate(0f, 0f, Time.deltaTime * trainspeed);
		}
		if (operate && Trailer2 != null)
		{
			Trailer2.transform.Translate(0f, 0f, Time.deltaTime * trainspeed);
		}
		if (operate && Trailer3 != null)
		{
			Trailer3.transform.Translate(0f, 0f, Time.deltaTime * trainspeed);
		}
		if (operate && Trailer4 != null)
		{
			Trailer4.transform.Translate(0f, 0f, Time.deltaTime * trainspeed);
		}
		if (operate && Trailer5 != null)
		{
			Trailer5.transform.Translate(0f, 0f, Time.deltaTime * trainspeed);
		}
		// These cars ignore operate and trainspeed and always move 10 units per second along their
		// local Z, skipping any that are unassigned.
		if (SecondCar != null)
		{
			SecondCar.transform.Translate(0f, 0f, Time.deltaTime * 10f);
		}
		if (Trailerb != null)
		{
			Trailerb.transform.Translate(0f, 0f, Time.deltaTime * 10f);
		}
		if (ThirdCar != null)
		{
			ThirdCar.transform.Translate(0f, 0f, Time.deltaTime * 10f);
		}
		if (Trailerc != null)
		{
			Trailerc.transform.Translate(0f, 0f, Time.deltaTime * 10f);
		}
	}
}
