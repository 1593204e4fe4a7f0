/*
 * Drives a toy train from an immediate-mode GUI. OnGUI draws a speed slider, a start/stop button
 * and an exit button, writes the slider value into trainspeed, and flips showGUI and, through
 * test, the operate flag. Update reads those two shared fields every frame. It always sets the
 * techno AudioSource pitch from the size of trainspeed, and only while operate is true it slides
 * the lead car and each assigned trailer along local z and spins the wheels. FixedUpdate keeps the
 * screen orientation in step with the device, which decides whether OnGUI uses its landscape or
 * portrait layout.
 */
using UnityEngine;
[System.Serializable]
public class TrainController : MonoBehaviour
{
    /// <summary>
    /// Chooses the button style: true draws customButton and false draws customButton_stop. Each
    /// press flips this flag and operate together, so the two keep whatever pairing they start
    /// with.
    /// </summary>
    public bool showGUI;
    public GUIStyle customButton_stop;
    /// <summary>
    /// Signed speed along local z in units per second; negative values run the train backwards.
    /// </summary>
    public float trainspeed;
    /// <summary>
    /// The button's x is Screen.width / ButtonXDivisor minus Screen.width / ButtonXOffsetDivisor;
    /// at width 1024 with divisors 2 and 16 that is 512 - 64 = 448.
    /// </summary>
    public float ButtonXDivisor;
    public GameObject techno;
    public AudioClip clickfile;
    /// <summary>
    /// Cars move only while this is true.
    /// </summary>
    public bool operate;
    public bool operateb;
    public GameObject LeadCar;
    /// <summary>
    /// Trailers are optional: an unassigned one is skipped, and each assigned one takes the lead
    /// car's step.
    /// </summary>
    public GameObject Trailer;
    public GameObject Trailer2;
    public GameObject Trailer3;
    public GameObject Trailer4;
    public GameObject Trailer5;
    public GameObject Trailer6;
    public GameObject Trailer7;
    public GameObject Wheel1;
    public GameObject Wheel2;
    public GameObject Wheel3;
    public float ButtonXOffsetDivisor;
    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI call; its scrollbar and thumb sizes are
    /// rewritten on each pass to fit the current screen.
    /// </summary>
    public GUISkin prettify;
    public float SpareGain;
    /// <summary>
    /// These are float divisions, so a zero divisor gives an infinite size rather than an
    /// exception.
    /// </summary>
    public float ScrollbarYDivisor;
    public float ScrollbarWidthDivisor;
    public float ScrollbarHeightDivisor;
    public float ButtonYDivisor;
    public float SpareOffset;
    public ParticleEmitter SteamParticles;
    public GUIStyle customButton;
    public GUIStyle customButton_exit;

    public TrainController()
    {
        // Default speed 5, which Update turns into an engine pitch of 0.5.
        this.trainspeed = 5;
    }

    /// <summary>
    /// Only the four upright device orientations are copied; face-up, face-down and unknown
    /// readings keep the current screen orientation.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
        if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
        if (Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
        if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown) iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
    }

    /// <summary>
    /// Four branches draw the same three controls: showGUI picks the button style, and the
    /// width/height comparison picks the landscape or portrait sizes. When width equals height,
    /// nothing is drawn.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = this.prettify;
        if (showGUI)
        {
            if (Screen.width > Screen.height)
            {
                // The track runs from 50 at the top to -25 at the bottom with a thumb size of 25,
                // so dragging down lowers the speed.
                trainspeed = GUI.VerticalScrollbar(new Rect((Screen.width - Screen.width / 8), Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
                // These sizes go into the shared skin after the scrollbar has already drawn, so
                // they shape the next GUI event. Screen.width / 8 is integer division, so 1024
                // gives 128.
                prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
                // Integer division truncates toward zero: a width of 1024 gives a padding of -5.
                prettify.verticalScrollbar.padding.left = Screen.width / -200;
                prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
                prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
                prettify.verticalScrollbarThumb.fixedHeight = (Screen.width / 16);
                // A press toggles running through test and then clears showGUI, so the stop style
                // is drawn from the next pass.
                if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, (Screen.width / 8), (Screen.width / 8)), string.Empty, customButton))
                {
                    test();
                    showGUI = false;
                }

                // The exit button sits flush with the top-right corner, at 1% of the height down.
                if (GUI.Button(new Rect(Screen.width - (Screen.width / 6), Screen.height / 100, (Screen.width / 6), (Screen.width / 8)), string.Empty, customButton_exit))
                {
                    // The click plays on this object's own AudioSource before the Menu scene
                    // loads.
                    GetComponent<AudioSource>().PlayOneShot(clickfile);
                    Application.LoadLevel("Menu");
                }
            }
            else if (Screen.width < Screen.height)
            {
                // The portrait layout sizes the thumb from the height instead, so a 1024 height
                // gives a 128 by 64 thumb.
                trainspeed = GUI.VerticalScrollbar(new Rect((Screen.width - Screen.width / 6), Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25, 50, -25, "verticalscrollbar");
                // A portrait width of 768 gives 768 / -24 = -32.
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

                // In portrait, the exit button is sized from the height: Screen.height / 6 wide
                // and Screen.height / 8 tall.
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
                // Same layout as the running state, but a press here sets showGUI back to true.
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
    /// Flips operate, and switches engine sound and steam emission to match, in one call.
    /// </summary>
    public virtual void test()
    {
        if (operate)
        {
            // Update keeps setting the pitch of the disabled source, so sound resumes at the
            // current speed's pitch.
            techno.GetComponent<AudioSource>().enabled = false;
            SteamParticles.emit = false;
            operate = false;
        }
        else if (!operate)
        {
            techno.GetComponent<AudioSource>().enabled = true;
            SteamParticles.emit = true;
            operate = true;
        }
    }

    public virtual void Update()
    {
        // A missing lead car starts loading Menu, but the rest of this frame still runs.
        if (LeadCar == null)
            Application.LoadLevel("Menu");
        // Pitch is |trainspeed| / 10: speed 5 gives 0.5 and speed -20 gives 2.0. At exactly 0 the
        // pitch keeps its last value.
        if (trainspeed > 0)
        {
            techno.GetComponent<AudioSource>().pitch = trainspeed * 0.1f;
        } else {
            if (trainspeed < 0) techno.GetComponent<AudioSource>().pitch = trainspeed * -0.1f;
        }
        if (operate && LeadCar != null)
        {
            // Scaling by deltaTime makes distance independent of frame rate: speed 5 over a
            // 0.02-second frame moves 0.1 units.
            LeadCar.transform.Translate(0, 0, Time.deltaTime * trainspeed);
            // The wheels turn 50 degrees per unit travelled, so that 0.1 units gives 5 degrees,
            // and negative speed turns them backwards.
            Wheel1.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
            Wheel2.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
            Wheel3.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
        }

        // Every trailer gets the same step as the lead car, so the gaps between cars stay fixed.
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
    }
}
