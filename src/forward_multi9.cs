/*
 * Drives a train scene: OnGUI draws a speed scrollbar, a start/stop button and an exit button
 * sized from the screen, and Update moves the locomotive, its wheels and up to five trailers by
 * trainspeed while operate is set. FixedUpdate keeps the screen orientation matched to the device.
 * The start/stop button calls test(), which flips operate together with the engine sound and steam
 * emitters, then flips showGUI, so showGUI picks which button style is drawn. The scrollbar writes
 * trainspeed and Update reads it for motion and engine pitch. Losing the locomotive sends the
 * player to the Menu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class forward_multi9 : MonoBehaviour
{
    /// <summary>
    /// Picks the button style: true draws customButton, false draws customButton_stop, and each
    /// press of that button flips it alongside operate.
    /// </summary>
    public bool showGUI;

    /// <summary>
    /// Signed speed set by the scrollbar; positive and negative values move the train in opposite
    /// directions, and its magnitude sets the engine pitch.
    /// </summary>
    public float trainspeed = 5;

    /// <summary>
    /// Screen width divided by this, minus screen width divided by ButtonXOffsetDivisor, gives the
    /// start/stop button's left edge.
    /// </summary>
    public float ButtonXScale;

    /// <summary>
    /// Its AudioSource is the engine sound: test() enables or disables it and Update sets its pitch
    /// from trainspeed.
    /// </summary>
    public GameObject techno;

    public GUISkin prettify;

    public float UnusedScaleG;

    /// <summary>
    /// Screen height divided by this gives the scrollbar's top edge; ScrollbarWidthDivisor and
    /// ScrollbarHeightDivisor size its rectangle from width and height the same way.
    /// </summary>
    public float ScrollbarYDivisor;

    public float ScrollbarWidthDivisor;

    public float ScrollbarHeightDivisor;

    /// <summary>
    /// Screen height divided by this gives the start/stop button's top edge.
    /// </summary>
    public float ButtonYDivisor;

    public float UnusedScaleN;

    public float ButtonXOffsetDivisor;

    public AudioClip clickfile;

    /// <summary>
    /// True while the train runs; only test() changes it, and Update moves nothing while it is
    /// false.
    /// </summary>
    public bool operate;

    public bool operateb;

    /// <summary>
    /// Update returns to the Menu scene whenever this is null or destroyed.
    /// </summary>
    public GameObject Locomotive;

    public GameObject Trailer;

    public GameObject Trailer2;

    public GameObject Trailer3;

    public GameObject Trailer4;

    public GameObject Trailer5;

    public GameObject Wheel1;

    public GameObject Wheel2;

    public GameObject Wheel3;

    public ParticleEmitter SteamParticles;

    public ParticleEmitter SteamParticles2;

    public GUIStyle customButton;

    public GUIStyle customButton_stop;

    public GUIStyle customButton_exit;

    /// <summary>
    /// Each physics step, copies the device orientation to the screen orientation for the two
    /// portrait and two landscape poses; face-up, face-down and unknown leave it unchanged, and the
    /// inequality checks skip writing a value already set.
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
        if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
        }
    }

    /// <summary>
    /// Runs for every GUI event and rebuilds all controls each time; Screen.width and Screen.height
    /// are ints, so divisions by int literals truncate, while divisions by float fields or 1.5f do
    /// not. A square screen matches neither branch and draws nothing.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = this.prettify;
        if (this.showGUI)
        {
            // Landscape layout, e.g. at 1024x768: scrollbar at x 1024 - 128 = 896, style width
            // 128, height 768 / 1.5 = 512, thumb 128 by 64, left padding 1024 / -200 = -5.
            if (Screen.width > Screen.height)
            {
                // Thumb size 25 between a top value of 50 and a bottom value of -25, so dragging
                // down can take trainspeed below zero, which Update turns into motion the other
                // way.
                this.trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 8, Screen.height / this.ScrollbarYDivisor, Screen.width / this.ScrollbarWidthDivisor, Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                // These edits change prettify's styles after the scrollbar above has been drawn,
                // so they shape later draws rather than this one.
                this.prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                this.prettify.verticalScrollbar.padding.left = Screen.width / -200;
                this.prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                this.prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
                this.prettify.verticalScrollbarThumb.fixedHeight = Screen.width / 16;
                // Start button: test() runs before showGUI flips, so operate and the drawn style
                // change in the same click.
                if (GUI.Button(new Rect(Screen.width / this.ButtonXScale - Screen.width / this.ButtonXOffsetDivisor, Screen.height / this.ButtonYDivisor, Screen.width / 8, Screen.width / 8), string.Empty, this.customButton))
                {
                    this.test();
                    this.showGUI = false;
                }
                // Plays the click through this object's own AudioSource, then loads the Menu
                // scene.
                if (GUI.Button(new Rect(Screen.width - Screen.width / 6, Screen.height / 100, Screen.width / 6, Screen.width / 8), string.Empty, this.customButton_exit))
                {
                    this.audio.PlayOneShot(this.clickfile);
                    Application.LoadLevel("Menu");
                }
            }
            else
            {
                // Portrait layout, e.g. at 768x1024: scrollbar at x 768 - 128 = 640, left padding
                // 768 / -24 = -32, thumb sized from height as 128 by 64.
                if (Screen.width < Screen.height)
                {
                    this.trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 6, Screen.height / this.ScrollbarYDivisor, Screen.width / this.ScrollbarWidthDivisor, Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                    this.prettify.verticalScrollbar.padding.left = Screen.width / -24;
                    this.prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                    this.prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                    this.prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
                    this.prettify.verticalScrollbarThumb.fixedHeight = Screen.height / 16;
                    if (GUI.Button(new Rect(Screen.width / this.ButtonXScale - Screen.width / this.ButtonXOffsetDivisor, Screen.height / this.ButtonYDivisor, Screen.width / 6, Screen.width / 6), string.Empty, this.customButton))
                    {
                        this.test();
                        this.showGUI = false;
                    }
                    // In portrait the exit button is sized from height: at 768x1024 it sits at x
                    // 768 - 170 = 598 and is 170 wide, 128 tall.
                    if (GUI.Button(new Rect(Screen.width - Screen.height / 6, Screen.height / 100, Screen.height / 6, Screen.height / 8), string.Empty, this.customButton_exit))
                    {
                        this.audio.PlayOneShot(this.clickfile);
                        Application.LoadLevel("Menu");
                    }
                }
            }
        }
        else
        {
            // Same two layouts as above but drawing customButton_stop, whose press calls test()
            // and sets showGUI back to true.
            if (!this.showGUI)
            {
                if (Screen.width > Screen.height)
                {
                    this.trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 8, Screen.height / this.ScrollbarYDivisor, Screen.width / this.ScrollbarWidthDivisor, Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                    this.prettify.verticalScrollbar.padding.left = Screen.width / -200;
                    this.prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                    this.prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                    this.prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
                    this.prettify.verticalScrollbarThumb.fixedHeight = Screen.width / 16;
                    if (GUI.Button(new Rect(Screen.width / this.ButtonXScale - Screen.width / this.ButtonXOffsetDivisor, Screen.height / this.ButtonYDivisor, Screen.width / 8, Screen.width / 8), string.Empty, this.customButton_stop))
                    {
                        this.test();
                        this.showGUI = true;
                    }
                    if (GUI.Button(new Rect(Screen.width - Screen.width / 6, Screen.height / 100, Screen.width / 6, Screen.width / 8), string.Empty, this.customButton_exit))
                    {
                        this.audio.PlayOneShot(this.clickfile);
                        Application.LoadLevel("Menu");
                    }
                }
                else
                {
                    if (Screen.width < Screen.height)
                    {
                        this.trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 6, Screen.height / this.ScrollbarYDivisor, Screen.width / this.ScrollbarWidthDivisor, Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                        this.prettify.verticalScrollbar.padding.left = Screen.width / -24;
                        this.prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                        this.prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                        this.prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
                        this.prettify.verticalScrollbarThumb.fixedHeight = Screen.height / 16;
                        if (GUI.Button(new Rect(Screen.width / this.ButtonXScale - Screen.width / this.ButtonXOffsetDivisor, Screen.height / this.ButtonYDivisor, Screen.width / 6, Screen.width / 6), string.Empty, this.customButton_stop))
                        {
                            this.test();
                            this.showGUI = true;
                        }
                        if (GUI.Button(new Rect(Screen.width - Screen.height / 6, Screen.height / 100, Screen.height / 6, Screen.height / 8), string.Empty, this.customButton_exit))
                        {
                            this.audio.PlayOneShot(this.clickfile);
                            Application.LoadLevel("Menu");
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Toggles operate and, with it, the engine AudioSource and both steam emitters; the two
    /// branches are exact opposites, so two calls restore the starting state.
    /// </summary>
    public virtual void test()
    {
        if (this.operate)
        {
            this.techno.audio.enabled = false;
            this.SteamParticles.emit = false;
            this.SteamParticles2.emit = false;
            this.operate = false;
        }
        else
        {
            if (!this.operate)
            {
                this.techno.audio.enabled = true;
                this.SteamParticles.emit = true;
                this.SteamParticles2.emit = true;
                this.operate = true;
            }
        }
    }

    public virtual void Update()
    {
        // Unity's overloaded null check also catches a destroyed locomotive; the rest of this
        // frame still runs, which is why the movement block tests Locomotive again.
        if (this.Locomotive == null)
        {
            Application.LoadLevel("Menu");
        }
        // Pitch is the absolute speed times 0.1, e.g. 5 gives 0.5 and -20 gives 2.0; at exactly 0
        // the pitch keeps its last value.
        if (this.trainspeed > 0f)
        {
            this.techno.audio.pitch = this.trainspeed * 0.1f;
        }
        else
        {
            if (this.trainspeed < 0f)
            {
                this.techno.audio.pitch = this.trainspeed * -0.1f;
            }
        }
        // The locomotive moves along its negative local Z while trailers move along positive local
        // Z, each by speed times frame time, e.g. 5 x 0.02 s = 0.1 units; wheels spin about local
        // X at 50 degrees per second per unit of speed, 250 at speed 5.
        if (this.operate && this.Locomotive != null)
        {
            this.Locomotive.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed * -1f);
            this.Wheel1.transform.Rotate(Time.deltaTime * this.trainspeed * 50f, 0f, 0f);
            this.Wheel2.transform.Rotate(Time.deltaTime * this.trainspeed * 50f, 0f, 0f);
            this.Wheel3.transform.Rotate(Time.deltaTime * this.trainspeed * 50f, 0f, 0f);
        }
        // Each trailer is null-checked on its own, so a missing or destroyed one is skipped
        // without stopping the others.
        if (this.operate && this.Trailer != null)
        {
            this.Trailer.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        if (this.operate && this.Trailer2 != null)
        {
            this.Trailer2.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        if (this.operate && this.Trailer3 != null)
        {
            this.Trailer3.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        if (this.operate && this.Trailer4 != null)
        {
            this.Trailer4.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        if (this.operate && this.Trailer5 != null)
        {
            this.Trailer5.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
    }
}
