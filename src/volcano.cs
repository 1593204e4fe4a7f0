/*
 * Tracks a screen position for the object each frame, optionally clamped to the screen edges. Each
 * physics step it copies the device orientation into the iPhone screen orientation. It also draws
 * a button that toggles the particle emitter together with a one-shot sound.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class volcano : MonoBehaviour
{
public int explosiontime=2;
public GUIStyle customButton;
public AudioClip audio1;
public Texture buttonTexture;
public Vector3 offset = Vector3.up;
public bool clampToScreen = false;
public float clampBorderSize = 0.05f;
public bool useMainCamera = true;
public Camera cameraToUse;
private Camera cam;
private Vector3 screenPos;
	
	public void Start ()
{
	// The camera is chosen once here; Update reads cam every frame, so changing useMainCamera
	// later has no effect.
	if(useMainCamera)
		cam = Camera.main;		
	else
	cam = cameraToUse;
}

	
	public void Update ()
{
		if(clampToScreen)
		{
			Vector3 relativePosition = cam.transform.InverseTransformPoint(transform.position);
			// Keeps the point at least one unit in front of the camera before projecting; the
			// offset is then added in camera space.
			relativePosition.z = Mathf.Max(relativePosition.z, 1.0f);
			screenPos = cam.WorldToScreenPoint(cam.transform.TransformPoint(relativePosition + offset));
			// Clamps so the whole texture fits: on an 800-wide screen with a 64 px texture and a
			// 0.05 border, x stays within 0.05 to 735.95.
			screenPos = new Vector3( Mathf.Clamp(screenPos.x, clampBorderSize, Screen.width - (clampBorderSize + buttonTexture.width)), 
									 Mathf.Clamp(screenPos.y, clampBorderSize, Screen.height - (clampBorderSize + buttonTexture.height)),
					                 screenPos.z);							
		}
		else
		screenPos = cam.WorldToScreenPoint(transform.position + offset);
}
	
	
	public void FixedUpdate ()
{  
    // Only the four portrait and landscape readings change the orientation; face-up, face-down and
    // unknown readings leave it as it was.
    if(Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
        }
     if(Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
        }
      if(Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
        }
         if(Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
        }
}


	public void OnGUI ()
    {
       
        if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 1.4f, (Screen.width / 5), (Screen.height / 4)), string.Empty, customButton))
         StartCoroutine(test());
		 
	}
	
	
	public IEnumerator test(){
		// A click while emitting stops emission at once; otherwise the emitter runs with a sound
		// for one second, then stops.
		if(this.particleEmitter.emit)
			this.particleEmitter.emit = false;
		else if(!this.particleEmitter.emit)
		{
			this.particleEmitter.emit = true;
	this.audio.PlayOneShot(audio1);
			yield return new WaitForSeconds(1);
			this.particleEmitter.emit = false;
		}
	}
}
