/*
 * Draws a square replay button centred from Inspector-set divisors, and a second, purely visual
 * button beside it whose click result is ignored. Tapping the first button plays this GameObject's
 * AudioSource and loads the scene named by levelforward once the sound ends.
 */
using System.Collections;

[System.Serializable]
public class playagain : UnityEngine.MonoBehaviour
{
    public float ButtonXDivisor = default(float);
    public float ButtonYDivisor = default(float);
    public float ButtonWidthDivisor = default(float);
    public float SecondButtonXDivisor = default(float);
    public float SecondButtonYDivisor = default(float);
    public float SecondButtonSizeDivisor = default(float);
    public string levelforward = default(string);
    public UnityEngine.AudioClip mySound = default(UnityEngine.AudioClip);
    public UnityEngine.GUIStyle customButton = default(UnityEngine.GUIStyle);
    public UnityEngine.GUIStyle customButton2 = default(UnityEngine.GUIStyle);
    public virtual void  OnGUI (){
        // Width and height are both width/ButtonWidthDivisor, so the button is square; a 1024-wide
        // screen with divisor 8 gives 128 by 128.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width / 2) - (UnityEngine.Screen.width / ButtonXDivisor), (UnityEngine.Screen.height / 2) - (UnityEngine.Screen.height / ButtonYDivisor), UnityEngine.Screen.width / ButtonWidthDivisor, UnityEngine.Screen.width / ButtonWidthDivisor), string.Empty, customButton))
        {
            StartCoroutine(StartLevel());
        }
        // Moved left and up from the first button, with both sides reduced by
        // height/SecondButtonSizeDivisor; a large divisor keeps it close to the first button's
        // size.
        UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - (UnityEngine.Screen.width / ButtonXDivisor)) - (UnityEngine.Screen.width / SecondButtonXDivisor), ((UnityEngine.Screen.height / 2) - (UnityEngine.Screen.height / ButtonYDivisor)) - (UnityEngine.Screen.height / SecondButtonYDivisor), (UnityEngine.Screen.width / ButtonWidthDivisor) - (UnityEngine.Screen.height / SecondButtonSizeDivisor), (UnityEngine.Screen.width / ButtonWidthDivisor) - (UnityEngine.Screen.height / SecondButtonSizeDivisor)), string.Empty, customButton2);
    }
    public virtual IEnumerator  StartLevel (){
        GetComponent<UnityEngine.AudioSource>().Play();
        // Waits one frame at a time until the clip stops, then changes the scene.
        while (GetComponent<UnityEngine.AudioSource>().isPlaying)
            yield return new UnityEngine.WaitForSeconds(0);
        UnityEngine.Application.LoadLevel(levelforward);
    }
}
