/*
 * Lays out the instructions screen for the current screen shape, with two buttons that each play
 * mySound and load a scene, and keeps the screen orientation in step with the device. OnGUI picks
 * landscape or portrait geometry on every pass from the screen size, so a rotation applied by
 * FixedUpdate changes the layout on the next pass.
 */
using System;
using UnityEngine;

[Serializable]
public class instructions : MonoBehaviour
{
    /// <summary>
    /// Start button in landscape: x is width over the X divisor, y is height over the Y divisor,
    /// and each side is width over the size divisor.
    /// </summary>
    public float LandscapeStartXDivisor;

    public float LandscapeStartYDivisor;

    public float LandscapeStartSizeDivisor;

    public float PortraitStartXDivisor;

    public float PortraitStartYDivisor;

    public float PortraitStartSizeDivisor;

    public AudioClip mySound;

    public GUIStyle customButtonMenu;

    public GUIStyle customButtonStart;

    public GUIStyle Instructions;

    public virtual void FixedUpdate()
    {
        if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
        }
        if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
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

    public virtual void OnGUI()
    {
        // Only width greater than height counts as landscape; a square screen takes the portrait
        // branch.
        if (Screen.width > Screen.height)
        {
            // Bottom-right button a quarter of the width wide; at 1024x768 its rect is 768, 659,
            // 256, 102, all from integer division.
            if (GUI.Button(new Rect(Screen.width - Screen.width / 4, Screen.height - Screen.height / 7, Screen.width / 4, Screen.width / 10), string.Empty, customButtonMenu))
            {
                // Needs an AudioSource on this object; the scene load is requested right after
                // PlayOneShot is called.
                audio.PlayOneShot(mySound);
                Application.LoadLevel("Start");
            }
            if (GUI.Button(new Rect(Screen.width / LandscapeStartXDivisor, Screen.height / LandscapeStartYDivisor, Screen.width / LandscapeStartSizeDivisor, Screen.width / LandscapeStartSizeDivisor), string.Empty, customButtonStart))
            {
                audio.PlayOneShot(mySound);
                Application.LoadLevel("Menu");
            }
            // Full-screen instructions image drawn as a button whose return value is ignored.
            GUI.Button(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, Instructions);
        }
        else
        {
            if (GUI.Button(new Rect(Screen.width - Screen.width / 4, Screen.height - Screen.height / 7, Screen.width / 4, Screen.width / 10), string.Empty, customButtonMenu))
            {
                audio.PlayOneShot(mySound);
                Application.LoadLevel("Start");
            }
            if (GUI.Button(new Rect(Screen.width / PortraitStartXDivisor, Screen.height / PortraitStartYDivisor, Screen.width / PortraitStartSizeDivisor, Screen.width / PortraitStartSizeDivisor), string.Empty, customButtonStart))
            {
                audio.PlayOneShot(mySound);
                Application.LoadLevel("Menu");
            }
            // Portrait image starts a quarter of the way down with a height of three quarters of
            // the width; at 768x1024 it spans y 256 to 832.
            GUI.Button(new Rect(0f, Screen.height / 4, Screen.width, Screen.width * 0.75f), string.Empty, Instructions);
        }
    }
}
