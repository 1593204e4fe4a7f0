/*
 * Draws one on/off toggle button and mirrors ten switch objects to match it. Each switch faces one
 * way or the other by the sign of its X scale. A click flips the director flag, then test re-poses
 * every switch from that flag and popper enables the PopAudio audio component for one second.
 * Start sets an initial pose that differs from the on pose only at switch7.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class uberswitch11c : MonoBehaviour
{
    public bool warning1 = false;
    public bool warning2 = false;
    public bool warning3 = false;
    public bool warning4 = false;
    public bool warning5 = false;
    public bool warning6 = false;
    public bool warning7 = false;
    public bool warning8 = false;
    public bool warning9 = false;
    public bool warning10 = false;
    public GameObject PopAudio;
    public bool director = false;
    public bool director1 = false;
    public GUIStyle switcheron;
    public GUIStyle switcheroff;
    public bool showGUI = false;
    public GameObject switch1;
    public GameObject switch2;
    public GameObject switch3;
    public GameObject switch4;
    public GameObject switch5;
    public GameObject switch6;
    public GameObject switch7;
    public GameObject switch8;
    public GameObject switch9;
    public GameObject switch10;

    /// <summary>
    /// Uses the on-state signs except switch7, which starts at +1 here but gets -1 whenever test
    /// runs with director true.
    /// </summary>
    void Start()
    {
        SetScaleX(switch1, 1);
        SetScaleX(switch2, 1);
        SetScaleX(switch3, 1);
        SetScaleX(switch4, 1);
        SetScaleX(switch5, -1);
        SetScaleX(switch6, 1);
        SetScaleX(switch7, 1);
        SetScaleX(switch8, -1);
        SetScaleX(switch9, 1);
        SetScaleX(switch10, 1);
    }

    /// <summary>
    /// OnGUI can run several times per frame, but a GUI.Button click is reported once, so each
    /// click toggles director a single time.
    /// </summary>
    void OnGUI()
    {
        // Landscape uses a button one eighth of the screen width; on an exactly square screen
        // neither branch matches and no button is drawn.
        if (Screen.width > Screen.height)
        {
            if (!director)
            {
                // For a 1000x600 screen, x is 1000/1.087 - 1000/1.15, about 50.4, y is 600/2.58,
                // about 232.6, and the square side is 125 pixels.
                if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), "", switcheron))
                {
                    // The flag must change before test starts, because test reads it to choose the
                    // pose.
                    director = true;
                    StartCoroutine(test());
                    StartCoroutine(popper());
                }
            }
            else if (director)
            {
                if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), "", switcheroff))
                {
                    director = false;
                    StartCoroutine(test());
                    StartCoroutine(popper());
                }
            }
        }
        if (Screen.width < Screen.height)
        {
            if (!director)
            {
                // Portrait uses a larger square, one sixth of the screen width.
                if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), "", switcheron))
                {
                    director = true;
                    StartCoroutine(test());
                    StartCoroutine(popper());
                }
            }
            else if (director)
            {
                if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), "", switcheroff))
                {
                    director = false;
                    StartCoroutine(test());
                    StartCoroutine(popper());
                }
            }
        }
    }

    /// <summary>
    /// Every switch gets the opposite sign in the off pose compared with the on pose.
    /// </summary>
    IEnumerator test()
    {
        if (director)
        {
            SetScaleX(switch1, 1);
            SetScaleX(switch2, 1);
            SetScaleX(switch3, 1);
            SetScaleX(switch4, 1);
            SetScaleX(switch5, -1);
            SetScaleX(switch6, 1);
            SetScaleX(switch7, -1);
            SetScaleX(switch8, -1);
            SetScaleX(switch9, 1);
            SetScaleX(switch10, 1);
            yield return new WaitForSeconds(1);
        }
        else if (!director)
        {
            SetScaleX(switch1, -1);
            SetScaleX(switch2, -1);
            SetScaleX(switch3, -1);
            SetScaleX(switch4, -1);
            SetScaleX(switch5, 1);
            SetScaleX(switch6, -1);
            SetScaleX(switch7, +1);
            SetScaleX(switch8, 1);
            SetScaleX(switch9, -1);
            SetScaleX(switch10, -1);
            yield return new WaitForSeconds(1);
        }
    }

    /// <summary>
    /// Each click starts its own copy, so with quick clicks an earlier copy can switch the audio
    /// off during a later copy's second.
    /// </summary>
    IEnumerator popper()
    {
        PopAudio.audio.enabled = true;
        yield return new WaitForSeconds(1);
        PopAudio.audio.enabled = false;
    }

    /// <summary>
    /// Sets X to exactly 1 or -1 rather than negating it, so any other X magnitude is lost and
    /// repeated calls give the same result.
    /// </summary>
    void SetScaleX(GameObject target, float x)
    {
        // localScale returns a Vector3 struct copy, so the changed copy has to be assigned back to
        // take effect.
        Vector3 scale = target.transform.localScale;
        scale.x = x;
        target.transform.localScale = scale;
    }

}
