/*
 * Runs a train of up to eight trailers and two steam emitters from an immediate-mode GUI. OnGUI
 * draws a speed slider, a start/stop button and an exit button, writes the slider into trainspeed,
 * and toggles showGUI and, through test, operate. Update uses those fields each frame: it always
 * sets the techno engine pitch from the size of the speed, and only while operate is true it moves
 * the lead car and each assigned trailer and turns the wheels. FixedUpdate copies the device
 * orientation to the screen, and the screen's shape then picks the GUI layout.
 */
using UnityEngine;
[System.Serializable]
public class TrainControllerExtended : MonoBehaviour
{
    public AudioClip clickfile;
    /// <summary>
    /// True draws customButton and false draws customButton_stop; every press flips it together
    /// with operate, keeping their starting pairing.
    /// </summary>
    public bool showGUI;
    public GUIStyle customButton_stop;
    /// <summary>
    /// Written by the slider on each GUI pass and read by Update for motion and pitch; negative
    /// values reverse the train.
    /// </summary>
    public float trainspeed;
    /// <summary>
    /// Button x = Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor; at width 800
    /// with divisors 2 and 10 that is 400 - 80 = 320.
    /// </summary>
    public float ButtonXDivisor;
    public GameObject techno;
    public float SpareGain;
    /// <summary>
    /// Float divisions of the screen size set the slider rect, so larger divisors give smaller
    /// values.
    /// </summary>
    public float ScrollbarYDivisor;
    public float ScrollbarWidthDivisor;
    public float ScrollbarHeightDivisor;
    public float ButtonYDivisor;
    public float SpareOffset;
    /// <summary>
    /// Motion happens only while this is true; test is the only code that changes it.
    /// </summary>
    public bool operate;
    public bool operateb;
    /// <summary>
    /// A null lead car makes Update load the Menu scene.
    /// </summary>
    public GameObject LeadCar;
    public GameObject Trailer;
    public GameObject Trailer2;
    public GameObject Trailer3;
    public GameObject Trailer4;
    public GameObject Trailer5;
    public GameObject Trailer6;
    public GameObject Trailer7;
    /// <summary>
    /// The eighth optional trailer, moved like the others whenever it is assigned.
    /// </summary>
    public GameObject Trailer8;
    public GameObject Wheel1;
    public GameObject Wheel2;
    public GameObject Wheel3;
    public float ButtonXOffsetDivisor;
    public ParticleEmitter SteamParticles;
    /// <summary>
    /// Second steam emitter, always switched together with SteamParticles.
    /// </summary>
    public ParticleEmitter SteamParticles2;
    /// <summary>
    /// The skin is reassigned on every OnGUI call, and its scrollbar sizes are recomputed on each
    /// pass.
    /// </summary>
    public GUISkin prettify;
    public GUIStyle customButton;
    public GUIStyle customButton_exit;

    public TrainControllerExtended()
    {
        // Default speed 5, which gives an engine pitch of 0.5.
        this.trainspeed = 5;
    }

    /// <summary>
    /// Face-up, face-down and unknown orientations match none of the four checks, so the screen
    /// stays as it was.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
        if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
        if (Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
        if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
    }

    /// <summary>
    /// showGUI picks the button style, and the screen's shape picks landscape or portrait sizes. A
    /// square screen matches neither branch and draws no controls.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = this.prettify;
        if (showGUI)
        {
            if (Screen.width > Screen.height)
            {
                // The slider spans 50 at the top to -25 at the bottom with a thumb size of 25, and
                // its return value replaces trainspeed on every pass.
                trainspeed = GUI.VerticalScrollbar(new Rect((Screen.width - Screen.width / 8), Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
                // These skin sizes are set after the slider has drawn, so they apply from the next
                // GUI event. Screen.width / 8 is integer division: 1024 gives 128.
                prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                // Truncating integer division gives -5 for a width of 1024.
                prettify.verticalScrollbar.padding.left = Screen.width / -200;
                prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
                prettify.verticalScrollbarThumb.fixedHeight = (Screen.width / 16);
                // Pressing this toggles running and sound through test, then clears showGUI so the
                // stop style appears.
                if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, (Screen.width / 8), (Screen.width / 8)), string.Empty, customButton))
                {
                    test();
                    showGUI = false;
                }

                // The exit button is one sixth of the width wide and one eighth tall, at the right
                // edge.
                if (GUI.Button(new Rect(Screen.width - (Screen.width / 6), Screen.height / 100, (Screen.width / 6), (Screen.width / 8)), string.Empty, customButton_exit))
                {
                    // The click plays on this object's AudioSource just before the Menu scene
                    // loads.
                    GetComponent<AudioSource>().PlayOneShot(clickfile);
                    Application.LoadLevel("Menu");
                }
            }
            else if (Screen.width < Screen.height)
            {
                // In portrait the slider is inset by one sixth of the width, and the thumb is
                // sized from the height: a 1024 height gives 128 by 64.
                trainspeed = GUI.VerticalScrollbar(new Rect((Screen.width - Screen.width / 6), Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
                // A width of 768 gives 768 / -24 = -32.
                prettify.verticalScrollbar.padding.left = Screen.width / -24;
                prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
                prettify.verticalScrollbarThumb.fixedHeight = (Screen.height / 16);
                if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, (Screen.width / 6), (Screen.width / 6)), string.Empty, customButton))
                {
                    test();
                    showGUI = false;
                }

