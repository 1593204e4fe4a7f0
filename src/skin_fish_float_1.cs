/// <summary>
/// Places a fixed 180 by 100 pixel button over this GameObject's on-screen position. When tapped,
/// it plays mySound and gives the other object a randomly chosen material. Start picks the camera
/// once, Update projects this object's position plus offset to screen pixels each frame (optionally
/// clamped to the screen), and OnGUI draws the button at that point. FixedUpdate keeps the screen
/// orientation matched to the device.
/// </summary>
[System.Serializable]
public class skin_fish_float_1 : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject other = default(UnityEngine.GameObject);
    public UnityEngine.Component currentRenderer = default(UnityEngine.Component);
    public UnityEngine.GUIStyle customButton = default(UnityEngine.GUIStyle);
    public UnityEngine.Material[] materials = default(UnityEngine.Material[]);
    public UnityEngine.Texture2D buttonImage = default(UnityEngine.Texture2D);
    public UnityEngine.AudioClip mySound = default(UnityEngine.AudioClip);
    public UnityEngine.Texture buttonTexture = default(UnityEngine.Texture);
    public UnityEngine.Vector3 offset = UnityEngine.Vector3.up;
    public bool clampToScreen = false;
    public float clampBorderSize = 0.05f;
    public bool useMainCamera = true;
    public UnityEngine.Camera cameraToUse = default(UnityEngine.Camera);
    public UnityEngine.GUISkin myButtonScript = default(UnityEngine.GUISkin);
    private UnityEngine.Camera cam = default(UnityEngine.Camera);
    private UnityEngine.Vector3 screenPos = default(UnityEngine.Vector3);
    public virtual void  Start (){
        // Chosen once; cam must be non-null before Update runs, so with useMainCamera off,
        // cameraToUse has to be assigned.
        if (useMainCamera)
            cam = UnityEngine.Camera.main;
        else
            cam = cameraToUse;
    }
    public virtual void  Update (){
        if (clampToScreen)
        {
            // Working in camera space lets a point behind the camera be pushed to at least one
            // unit in front of it, so its projection stays on the visible side; offset is then
            // added in camera space rather than world space.
            var relativePosition = cam.transform.InverseTransformPoint(transform.position);
            relativePosition.z = UnityEngine.Mathf.Max(relativePosition.z, 1.0f);
            screenPos = cam.WorldToScreenPoint(cam.transform.TransformPoint(relativePosition + offset));
            // The limits are in pixels and account for the button's 180 by 100 size, drawn from 100
            // px left of the point and 50 px above it, plus clampBorderSize; on a 1024 by 768
            // screen, x stays within 100.05 to 943.95 and y within 50.05 to 717.95.
            screenPos = new UnityEngine.Vector3(UnityEngine.Mathf.Clamp(screenPos.x, clampBorderSize + 100, (UnityEngine.Screen.width - (clampBorderSize + 80))), UnityEngine.Mathf.Clamp(screenPos.y, clampBorderSize + 50, (UnityEngine.Screen.height - (clampBorderSize + 50))), screenPos.z);
        }
        else
            screenPos = cam.WorldToScreenPoint(transform.position + offset);
    }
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
        // Screen points count y from the bottom and GUI rects count it from the top, hence height
        // minus screenPos.y. The rect starts 100 px left of the point and 50 px above it, so a
        // point at (500, 300) on a 768-high screen gives a rect at (400, 418).
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(screenPos.x - 100, (UnityEngine.Screen.height - screenPos.y) - 50, 180, 100), string.Empty, customButton))
        {
            click();
        }
    }
    public virtual void  click (){
        GetComponent<UnityEngine.AudioSource>().PlayOneShot(mySound);
        // Random.Range with ints excludes the upper bound, so any index from 0 to Length-1 can be
        // chosen, including the current material; an empty array makes the index out of range.
        other.renderer.material = materials[UnityEngine.Random.Range(0, materials.Length)];
    }
}
