/*
 * Copies the device orientation into the iPhone screen orientation every physics step. It draws a
 * top-right button that enables the bws object's audio component for five seconds, with a second,
 * slightly larger styled button drawn around it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class whistle : MonoBehaviour
{
    public GameObject bws;
    public float dddd;
    public float eeee;
    public float ffff;

    public GUIStyle customButton;
    public GUIStyle customButton2;
    public AudioClip audio1;
    public Texture buttonTexture;
    public Vector3 offset = Vector3.up;
    public bool clampToScreen = false;
    public float clampBorderSize = 0.05f;
    public bool useMainCamera = true;
    public Camera cameraToUse;
    private Camera cam;
    private Vector3 screenPos;


    public void FixedUpdate()
    {
        if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
        }
        if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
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

    public void OnGUI()
    {
      
        // On a 1200x800 screen this gives x = 1200 - 150 = 1050, y = 800/24 = 33 (integer
        // division) and a side of 1200/12 = 100 px.
        if (GUI.Button(new Rect(Screen.width - Screen.width / 8, Screen.height / 24, (Screen.width / 12), (Screen.width / 12)), string.Empty, customButton))
            StartCoroutine(test());
		
      // Shifted up and left by Screen.width/dddd and 10% larger, so dddd must be nonzero. With
      // dddd at 100, the 1200-wide example gives x 1038, y 21 and a side of 110. Its click result
      // is discarded.
      GUI.Button(new Rect(Screen.width - Screen.width / 8-Screen.width/dddd, Screen.height / 24-Screen.width/dddd, Screen.width / 12*(1.1f), Screen.width / 12*(1.1f)), string.Empty, customButton2);
    
    }

    public IEnumerator test()
    {
       
        ((Behaviour)bws.audio).enabled = true;
        // Clicks within five seconds overlap, and the earliest coroutine still turns the component
        // off five seconds after its own click.
        yield return new WaitForSeconds(5);


        ((Behaviour)bws.audio).enabled = false;
        
    }
}
