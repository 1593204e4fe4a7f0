/*
 * Draws a level-select button centred on the screen from Inspector-set divisors, plus a larger
 * second button up and to the left of it, and keeps the screen orientation matched to how the
 * device is held. Tapping the first button starts StartLevel, which plays the AudioSource on this
 * GameObject, waits until it stops and then loads the scene named by levelforward. The second
 * button is drawn with customButton2, but its click runs no code.
 */
using System.Collections;

[System.Serializable]
public class LevelSelectButton : UnityEngine.MonoBehaviour
{
    public float ButtonXDivisor = default(float);
    public float ButtonYDivisor = default(float);
    public float ButtonWidthDivisor = default(float);
    public float SecondButtonXDivisor = default(float);
    public float SecondButtonYDivisor = default(float);
    public float SecondButtonSizeDivisor = default(float);
    public UnityEngine.AudioClip mySound = default(UnityEngine.AudioClip);
    public UnityEngine.GUIStyle customButton = default(UnityEngine.GUIStyle);
    public UnityEngine.GUIStyle customButton2 = default(UnityEngine.GUIStyle);
    public string levelforward = default(string);
    /// <summary>
    /// Runs on the physics tick and sets the screen orientation only when the device reports one of
    /// the four upright or landscape orientations and it differs from the current one; face-up,
    /// face-down and unknown readings leave the orientation unchanged.
    /// </summary>
    public virtual void  FixedUpdate (){
        if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeLeft && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.LandscapeLeft)
            UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.LandscapeLeft;
        if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeRight && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.LandscapeRight)
            UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.LandscapeRight;
        if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.Portrait && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.Portrait)
            UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.Portrait;
        if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.PortraitUpsideDown && UnityEngine.iPhoneSettings.screenOrientation != UnityEngine.iPhoneScreenOrientation.PortraitUpsideDown)
            UnityEngine.iPhoneSettings.screenOrientation = UnityEngine.iPhoneScreenOrientation.PortraitUpsideDown;
    }
    public virtual void  OnGUI (){
        // Screen.width / 2 is integer division and the rest is float. On a 1024 by 768 screen with
        // ButtonXDivisor 4, ButtonYDivisor 4 and ButtonWidthDivisor 4, the rect is x 256, y 192,
        // 256 wide and 128 high; the height is always half the width.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width / 2) - (UnityEngine.Screen.width / ButtonXDivisor), (UnityEngine.Screen.height / 2) - (UnityEngine.Screen.height / ButtonYDivisor), UnityEngine.Screen.width / ButtonWidthDivisor, UnityEngine.Screen.width / (ButtonWidthDivisor * 2)), string.Empty, customButton))
        {
            int levelnow = (int) UnityEngine.PlayerPrefs.GetInt("levelunlocked");
            StartCoroutine(StartLevel());
        }
        // Uses the first button's origin, moved left by width/SecondButtonXDivisor and up by
        // height/SecondButtonYDivisor, and grows both sides by width/SecondButtonSizeDivisor, so
        // it overlaps and frames the first button.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - (UnityEngine.Screen.width / ButtonXDivisor)) - (UnityEngine.Screen.width / SecondButtonXDivisor), ((UnityEngine.Screen.height / 2) - (UnityEngine.Screen.height / ButtonYDivisor)) - (UnityEngine.Screen.height / SecondButtonYDivisor), (UnityEngine.Screen.width / ButtonWidthDivisor) + (UnityEngine.Screen.width / SecondButtonSizeDivisor), (UnityEngine.Screen.width / (ButtonWidthDivisor * 2)) + (UnityEngine.Screen.width / SecondButtonSizeDivisor)), string.Empty, customButton2))
        {
        }
    }
    public virtual IEnumerator  StartLevel (){
        GetComponent<UnityEngine.AudioSource>().Play();
        // Polls once per frame while the clip plays, so the scene changes only after the sound has
        // finished; the clip is whichever one is set on the AudioSource component.
        while (GetComponent<UnityEngine.AudioSource>().isPlaying)
            yield return new UnityEngine.WaitForSeconds(0);
        UnityEngine.Application.LoadLevel(levelforward);
    }
}
