/*
 * Draws a flip button for this object whose form depends on whether the SwitchCameras2 component
 * under CameraRotater/MainCamera/CameraSelector reports CameraOn. With the camera on, the button
 * tracks the object's projected screen position, which Update recomputes each frame through the
 * camera chosen in Start. With it off, a smaller fixed button is shown instead. Either press
 * mirrors the object's x scale and plays mySound, and FixedUpdate matches the iPhone screen
 * orientation to the device's orientation.
 */
using UnityEngine;

	[System.Serializable]
	public class GUI_Button3  : MonoBehaviour
	{
	public bool director;
public GameObject other; 
public GUIStyle customButton;
public GUIStyle customButton2;
public float ButtonYDivisor;
public float ButtonXOffset;
public float SecondButtonXDivisor;
public float SecondButtonYDivisor;
public AudioClip mySound;
public Vector3 offset = Vector3.up;				
public bool clampToScreen = false;				
public float clampBorderSize = 0.05f;			
public bool useMainCamera = true;				
public Camera cameraToUse;
public GUISkin myButtonScript;
private Camera cam;
private Vector3 screenPos;

/// <summary>
/// Update projects through cam, so the camera has to be chosen here first.
/// </summary>
public void Start() {
	if(useMainCamera){
		cam = Camera.main;
	}else{
		cam = cameraToUse;	
	} 
}

public void Update() {
	                                                                   	
	if(clampToScreen){
		Vector3 relativePos = cam.transform.InverseTransformPoint(transform.position);
		// Keeps the point at least one unit in front of the camera, so an object behind it still
		// projects to a usable screen position.
		relativePos.z = Mathf.Max(relativePos.z, 1.0f);
		screenPos = cam.WorldToScreenPoint(cam.transform.TransformPoint(relativePos + offset));
		// Fixed margins of 180 and 100 pixels apply at the right and top; on a 960 by 640 screen,
		// x stays within 0.05 to 779.95.
		screenPos = new Vector3(Mathf.Clamp(screenPos.x, clampBorderSize, Screen.width - (clampBorderSize + 180)), 
								Mathf.Clamp(screenPos.y, clampBorderSize, (Screen.height - (clampBorderSize+100))), 
								screenPos.z);
	}else{
		screenPos = cam.WorldToScreenPoint(transform.position + offset);
	}
}
	public void FixedUpdate (){
	    if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && 
	        iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
	        iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
	 
	    if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && 
	        iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
	        iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
	 
	    if (Input.deviceOrientation == DeviceOrientation.Portrait && 
	        iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait)
	        iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
	 
	    if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && 
	        iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown)
	        iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
	}

public void OnGUI() {
		// The camera selector is looked up again on every OnGUI call, so a change to CameraOn
		// shows up on the next GUI pass.
		SwitchCameras2 camz = GameObject.Find ("CameraRotater/MainCamera/CameraSelector").GetComponent ("SwitchCameras2") as SwitchCameras2;
		
		if(camz.CameraOn){
			// The tracking button is Screen.height / 6 in integer division, for example 106 pixels
			// on a 640-high screen, offset from the projected point by ButtonXOffset and
			// Screen.height / ButtonYDivisor.
			if(GUI.Button(new Rect(screenPos.x-ButtonXOffset, Screen.height-screenPos.y + Screen.height/ButtonYDivisor, Screen.height/6, Screen.height/6), string.Empty, customButton)) { test(); 
			audio.PlayOneShot(mySound);

			}
		}else if(!camz.CameraOn){
			// This button ignores the object's position: on a 960 by 640 screen, divisors of 2 and
			// 4 place it at (480, 160) with a side of 640 / 12 = 53 pixels.
			if(GUI.Button(new Rect(Screen.width/SecondButtonXDivisor, Screen.height/SecondButtonYDivisor, Screen.height/12, Screen.height/12), string.Empty, customButton2)) { test(); 
			audio.PlayOneShot(mySound);
			}
		}
}

	/// <summary>
	/// Each call alternates director and sets x scale to -1 or 1 to match, mirroring the object
	/// while keeping its y and z scale.
	/// </summary>
	public void test () {


		if (director) {
		
			director=false;
			Vector3 vect = transform.localScale;
			vect.x = -1;
			transform.localScale = vect;  				 				
		}
		
		else if (!director) {
		
			director=true;
			Vector3 vect = transform.localScale;
			vect.x = 1;
			transform.localScale = vect; 
   		}

	}


	public void Main () {

	}

	}
