/// <summary>
/// Draws one centred image button whose size and position scale with the screen, and loads the
/// scene named by levelforward as soon as it is tapped, with no sound or delay. FixedUpdate keeps
/// the screen orientation in step with the device's four upright and landscape orientations, and
/// changes it only when they differ.
/// </summary>
[System.Serializable]
public class PageLinkButton : UnityEngine.MonoBehaviour
{
    public float ButtonXDivisor = default(float);
    public float ButtonYDivisor = default(float);
    public float ButtonWidthDivisor = default(float);
    public UnityEngine.GUIStyle customButton = default(UnityEngine.GUIStyle);
    public string levelforward = default(string);
    /// <summary>
    /// Checked on the physics tick; a face-up, face-down or unknown device reading matches none of
    /// the cases, so the current orientation stays.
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
        // x is half the width less width/ButtonXDivisor and y is half the height less
        // height/ButtonYDivisor; the button is width/ButtonWidthDivisor wide and half that high,
        // so a 1024-wide screen with divisor 8 gives 128 by 64.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width / 2) - (UnityEngine.Screen.width / ButtonXDivisor), (UnityEngine.Screen.height / 2) - (UnityEngine.Screen.height / ButtonYDivisor), UnityEngine.Screen.width / ButtonWidthDivisor, UnityEngine.Screen.width / (ButtonWidthDivisor * 2)), string.Empty, customButton))
            UnityEngine.Application.LoadLevel(levelforward);
    }
}
