/*
 * Draws one on-screen toggle button and, on each click, moves two shared flags, director and
 * director1, one step around a four-state cycle while applying the current state to a set of scene
 * objects. OnGUI picks the button size from the screen orientation and the button style from the
 * flags. It then calls twenty-nine scale routines, two activation routines and a sound routine.
 * The scale and activation routines read the flags as they were before OnGUI advances them. Scale
 * routines write only the x component of each object's local scale, with opposite signs for the
 * two director values, and a per-object warning flag set to true makes that object's routine do
 * nothing.
 */
using System;
using UnityEngine;

/// <summary>
/// MonoBehaviour whose public fields are set in the Inspector: the switch fields name the objects
/// it changes, the warning fields lock individual switches, and switcheron and switcheroff supply
/// the button's two looks.
/// </summary>
[Serializable]
public class uberswitch12 : MonoBehaviour
{
    /// <summary>
    /// When true, test1 leaves switch1 alone, so its scale stays wherever the last unlocked click
    /// put it. warning2 through warning29 work the same way for their routines. Clearing the flag
    /// later does not catch up at once; the next click sets the scale from the director value at
    /// that time.
    /// </summary>
    public bool warning1;

    public bool warning2;

    public bool warning3;

    public bool warning4;

    public bool warning5;

    public bool warning6;

    public bool warning7;

    public bool warning8;

    public bool warning9;

    public bool warning10;

    public bool warning11;

    public bool warning12;

    public bool warning13;

    public bool warning14;

    public bool warning15;

    public bool warning16;

    public bool warning17;

    public bool warning18;

    public bool warning19;

    public bool warning20;

    public bool warning21;

    public bool warning22;

    public bool warning23;

    public bool warning24;

    public bool warning25;

    public bool warning26;

    public bool warning27;

    public bool warning28;

    public bool warning29;

    /// <summary>
    /// Locks test30, so switch30a and switch30b keep their current active states while it is true.
    /// </summary>
    public bool warning30;

    /// <summary>
    /// Locks test31 as a whole: while true, none of the seven switch31 objects is shown or hidden
    /// by a click.
    /// </summary>
    public bool warning31;

    /// <summary>
    /// Must carry an AudioSource. popper reaches it through the audio shortcut and toggles its
    /// enabled flag on every click, whatever the warning flags hold.
    /// </summary>
    public GameObject PopAudio;

    /// <summary>
    /// The flag every scale and activation routine reads to pick a side: true sends each switch to
    /// one x sign and makes switch30a active, false does the opposite. OnGUI inverts it on every
    /// click after the routines have run, so across clicks the routines see true, false, true,
    /// false.
    /// </summary>
    public bool director;

    /// <summary>
    /// Second half of the cycle state. OnGUI changes it only on every second click, so it tells
    /// apart the two visits to each director value within the four-click cycle. Only OnGUI's branch
    /// choice and test31 read it. With both flags at their default false, the first click runs the
    /// routines with director false and moves the state to both true.
    /// </summary>
    public bool director1;

    /// <summary>
    /// Style drawn only while director and director1 are both true; the other three states draw
    /// switcheroff.
    /// </summary>
    public GUIStyle switcheron;

    public GUIStyle switcheroff;

    public GUIStyle frame;

    public bool showGUI;

    /// <summary>
    /// Object mirrored by test1. This field, and switch2 through switch29, must be assigned
    /// whenever the matching warning flag is false, because the routine reads the transform in both
    /// director branches.
    /// </summary>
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

    public GameObject switch11;

    public GameObject switch12;

    public GameObject switch13;

    public GameObject switch14;

    public GameObject switch15;

    public GameObject switch16;

    public GameObject switch17;

    public GameObject switch18;

    public GameObject switch19;

    public GameObject switch20;

    public GameObject switch21;

    public GameObject switch22;

    public GameObject switch23;

    public GameObject switch24;

    public GameObject switch25;

    public GameObject switch26;

    public GameObject switch27;

    public GameObject switch28;

    public GameObject switch29;

    /// <summary>
    /// test30 shows switch30a and switch30b one at a time: a while director is true, b while it is
    /// false.
    /// </summary>
    public GameObject switch30a;

    public GameObject switch30b;