                // In portrait the exit button takes its size from the height rather than the
                // width.
                if (GUI.Button(new Rect(Screen.width - (Screen.height / 6), Screen.height / 100, (Screen.height / 6), (Screen.height / 8)), string.Empty, customButton_exit))
                {
                    GetComponent<AudioSource>().PlayOneShot(clickfile);
                    Application.LoadLevel("Menu");
                }
            }
        }
        else if (!showGUI)
            if (Screen.width > Screen.height)
            {
                trainspeed = GUI.VerticalScrollbar(new Rect((Screen.width - Screen.width / 8), Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
                prettify.verticalScrollbar.padding.left = Screen.width / -200;
                prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
                prettify.verticalScrollbarThumb.fixedHeight = (Screen.width / 16);
                // A press calls test and sets showGUI back to true, so the next pass draws
                // customButton again.
                if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, (Screen.width / 8), (Screen.width / 8)), string.Empty, customButton_stop))
                {
                    test();
                    showGUI = true;
                }

                if (GUI.Button(new Rect(Screen.width - (Screen.width / 6), Screen.height / 100, (Screen.width / 6), (Screen.width / 8)), string.Empty, customButton_exit))
                {
                    GetComponent<AudioSource>().PlayOneShot(clickfile);
                    Application.LoadLevel("Menu");
                }
            }
            else if (Screen.width < Screen.height)
            {
                trainspeed = GUI.VerticalScrollbar(new Rect((Screen.width - Screen.width / 6), Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
                prettify.verticalScrollbar.padding.left = Screen.width / -24;
                prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
                prettify.verticalScrollbarThumb.fixedHeight = (Screen.height / 16);
                if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, (Screen.width / 6), (Screen.width / 6)), string.Empty, customButton_stop))
                {
                    test();
                    showGUI = true;
                }

                if (GUI.Button(new Rect(Screen.width - (Screen.height / 6), Screen.height / 100, (Screen.height / 6), (Screen.height / 8)), string.Empty, customButton_exit))
                {
                    GetComponent<AudioSource>().PlayOneShot(clickfile);
                    Application.LoadLevel("Menu");
                }
            }
    }

    /// <summary>
    /// Flips operate, and switches the engine sound and both steam emitters to the new state.
    /// </summary>
    public virtual void test()
    {
        if (operate)
        {
            techno.GetComponent<AudioSource>().enabled = false;
            SteamParticles.emit = false;
            // Both emitters are switched in the same step, so the two steam plumes never differ.
            SteamParticles2.emit = false;
            operate = false;
        }
        else if (!operate)
        {
            techno.GetComponent<AudioSource>().enabled = true;
            SteamParticles.emit = true;
            SteamParticles2.emit = true;
            operate = true;
        }
    }

    /// <summary>
    /// Each frame: check the lead car, set pitch, then move by deltaTime so that speed is measured
    /// per second.
    /// </summary>
    public virtual void Update()
    {
        // Loading Menu does not end this frame, so pitch and trailer moves still run below.
        if (LeadCar == null)
            Application.LoadLevel("Menu");
        // Pitch is |trainspeed| × 0.1: speed 5 gives 0.5 and speed -20 gives 2.0. Zero leaves the
        // last pitch.
        if (trainspeed > 0)
        {
            techno.GetComponent<AudioSource>().pitch = trainspeed * 0.1f;
        } else {
            if (trainspeed < 0) techno.GetComponent<AudioSource>().pitch = trainspeed * -0.1f;
        }
        if (operate && LeadCar != null)
        {
            // A speed of 5 over a 0.02-second frame moves the car 0.1 units along its own z axis.
            LeadCar.transform.Translate(0, 0, Time.deltaTime * trainspeed);
            // Each wheel turns 50 degrees per unit of travel: 0.1 units gives 5 degrees.
            Wheel1.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
            Wheel2.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
            Wheel3.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
        }

        // Each trailer takes the lead car's exact step, which keeps the spacing fixed.
        if (operate && Trailer != null)
            Trailer.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        if (operate && Trailer2 != null)
            Trailer2.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        if (operate && Trailer3 != null)
            Trailer3.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        if (operate && Trailer4 != null)
            Trailer4.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        if (operate && Trailer5 != null)
            Trailer5.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        if (operate && Trailer6 != null)
            Trailer6.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        if (operate && Trailer7 != null)
            Trailer7.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        // The eighth trailer follows the same rule, skipped when unassigned.
        if (operate && Trailer8 != null)
            Trailer8.transform.Translate(0, 0, Time.deltaTime * trainspeed);
    }
}
