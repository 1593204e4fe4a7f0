/*
 * Animates a train scene. While operate is set, Update advances a locomotive, spins its three
 * wheels and moves up to five trailers by trainspeed, and it moves four other objects at a steady
 * 10 units per second at all times. OnGUI draws a scrollbar bound to trainspeed, a play/stop
 * button that calls test to switch operate, engine audio and steam together, and an exit button to
 * the Menu scene. FixedUpdate matches the screen orientation to the device, and OnGUI picks its
 * landscape or portrait layout from the resulting screen size.
 */
using System;
using UnityEngine;

[Serializable]
public class forward_multi12 : MonoBehaviour
{
  /// <summary>
  /// Picks the button style in OnGUI: true draws customButton, false draws customButton_stop. It
  /// flips on every press together with operate, so their starting pairing from the inspector
  /// persists.
  /// </summary>
  public bool showGUI;
  /// <summary>
  /// Signed speed in units per second along local z, replaced from the scrollbar on every GUI pass.
  /// Negative values move the train backwards, and Update also sets the engine pitch from it.
  /// </summary>
  public float trainspeed = 5;
  /// <summary>
  /// All divisor fields divide as floats, so a zero value produces infinite rectangle coordinates
  /// instead of throwing.
  /// </summary>
  public float ButtonXDivisor;
  public GameObject techno;
  public GUISkin prettify;
  public float SpareValueOne;
  public float ScrollbarYDivisor;
  public float ScrollbarWidthDivisor;
  public float ScrollbarHeightDivisor;
  public float ButtonYDivisor;
  public float SpareValueTwo;
  public float ButtonXOffsetDivisor;
  public AudioClip clickfile;
  /// <summary>
  /// Running flag, changed only by test. The locomotive, its wheels and the trailers move only
  /// while it is true.
  /// </summary>
  public bool operate;
  public bool operateb;
  public GameObject Locomotive;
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