    /// <summary>
    /// test31 treats the seven switch31 objects as three groups: a, b and c; d and e; f and g.
    /// After each unlocked click exactly one group is active.
    /// </summary>
    public GameObject switch31a;

    public GameObject switch31b;

    public GameObject switch31c;

    public GameObject switch31d;

    public GameObject switch31e;

    public GameObject switch31f;

    public GameObject switch31g;

    /// <summary>
    /// Unity calls this once per GUI event, so the button is redrawn many times. GUI.Button returns
    /// true once, when a click is released over it, which means each click runs a single block. The
    /// outer tests choose the size from orientation and the inner tests choose the style from the
    /// flags. Every block does the same work in the same order: it starts the routines first and
    /// updates the flags last. That order lets the routines see the state from before the click.
    /// </summary>
    public virtual void OnGUI()
    {
        // Width and height are read once, so both orientation tests compare the same pair of
        // values.
        int width = Screen.width;
        int height = Screen.height;
        // Landscape sizes the square button at Screen.width / 8. That is integer division, so a
        // 1366-pixel width gives 170 and the fraction is dropped.
        if (width > height)
        {
            // Both flags true, the only state drawn with switcheron. A click runs the routines
            // with director true and leaves director false with director1 still true.
            if (director && director1 == true)
            {
                // x is width/1.087 minus width/1.15, about 0.05 of the width. On a 1920 by 1080
                // screen x ≈ 1766.3 − 1669.6 = 96.8, y = 1080 / 2.58 ≈ 418.6, and the side is 1920
                // / 8 = 240. The empty caption leaves the style alone to show the button.
                if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheron))
                {
                    // StartCoroutine runs each routine up to its first yield right away, so every
                    // scale write happens inside this call, before director changes below.
                    StartCoroutine(test1());
                    StartCoroutine(test2());
                    StartCoroutine(test3());
                    StartCoroutine(test4());
                    StartCoroutine(test5());
                    StartCoroutine(test6());
                    StartCoroutine(test7());
                    StartCoroutine(test8());
                    StartCoroutine(test9());
                    StartCoroutine(test10());
                    StartCoroutine(test11());
                    StartCoroutine(test12());
                    StartCoroutine(test13());
                    StartCoroutine(test14());
                    StartCoroutine(test15());
                    StartCoroutine(test16());
                    StartCoroutine(test17());
                    StartCoroutine(test18());
                    StartCoroutine(test19());
                    StartCoroutine(test20());
                    StartCoroutine(test21());
                    StartCoroutine(test22());
                    StartCoroutine(test23());
                    StartCoroutine(test24());
                    StartCoroutine(test25());
                    StartCoroutine(test26());
                    StartCoroutine(test27());
                    StartCoroutine(test28());
                    StartCoroutine(test29());
                    // test30 and test31 are ordinary methods called directly, so their
                    // active-state changes also happen before the flags move.
                    test30();
                    test31();
                    // The sound starts on every click, even when every warning flag is set and
                    // nothing else changes.
                    StartCoroutine(popper());
                    // director1 stays true, so the next draw takes the branch just below with the
                    // switcheroff look.
                    director = false;
                }
            }
            else if (!director && director1 == true)
            {
                // Director false, director1 true: a click runs the routines with director false,
                // and test31 shows the d and e group. The state then moves to director true,
                // director1 false.
                if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheroff))
                {
                    StartCoroutine(test1());
                    StartCoroutine(test2());
                    StartCoroutine(test3());
                    StartCoroutine(test4());
                    StartCoroutine(test5());
                    StartCoroutine(test6());
                    StartCoroutine(test7());
                    StartCoroutine(test8());
                    StartCoroutine(test9());
                    StartCoroutine(test10());
                    StartCoroutine(test11());
                    StartCoroutine(test12());
                    StartCoroutine(test13());
                    StartCoroutine(test14());
                    StartCoroutine(test15());
                    StartCoroutine(test16());
                    StartCoroutine(test17());
                    StartCoroutine(test18());
                    StartCoroutine(test19());
                    StartCoroutine(test20());
                    StartCoroutine(test21());
                    StartCoroutine(test22());
                    StartCoroutine(test23());
                    StartCoroutine(test24());
                    StartCoroutine(test25());
                    StartCoroutine(test26());
                    StartCoroutine(test27());
                    StartCoroutine(test28());
                    StartCoroutine(test29());
                    test30();
                    test31();
                    StartCoroutine(popper());
                    // Both flags change here, so the next click is handled by the else branch
                    // below.
                    director = true;
                    director1 = false;
                }
            }
            else
            {
                // The else branch is reached only when director1 is false. With director true, a
                // click runs the routines with director true and moves the state to both false.
                if (director && !director1)
                {
                    if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheroff))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        // director1 is already false, so only director needs to change to reach
                        // the both-false state.
                        director = false;
                    }
                }
                else if (!director && !director1 && GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 8, Screen.width / 8), string.Empty, switcheroff))
                {
                    // Reached only when both flags are false, as they are by default. The button
                    // is drawn inside the condition itself, so in any other state this line draws
                    // nothing. A click runs the routines with director false and then sets both
                    // flags true, closing the four-click cycle.
                    StartCoroutine(test1());
                    StartCoroutine(test2());
                    StartCoroutine(test3());
                    StartCoroutine(test4());
                    StartCoroutine(test5());
                    StartCoroutine(test6());
                    StartCoroutine(test7());
                    StartCoroutine(test8());
                    StartCoroutine(test9());
                    StartCoroutine(test10());
                    StartCoroutine(test11());
                    StartCoroutine(test12());
                    StartCoroutine(test13());
                    StartCoroutine(test14());
                    StartCoroutine(test15());
                    StartCoroutine(test16());
                    StartCoroutine(test17());
                    StartCoroutine(test18());
                    StartCoroutine(test19());
                    StartCoroutine(test20());
                    StartCoroutine(test21());
                    StartCoroutine(test22());
                    StartCoroutine(test23());
                    StartCoroutine(test24());
                    StartCoroutine(test25());
                    StartCoroutine(test26());
                    StartCoroutine(test27());
                    StartCoroutine(test28());
                    StartCoroutine(test29());
                    test30();
                    test31();
                    StartCoroutine(popper());
                    // Returning to both true brings back the switcheron look on the next draw.
                    director = true;
                    director1 = true;
                }
            }
        }
        else
        {
            // Portrait uses a larger side, Screen.width / 6. On a 1080 by 1920 screen x ≈ 993.6 −
            // 939.1 = 54.4, y = 1920 / 2.58 ≈ 744.2 and the side is 180. When width equals height,
            // neither orientation test passes, so no button is drawn and the state cannot change.
            if (width < height)
            {
                // Same four-state cycle as the landscape blocks; only the button side differs. A
                // change to the flag logic must be made in all eight blocks for both orientations
                // to stay in step.
                if (director && director1 == true)
                {
                    if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheron))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        // Same transition as the landscape both-true block: director goes false
                        // and director1 stays true.
                        director = false;
                    }
                }
                else if (!director && director1 == true)
                {
                    if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheroff))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        // Director false with director1 true becomes director true with director1
                        // false, as in landscape.
                        director = true;
                        director1 = false;
                    }
                }
                else
                {
                    if (director && !director1)
                    {
                        if (GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheroff))
                        {
                            StartCoroutine(test1());
                            StartCoroutine(test2());
                            StartCoroutine(test3());
                            StartCoroutine(test4());
                            StartCoroutine(test5());
                            StartCoroutine(test6());
                            StartCoroutine(test7());
                            StartCoroutine(test8());
                            StartCoroutine(test9());
                            StartCoroutine(test10());
                            StartCoroutine(test11());
                            StartCoroutine(test12());
                            StartCoroutine(test13());
                            StartCoroutine(test14());
                            StartCoroutine(test15());
                            StartCoroutine(test16());
                            StartCoroutine(test17());
                            StartCoroutine(test18());
                            StartCoroutine(test19());
                            StartCoroutine(test20());
                            StartCoroutine(test21());
                            StartCoroutine(test22());
                            StartCoroutine(test23());
                            StartCoroutine(test24());
                            StartCoroutine(test25());
                            StartCoroutine(test26());
                            StartCoroutine(test27());
                            StartCoroutine(test28());
                            StartCoroutine(test29());
                            test30();
                            test31();
                            StartCoroutine(popper());
                            // Moves to both false; the next click lands in the condition just
                            // below.
                            director = false;
                        }
                    }
                    else if (!director && !director1 && GUI.Button(new Rect(Screen.width / 1.087f - Screen.width / 1.15f, Screen.height / 2.58f, Screen.width / 6, Screen.width / 6), string.Empty, switcheroff))
                    {
                        StartCoroutine(test1());
                        StartCoroutine(test2());
                        StartCoroutine(test3());
                        StartCoroutine(test4());
                        StartCoroutine(test5());
                        StartCoroutine(test6());
                        StartCoroutine(test7());
                        StartCoroutine(test8());
                        StartCoroutine(test9());
                        StartCoroutine(test10());
                        StartCoroutine(test11());
                        StartCoroutine(test12());
                        StartCoroutine(test13());
                        StartCoroutine(test14());
                        StartCoroutine(test15());
                        StartCoroutine(test16());
                        StartCoroutine(test17());
                        StartCoroutine(test18());
                        StartCoroutine(test19());
                        StartCoroutine(test20());
                        StartCoroutine(test21());
                        StartCoroutine(test22());
                        StartCoroutine(test23());
                        StartCoroutine(test24());
                        StartCoroutine(test25());
                        StartCoroutine(test26());
                        StartCoroutine(test27());
                        StartCoroutine(test28());
                        StartCoroutine(test29());
                        test30();
                        test31();
                        StartCoroutine(popper());
                        // Back to both true, completing the cycle for portrait screens.
                        director = true;
                        director1 = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets switch1's local x scale to -1 while director is true and to 1 while it is false. The
    /// value is absolute, so two calls with the same director leave the object unchanged. While
    /// warning1 is true neither branch runs and the routine ends at once.
    /// </summary>
    public virtual System.Collections.IEnumerator test1()
    {
        if (director && warning1 == false)
        {
            // localScale returns a Vector3 struct, so the copy is edited and assigned back; y and
            // z keep their current values. Writing to localScale.x directly does not compile.
            Vector3 scale = switch1.transform.localScale;
            scale.x = -1;
            switch1.transform.localScale = scale;
            // The wait is the last step, with nothing after it, so the coroutine just finishes a
            // second later. With Time.timeScale at 0 that wait never ends, which changes nothing
            // visible here.
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning1 == false)
        {
            Vector3 scale = switch1.transform.localScale;
            scale.x = 1;
            switch1.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        // Ends the routine when warning1 is true and neither branch has run.
        yield break;
    }

    /// <summary>
    /// Same pattern as test1 with magnitude 0.9355391: negative while director is true, positive
    /// while false. Because the magnitude is written outright, an object placed in the scene with a
    /// different x size is resized to 0.9355391 on the first unlocked click.
    /// </summary>
    public virtual System.Collections.IEnumerator test2()
    {
        if (director && warning2 == false)
        {
            Vector3 scale = switch2.transform.localScale;
            scale.x = -0.9355391f;
            switch2.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning2 == false)
        {
            Vector3 scale = switch2.transform.localScale;
            scale.x = 0.9355391f;
            switch2.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// The sign order is reversed from test1 and test2: positive 0.8705022 while director is true,
    /// negative while false. So switch3 always ends with the opposite x sign to switch1 and
    /// switch2.
    /// </summary>
    public virtual System.Collections.IEnumerator test3()
    {
        if (director && warning3 == false)
        {
            Vector3 scale = switch3.transform.localScale;
            scale.x = 0.8705022f;
            switch3.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning3 == false)
        {
            Vector3 scale = switch3.transform.localScale;
            scale.x = -0.8705022f;
            switch3.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Positive 0.8083489 while director is true, negative while false, matching test3's sign
    /// order.
    /// </summary>
    public virtual System.Collections.IEnumerator test4()
    {
        if (director && warning4 == false)
        {
            Vector3 scale = switch4.transform.localScale;
            scale.x = 0.8083489f;
            switch4.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning4 == false)
        {
            Vector3 scale = switch4.transform.localScale;
            scale.x = -0.8083489f;
            switch4.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Positive 0.7423106 while director is true, negative while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test5()
    {
        if (director && warning5 == false)
        {
            Vector3 scale = switch5.transform.localScale;
            scale.x = 0.7423106f;
            switch5.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning5 == false)
        {
            Vector3 scale = switch5.transform.localScale;
            scale.x = -0.7423106f;
            switch5.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.6789874 while director is true, positive while false, the same order as test1.
    /// </summary>
    public virtual System.Collections.IEnumerator test6()
    {
        if (director && warning6 == false)
        {
            Vector3 scale = switch6.transform.localScale;
            scale.x = -0.6789874f;
            switch6.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning6 == false)
        {
            Vector3 scale = switch6.transform.localScale;
            scale.x = 0.6789874f;
            switch6.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.6164776 while director is true, positive while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test7()
    {
        if (director && warning7 == false)
        {
            Vector3 scale = switch7.transform.localScale;
            scale.x = -0.6164776f;
            switch7.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning7 == false)
        {
            Vector3 scale = switch7.transform.localScale;
            scale.x = 0.6164776f;
            switch7.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.5423991 while director is true, positive while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test8()
    {
        if (director && warning8 == false)
        {
            Vector3 scale = switch8.transform.localScale;
            scale.x = -0.5423991f;
            switch8.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning8 == false)
        {
            Vector3 scale = switch8.transform.localScale;
            scale.x = 0.5423991f;
            switch8.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.6643003 while director is true, positive while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test9()
    {
        if (director && warning9 == false)
        {
            Vector3 scale = switch9.transform.localScale;
            scale.x = -0.6643003f;
            switch9.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning9 == false)
        {
            Vector3 scale = switch9.transform.localScale;
            scale.x = 0.6643003f;
            switch9.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Positive 0.569945 while director is true, negative while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test10()
    {
        if (director && warning10 == false)
        {
            Vector3 scale = switch10.transform.localScale;
            scale.x = 0.569945f;
            switch10.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning10 == false)
        {
            Vector3 scale = switch10.transform.localScale;
            scale.x = -0.569945f;
            switch10.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Positive 0.4827721 while director is true, negative while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test11()
    {
        if (director && warning11 == false)
        {
            Vector3 scale = switch11.transform.localScale;
            scale.x = 0.4827721f;
            switch11.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning11 == false)
        {
            Vector3 scale = switch11.transform.localScale;
            scale.x = -0.4827721f;
            switch11.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.5264129 while director is true, positive while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test12()
    {
        if (director && warning12 == false)
        {
            Vector3 scale = switch12.transform.localScale;
            scale.x = -0.5264129f;
            switch12.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning12 == false)
        {
            Vector3 scale = switch12.transform.localScale;
            scale.x = 0.5264129f;
            switch12.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Same values and order as test1: -1 while director is true, 1 while false, applied to
    /// switch13.
    /// </summary>
    public virtual System.Collections.IEnumerator test13()
    {
        if (director && warning13 == false)
        {
            Vector3 scale = switch13.transform.localScale;
            scale.x = -1;
            switch13.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning13 == false)
        {
            Vector3 scale = switch13.transform.localScale;
            scale.x = 1;
            switch13.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.9355391 while director is true, positive while false, the same pair test2 uses.
    /// </summary>
    public virtual System.Collections.IEnumerator test14()
    {
        if (director && warning14 == false)
        {
            Vector3 scale = switch14.transform.localScale;
            scale.x = -0.9355391f;
            switch14.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning14 == false)
        {
            Vector3 scale = switch14.transform.localScale;
            scale.x = 0.9355391f;
            switch14.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Identical values to test14, applied to switch15 and locked by warning15.
    /// </summary>
    public virtual System.Collections.IEnumerator test15()
    {
        if (director && warning15 == false)
        {
            Vector3 scale = switch15.transform.localScale;
            scale.x = -0.9355391f;
            switch15.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning15 == false)
        {
            Vector3 scale = switch15.transform.localScale;
            scale.x = 0.9355391f;
            switch15.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.8083489 while director is true, the reverse of test4's sign order for the same
    /// magnitude.
    /// </summary>
    public virtual System.Collections.IEnumerator test16()
    {
        if (director && warning16 == false)
        {
            Vector3 scale = switch16.transform.localScale;
            scale.x = -0.8083489f;
            switch16.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning16 == false)
        {
            Vector3 scale = switch16.transform.localScale;
            scale.x = 0.8083489f;
            switch16.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Positive 0.6789874 while director is true, the reverse of test6 for the same magnitude.
    /// </summary>
    public virtual System.Collections.IEnumerator test17()
    {
        if (director && warning17 == false)
        {
            Vector3 scale = switch17.transform.localScale;
            scale.x = 0.6789874f;
            switch17.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning17 == false)
        {
            Vector3 scale = switch17.transform.localScale;
            scale.x = -0.6789874f;
            switch17.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.6164776 while director is true, positive while false, the same as test7.
    /// </summary>
    public virtual System.Collections.IEnumerator test18()
    {
        if (director && warning18 == false)
        {
            Vector3 scale = switch18.transform.localScale;
            scale.x = -0.6164776f;
            switch18.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning18 == false)
        {
            Vector3 scale = switch18.transform.localScale;
            scale.x = 0.6164776f;
            switch18.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Positive 0.4827721 while director is true, negative while false, the same as test11.
    /// </summary>
    public virtual System.Collections.IEnumerator test19()
    {
        if (director && warning19 == false)
        {
            Vector3 scale = switch19.transform.localScale;
            scale.x = 0.4827721f;
            switch19.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning19 == false)
        {
            Vector3 scale = switch19.transform.localScale;
            scale.x = -0.4827721f;
            switch19.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// -1 while director is true, 1 while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test20()
    {
        if (director && warning20 == false)
        {
            Vector3 scale = switch20.transform.localScale;
            scale.x = -1;
            switch20.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning20 == false)
        {
            Vector3 scale = switch20.transform.localScale;
            scale.x = 1;
            switch20.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Same values as test20, applied to switch21.
    /// </summary>
    public virtual System.Collections.IEnumerator test21()
    {
        if (director && warning21 == false)
        {
            Vector3 scale = switch21.transform.localScale;
            scale.x = -1;
            switch21.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning21 == false)
        {
            Vector3 scale = switch21.transform.localScale;
            scale.x = 1;
            switch21.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.8705022 while director is true, the reverse of test3 for the same magnitude.
    /// </summary>
    public virtual System.Collections.IEnumerator test22()
    {
        if (director && warning22 == false)
        {
            Vector3 scale = switch22.transform.localScale;
            scale.x = -0.8705022f;
            switch22.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning22 == false)
        {
            Vector3 scale = switch22.transform.localScale;
            scale.x = 0.8705022f;
            switch22.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.8083489 while director is true, positive while false, the same as test16.
    /// </summary>
    public virtual System.Collections.IEnumerator test23()
    {
        if (director && warning23 == false)
        {
            Vector3 scale = switch23.transform.localScale;
            scale.x = -0.8083489f;
            switch23.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning23 == false)
        {
            Vector3 scale = switch23.transform.localScale;
            scale.x = 0.8083489f;
            switch23.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Positive 0.7423106 while director is true, negative while false, the same as test5.
    /// </summary>
    public virtual System.Collections.IEnumerator test24()
    {
        if (director && warning24 == false)
        {
            Vector3 scale = switch24.transform.localScale;
            scale.x = 0.7423106f;
            switch24.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning24 == false)
        {
            Vector3 scale = switch24.transform.localScale;
            scale.x = -0.7423106f;
            switch24.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.7423106 while director is true, the reverse of test24 for the same magnitude.
    /// </summary>
    public virtual System.Collections.IEnumerator test25()
    {
        if (director && warning25 == false)
        {
            Vector3 scale = switch25.transform.localScale;
            scale.x = -0.7423106f;
            switch25.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning25 == false)
        {
            Vector3 scale = switch25.transform.localScale;
            scale.x = 0.7423106f;
            switch25.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Negative 0.6789874 while director is true, positive while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test26()
    {
        if (director && warning26 == false)
        {
            Vector3 scale = switch26.transform.localScale;
            scale.x = -0.6789874f;
            switch26.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning26 == false)
        {
            Vector3 scale = switch26.transform.localScale;
            scale.x = 0.6789874f;
            switch26.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// 1 while director is true and -1 while false, the reverse of test1's order.
    /// </summary>
    public virtual System.Collections.IEnumerator test27()
    {
        if (director && warning27 == false)
        {
            Vector3 scale = switch27.transform.localScale;
            scale.x = 1;
            switch27.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning27 == false)
        {
            Vector3 scale = switch27.transform.localScale;
            scale.x = -1;
            switch27.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// -1 while director is true, 1 while false.
    /// </summary>
    public virtual System.Collections.IEnumerator test28()
    {
        if (director && warning28 == false)
        {
            Vector3 scale = switch28.transform.localScale;
            scale.x = -1;
            switch28.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning28 == false)
        {
            Vector3 scale = switch28.transform.localScale;
            scale.x = 1;
            switch28.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// 1 while director is true, -1 while false, the same as test27.
    /// </summary>
    public virtual System.Collections.IEnumerator test29()
    {
        if (director && warning29 == false)
        {
            Vector3 scale = switch29.transform.localScale;
            scale.x = 1;
            switch29.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        else if (!director && warning29 == false)
        {
            Vector3 scale = switch29.transform.localScale;
            scale.x = -1;
            switch29.transform.localScale = scale;
            yield return new WaitForSeconds(1);
        }
        yield break;
    }

    /// <summary>
    /// Shows exactly one of switch30a and switch30b: a while director is true, b while it is false.
    /// It runs at once, without a coroutine, and touches neither object while warning30 is true.
    /// SetActiveRecursively sets the active flag of the object and all of its children.
    /// </summary>
    public virtual void test30()
    {
        if (director && warning30 == false)
        {
            switch30a.SetActiveRecursively(true);
            switch30b.SetActiveRecursively(false);
        }
        else if (!director && warning30 == false)
        {
            switch30a.SetActiveRecursively(false);
            switch30b.SetActiveRecursively(true);
        }
    }

    /// <summary>
    /// Unlike the other routines, this one reads both flags, so it can tell all four states apart.
    /// Traced from the defaults over successive clicks, the states seen are both false, then both
    /// true, then director false with director1 true, then director true with director1 false.
    /// These show f and g, then a, b and c, then d and e, then a, b and c again.
    /// </summary>
    public virtual void test31()
    {
        if (director && director1 == true && warning31 == false)
        {
            switch31a.SetActiveRecursively(true);
            switch31b.SetActiveRecursively(true);
            switch31c.SetActiveRecursively(true);
            switch31d.SetActiveRecursively(false);
            switch31e.SetActiveRecursively(false);
            switch31f.SetActiveRecursively(false);
            switch31g.SetActiveRecursively(false);
            // Each branch returns, so once one group is set no later condition is tested.
            return;
        }
        if (!director && director1 == true && warning31 == false)
        {
            switch31a.SetActiveRecursively(false);
            switch31b.SetActiveRecursively(false);
            switch31c.SetActiveRecursively(false);
            switch31d.SetActiveRecursively(true);
            switch31e.SetActiveRecursively(true);
            switch31f.SetActiveRecursively(false);
            switch31g.SetActiveRecursively(false);
            return;
        }
        // Gives the same result as the both-true branch. Only the director-false states differ by
        // director1: d and e against f and g.
        if (director && !director1 && warning31 == false)
        {
            switch31a.SetActiveRecursively(true);
            switch31b.SetActiveRecursively(true);
            switch31c.SetActiveRecursively(true);
            switch31d.SetActiveRecursively(false);
            switch31e.SetActiveRecursively(false);
            switch31f.SetActiveRecursively(false);
            switch31g.SetActiveRecursively(false);
            return;
        }
        // Both flags false: f and g active and the five others hidden. With warning31 true no
        // branch runs and all seven objects keep their last states.
        if (!director && !director1 && warning31 == false)
        {
            switch31a.SetActiveRecursively(false);
            switch31b.SetActiveRecursively(false);
            switch31c.SetActiveRecursively(false);
            switch31d.SetActiveRecursively(false);
            switch31e.SetActiveRecursively(false);
            switch31f.SetActiveRecursively(true);
            switch31g.SetActiveRecursively(true);
        }
    }

    /// <summary>
    /// Enables the AudioSource on PopAudio, waits one second of scaled game time, then disables it.
    /// A second click within that second starts another copy, but the first copy still disables the
    /// source at the end of its own second.
    /// </summary>
    public virtual System.Collections.IEnumerator popper()
    {
        // audio is the GameObject shortcut to its AudioSource component, so PopAudio must have one
        // attached.
        PopAudio.audio.enabled = true;
        yield return new WaitForSeconds(1);
        PopAudio.audio.enabled = false;
        yield break;
    }

    public virtual void Main()
    {
    }
}
