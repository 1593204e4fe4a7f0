/*
 * Runs the engine's steam show from an on-screen button and keeps the screen orientation matched
 * to the device. A press starts EmitSmokeSequence as a coroutine, which turns the smoke and steam
 * emitters and two audio sources on and off in timed phases. FixedUpdate copies the device
 * orientation to the screen setting independently of the button.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SteamSequencer : MonoBehaviour
{
    public GameObject choof;

    public GameObject steamclose;

    public ParticleEmitter smoke;

    public ParticleEmitter steam1;

    public ParticleEmitter steam2;

    public float ReservedValueA;

    public float ReservedValueB;

    public float ReservedValueC;

    public GUIStyle customButton;

    public GUIStyle customButton2;

    public AudioClip audio1;

    public Texture buttonTexture;

    public Vector3 offset;

    public bool clampToScreen;

    public float clampBorderSize;

    public bool useMainCamera;

    public Camera cameraToUse;

    private Camera cam;

    private Vector3 screenPos;

    /// <summary>
    /// Unity applies serialized inspector values after construction, so these are only defaults for
    /// newly added components.
    /// </summary>
    public SteamSequencer()
    {
        offset = Vector3.up;
        clampBorderSize = 0.05f;
        useMainCamera = true;
    }

    public virtual void FixedUpdate()
    {
        // Face-up, face-down and unknown device orientations match no branch, so the screen keeps
        // its last orientation.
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
        // Square button one eighth of the width per side; at 1024x768 it sits at x 85.3 (512 minus
        // 426.7) and y 548.6, 128 pixels wide.
        if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 2.4f, Screen.height / 1.4f, Screen.width / 8, Screen.width / 8), string.Empty, customButton))
        {
            StartCoroutine_Auto(EmitSmokeSequence());
        }
        // Drawn after the first button at the same rect with customButton2, so it layers over it;
        // its return value is ignored.
        GUI.Button(new Rect(Screen.width / 2 - Screen.width / 2.4f, Screen.height / 1.4f, Screen.width / 8, Screen.width / 8), string.Empty, customButton2);
    }

    public virtual IEnumerator EmitSmokeSequence()
    {
        // Replaces whatever smoke held with the first ParticleEmitter on this object or its
        // children.
        smoke = (ParticleEmitter) GetComponentInChildren(typeof(ParticleEmitter));
        animation.CrossFade("loop");
        steamclose.audio.enabled = false;
        smoke.emit = true;
        steam1.emit = true;
        steam2.emit = true;
        choof.audio.enabled = true;
        // Phase one lasts 84 seconds; the steam emitters stop 2 seconds after the smoke, 86
        // seconds after the press.
        yield return new WaitForSeconds(84f);
        smoke.emit = false;
        steamclose.audio.enabled = true;
        choof.audio.enabled = false;
        yield return new WaitForSeconds(2f);
        steam1.emit = false;
        steam2.emit = false;
        steamclose.audio.enabled = true;
    }
}
