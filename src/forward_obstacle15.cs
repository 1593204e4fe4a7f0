/*
 * Moves a car and two trailers forward along their own Z axes at a fixed 10 units per second each
 * frame, skipping any that are unset or destroyed, while FixedUpdate keeps the screen orientation
 * matched to the device's portrait and landscape poses.
 */
using System;
using UnityEngine;

[Serializable]
public class forward_obstacle15 : MonoBehaviour
{
    public GameObject Car;

    public GameObject Trailerb;

    public GameObject Trailerb2;

    /// <summary>
    /// Writes the screen orientation only when it differs from a matching device pose; face-up,
    /// face-down and unknown change nothing.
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

    public virtual void Update()
    {
        // Unity's null check also covers destroyed objects, so removing one vehicle stops only
        // that one.
        if (this.Car != null)
        {
            // Scaled by frame time, so speed holds across frame rates: at 60 fps, 10 x 1/60 ≈ 0.17
            // units per frame.
            this.Car.transform.Translate(0f, 0f, Time.deltaTime * 10f);
        }
        if (this.Trailerb != null)
        {
            this.Trailerb.transform.Translate(0f, 0f, Time.deltaTime * 10f);
        }
        if (this.Trailerb2 != null)
        {
            this.Trailerb2.transform.Translate(0f, 0f, Time.deltaTime * 10f);
        }
    }
}
