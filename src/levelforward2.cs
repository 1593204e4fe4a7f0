/*
 * Shows one button that plays this object's audio clip to the end and then loads the scene named
 * by levelforward, and keeps the screen orientation in step with the device.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class levelforward2 : MonoBehaviour
{
    public string levelforward;

    public Texture2D buttonImage;

    public GUIStyle customButton;

    public GUISkin myButtonScript;

    public AudioClip mySound;

    /// <summary>
    /// Face-up, face-down and unknown device orientations match no branch, leaving the screen
    /// orientation as it was.
    /// </summary>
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
        // Fixed pixel rect at 850, 400, 200 by 100, so it does not scale with the screen size.
        if (GUI.Button(new Rect(850f, 400f, 200f, 100f), string.Empty, customButton))
        {
            StartCoroutine_Auto(StartLevel());
        }
    }

    public virtual IEnumerator StartLevel()
    {
        audio.Play();
        // Checks about once per frame until the clip ends; if nothing is playing, the loop is
        // skipped and the scene loads at once.
        while (audio.isPlaying)
        {
            yield return new WaitForSeconds(0f);
        }
        Application.LoadLevel(levelforward);
    }
}
