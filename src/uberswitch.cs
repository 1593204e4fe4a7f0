/*
 * Draws an on/off image button near the left edge that flips four switch objects horizontally
 * together and enables a pop sound for one second. showGUI chooses which style is drawn and which
 * way the flip goes: tapping the switcheron button mirrors all four objects to x = -1, tapping
 * switcheroff restores x = 1, and each tap swaps showGUI. director is written just before
 * ToggleSwitchScales starts and is read by it straight away, so the tap branch alone decides the
 * direction.
 */
using System.Collections;

[System.Serializable]
public class uberswitch : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject PopAudio = default(UnityEngine.GameObject);
    public bool director = false;
    public UnityEngine.GUIStyle switcheron = default(UnityEngine.GUIStyle);
    public UnityEngine.GUIStyle switcheroff = default(UnityEngine.GUIStyle);
    public bool showGUI = false;
    public UnityEngine.GameObject switch1 = default(UnityEngine.GameObject);
    public UnityEngine.GameObject switch2 = default(UnityEngine.GameObject);
    public UnityEngine.GameObject switch3 = default(UnityEngine.GameObject);
    public UnityEngine.GameObject switch4 = default(UnityEngine.GameObject);
    public float ButtonXOffsetDivisor = default(float);
    public float ButtonSpacingDivisor = default(float);
    public float ButtonMargin = default(float);
    public virtual void  OnGUI (){
        // Landscape uses a button width/8 pixels square and portrait uses width/6; a square screen
        // matches neither branch and draws no button.
        if (UnityEngine.Screen.width > UnityEngine.Screen.height)
            {
                if (showGUI)
                {
                    // On a 1024 by 768 screen, x is 1024/1.087 minus 1024/1.15, about 51.6; y is
                    // 768/2.58, about 297.7; and the size is 128. Screen.width / 8 is already
                    // integer division, so the int cast changes nothing.
                    if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 1.087f) - (UnityEngine.Screen.width / 1.15f)), (UnityEngine.Screen.height / 2.58f), ((int) (UnityEngine.Screen.width / 8)), ((int) (UnityEngine.Screen.width / 8))), string.Empty, switcheron))
                    {
                        // StartCoroutine runs ToggleSwitchScales up to its first yield before
                        // returning, so the scales are set and director is flipped back to false
                        // within this call.
                        director = true;
                        StartCoroutine(ToggleSwitchScales());
                        StartCoroutine(popper());
                        // Swapping showGUI makes the next OnGUI pass draw the switcheroff button.
                        showGUI = false;
                    }
                }
                else if (!showGUI)
                {
                    if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 1.087f) - (UnityEngine.Screen.width / 1.15f)), (UnityEngine.Screen.height / 2.58f), ((int) (UnityEngine.Screen.width / 8)), ((int) (UnityEngine.Screen.width / 8))), string.Empty, switcheroff))
                    {
                        // ToggleSwitchScales reads this false value, restores x = 1 on all four
                        // objects and leaves director true.
                        director = false;
                        StartCoroutine(ToggleSwitchScales());
                        StartCoroutine(popper());
                        showGUI = true;
                    }
                }
            }
            else if (UnityEngine.Screen.width < UnityEngine.Screen.height)
            {
                if (showGUI)
                {
                    // Same position as in landscape; a 768-wide portrait screen gives a 128 pixel
                    // square.
                    if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 1.087f) - (UnityEngine.Screen.width / 1.15f)), (UnityEngine.Screen.height / 2.58f), ((int) (UnityEngine.Screen.width / 6)), ((int) (UnityEngine.Screen.width / 6))), string.Empty, switcheron))
                    {
                        director = true;
                        StartCoroutine(ToggleSwitchScales());
                        StartCoroutine(popper());
                        showGUI = false;
                    }
                }
                else if (!showGUI)
                {
                    if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 1.087f) - (UnityEngine.Screen.width / 1.15f)), (UnityEngine.Screen.height / 2.58f), ((int) (UnityEngine.Screen.width / 6)), ((int) (UnityEngine.Screen.width / 6))), string.Empty, switcheroff))
                    {
                        director = false;
                        StartCoroutine(ToggleSwitchScales());
                        StartCoroutine(popper());
                        showGUI = true;
                    }
                }
            }
    }
    /// <summary>
    /// Uses director as the side to switch to: true sets localScale.x to -1 on all four objects,
    /// false sets it to 1, and director is then inverted; y and z are kept. All four switch objects
    /// must be assigned.
    /// </summary>
    public virtual IEnumerator  ToggleSwitchScales (){
            if (director)
            {
                director = false;
                var scaleX1 = -1;
                var scale1 = switch1.transform.localScale;
                scale1.x = scaleX1;
                switch1.transform.localScale = scale1;
                var scaleX2 = -1;
                var scale2 = switch2.transform.localScale;
                scale2.x = scaleX2;
                switch2.transform.localScale = scale2;
                var scaleX3 = -1;
                var scale3 = switch3.transform.localScale;
                scale3.x = scaleX3;
                switch3.transform.localScale = scale3;
                var scaleX4 = -1;
                var scale4 = switch4.transform.localScale;
                scale4.x = scaleX4;
                switch4.transform.localScale = scale4;
                yield return new UnityEngine.WaitForSeconds(1);
            }
            else if (!director)
            {
                director = true;
                var scaleX1 = 1;
                var scale1 = switch1.transform.localScale;
                scale1.x = scaleX1;
                switch1.transform.localScale = scale1;
                var scaleX2 = 1;
                var scale2 = switch2.transform.localScale;
                scale2.x = scaleX2;
                switch2.transform.localScale = scale2;
                var scaleX3 = 1;
                var scale3 = switch3.transform.localScale;
                scale3.x = scaleX3;
                switch3.transform.localScale = scale3;
                var scaleX4 = 1;
                var scale4 = switch4.transform.localScale;
                scale4.x = scaleX4;
                switch4.transform.localScale = scale4;
                yield return new UnityEngine.WaitForSeconds(1);
            }
    }
    public virtual IEnumerator  popper (){
        // PopAudio must have an AudioSource, which stays enabled for one second after each tap.
        PopAudio.GetComponent<UnityEngine.AudioSource>().enabled = true;
        yield return new UnityEngine.WaitForSeconds(1);
        PopAudio.GetComponent<UnityEngine.AudioSource>().enabled = false;
    }
}