  /// <summary>
  /// Maps the two portrait and two landscape device orientations onto the screen orientation,
  /// writing only on a mismatch. Any other reading, such as face-up, keeps the current setting.
  /// </summary>
  public virtual void  FixedUpdate ()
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
  /// Each branch lays out the scrollbar, a play/stop button and an exit button. showGUI picks the
  /// button style, and the aspect of the screen picks the sizes. When width equals height no branch
  /// matches and no controls appear.
  /// </summary>
  public virtual void  OnGUI ()
  {

    GUI.skin = prettify;
    if (showGUI)
      {
        if (Screen.width > Screen.height)
          {
            // trainspeed goes in and the returned value is stored back. That round trip is the
            // scrollbar's only memory, and it is how drags reach Update.
            trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 8, Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
            // The skin is edited after the scrollbar call, so these values shape the next GUI
            // pass. Integer division on Screen.width at 1024x768 gives a bar 128 wide and 512
            // high, padding.left of -5, and a thumb of 128 by 64.
            prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
            prettify.verticalScrollbar.padding.left = Screen.width / -200;
            prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
            prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
            prettify.verticalScrollbarThumb.fixedHeight = Screen.width / 16;
            // The button is a square with side width / 8, and its x is width / ButtonXDivisor
            // minus width / ButtonXOffsetDivisor. Pressing it runs test to start the train and
            // switches to the stop style.
            if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, Screen.width / 8, Screen.width / 8), string.Empty, customButton))
              {
                test();
                showGUI = false;
              }
            if (GUI.Button(new Rect(Screen.width - Screen.width / 6, Screen.height / 100, Screen.width / 6, Screen.width / 8), string.Empty, customButton_exit))
              {
                // The click sound uses this object's AudioSource and is started right before the
                // scene switch.
                audio.PlayOneShot(clickfile);
                Application.LoadLevel("Menu");
              }
          }
        else if (Screen.width < Screen.height)
          {
            // The portrait bar sits width / 6 in from the right, and the thumb is sized from
            // Screen.height. At 768x1024 that gives padding.left 768 / -24 = -32, a bar 96 wide
            // and about 682.7 high, and a 128 by 64 thumb.
            trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 6, Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
            prettify.verticalScrollbar.padding.left = Screen.width / -24;
            prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
            prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
            prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
            prettify.verticalScrollbarThumb.fixedHeight = Screen.height / 16;
            if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, Screen.width / 6, Screen.width / 6), string.Empty, customButton))
              {
                test();
                showGUI = false;
              }
            // The portrait exit button takes its size from Screen.height: at 768x1024 it is 170 by
            // 128, placed at x = 598 so it ends at the right edge.
            if (GUI.Button(new Rect(Screen.width - Screen.height / 6, Screen.height / 100, Screen.height / 6, Screen.height / 8), string.Empty, customButton_exit))
              {
                audio.PlayOneShot(clickfile);
                Application.LoadLevel("Menu");
              }
          }
      }
    else if (!showGUI)
      {
        if (Screen.width > Screen.height)
          {
            trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 8, Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
            prettify.verticalScrollbar.padding.left = Screen.width / -200;
            prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
            prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
            prettify.verticalScrollbarThumb.fixedWidth = Screen.width / 8;
            prettify.verticalScrollbarThumb.fixedHeight = Screen.width / 16;
            // The stop-style button calls test to halt the train, then restores the play style.
            if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, Screen.width / 8, Screen.width / 8), string.Empty, customButton_stop))
              {
                test();
                showGUI = true;
              }
            if (GUI.Button(new Rect(Screen.width - Screen.width / 6, Screen.height / 100, Screen.width / 6, Screen.width / 8), string.Empty, customButton_exit))
              {
                audio.PlayOneShot(clickfile);
                Application.LoadLevel("Menu");
              }
          }
        else if (Screen.width < Screen.height)
          {
            trainspeed = GUI.VerticalScrollbar(new Rect(Screen.width - Screen.width / 6, Screen.height / ScrollbarYDivisor, Screen.width / ScrollbarWidthDivisor, Screen.height / ScrollbarHeightDivisor), trainspeed, 25f, 50f, -25f, "verticalscrollbar");
            prettify.verticalScrollbar.padding.left = Screen.width / -24;
            prettify.verticalScrollbar.fixedWidth = Screen.width / 8;
            prettify.verticalScrollbar.fixedHeight = Screen.height / 1.5f;
            prettify.verticalScrollbarThumb.fixedWidth = Screen.height / 8;
            prettify.verticalScrollbarThumb.fixedHeight = Screen.height / 16;
            if (GUI.Button(new Rect(Screen.width / ButtonXDivisor - Screen.width / ButtonXOffsetDivisor, Screen.height / ButtonYDivisor, Screen.width / 6, Screen.width / 6), string.Empty, customButton_stop))
              {
                test();
                showGUI = true;
              }
            if (GUI.Button(new Rect(Screen.width - Screen.height / 6, Screen.height / 100, Screen.height / 6, Screen.height / 8), string.Empty, customButton_exit))
              {
                audio.PlayOneShot(clickfile);
                Application.LoadLevel("Menu");
              }
          }
      }
  }

  /// <summary>
  /// Flips operate. Turning off disables techno's AudioSource and steam emission on both emitters,
  /// and turning on enables them again. Since the else-if condition is the negation of the first,
  /// exactly one branch runs each call.
  /// </summary>
  public virtual void  test ()
  {

    if (operate)
      {
        techno.audio.enabled = false;
        SteamParticles.emit = false;
        SteamParticles2.emit = false;
        operate = false;
      }
    else if (!operate)
      {
        techno.audio.enabled = true;
        SteamParticles.emit = true;
        SteamParticles2.emit = true;
        operate = true;
      }
  }

  public virtual void  Update ()
  {

    // Without a locomotive the scene returns to Menu, yet the remaining code in this method still
    // executes this frame. The locomotive null check further down keeps the movement block from
    // touching it.
    if (Locomotive == null)
      Application.LoadLevel("Menu");
    // Pitch is the absolute speed times 0.1, so 8 gives 0.8 and -15 gives 1.5. A speed of exactly
    // zero matches neither test and leaves the pitch as it was.
    if (!(trainspeed <= 0))
      techno.audio.pitch = trainspeed * 0.1f;
    else if (!(trainspeed >= 0))
      techno.audio.pitch = trainspeed * -0.1f;
    if (operate && Locomotive != null)
      {
        // Translation is along the locomotive's local z axis. The wheels rotate 50 degrees per
        // unit moved: speed 10 with a 0.02 s frame gives 0.2 units of travel and 10 degrees of
        // wheel turn about local x.
        Locomotive.transform.Translate(0, 0, Time.deltaTime * trainspeed);
        Wheel1.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
        Wheel2.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
        Wheel3.transform.Rotate(Time.deltaTime * trainspeed * 50, 0, 0);
      }
    // Trailers move the same distance as the locomotive each frame, which preserves their gaps.
    // Separate null checks let any trailer slot stay empty.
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
    // These objects travel at a fixed 10 units per second along their local z axes, whether or not
    // operate is set or the scrollbar changes.
    if (SecondCar != null)
      SecondCar.transform.Translate(0, 0, Time.deltaTime * 10);
    if (Trailerb != null)
      Trailerb.transform.Translate(0, 0, Time.deltaTime * 10);
    if (ThirdCar != null)
      ThirdCar.transform.Translate(0, 0, Time.deltaTime * 10);
    if (Trailerc != null)
      Trailerc.transform.Translate(0, 0, Time.deltaTime * 10);
  }
}
