/*
 * Switches between two cameras from an on-screen button, and matches the legacy iPhoneSettings
 * screen orientation to landscape device turns. Start shows camera1, and each click calls
 * ToggleCameras, with CameraOn tracking which camera is live.
 */
using UnityEngine;
using System;

[Serializable]
public class SwitchCameras2 : MonoBehaviour
{
	public bool CameraOn = false;
	public float XDivisorB;
	public float XDivisorA;
	public float SizeDivisor;
	public float YDivisor;
	public Camera camera1;
	public Camera camera2;
	public GUIStyle customButton;
	public GUIStyle customButton2;

	public void Start() 
	{
		camera1.enabled = true;
		camera2.enabled = false;
		CameraOn = true;
	}
 
	public void FixedUpdate() 
	{
		// Only the two landscape readings are followed. Portrait, face-up and other orientations
		// leave the screen orientation as it is.
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft )     
		{
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
		}
  
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)     
		{
			iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
		}
	}

	public void OnGUI()
	{
		// For example, a 1024x768 screen with XDivisorA 1.2, XDivisorB 1.5, YDivisor 2 and
		// SizeDivisor 6 gives x ≈ 853.3 - 682.7 ≈ 171, y = 384 and a 128-pixel square.
		if (GUI.Button(new Rect(Screen.width/XDivisorA - Screen.width/XDivisorB, Screen.height/YDivisor, Screen.height/SizeDivisor , Screen.height/SizeDivisor), "", customButton)) ToggleCameras();
		// This is drawn after the first button in the same rect, so customButton2 renders over it,
		// and its return value is not checked.
		GUI.Button(new Rect(Screen.width/XDivisorA - Screen.width/XDivisorB, Screen.height/YDivisor, Screen.height/SizeDivisor , Screen.height/SizeDivisor), "", customButton2);
	}
 
 	public void ToggleCameras()
 	{
		if (CameraOn)
		{
			camera1.enabled = false;
	        camera2.enabled = true;
	        CameraOn = false;
		}
		else if (!CameraOn)
		{
			camera1.enabled = true;
			camera2.enabled = false;
			CameraOn = true;
		}
 	} 
}
