using System;
using UnityEngine;

[Serializable]
public class forward_obstacle15 : MonoBehaviour
{
    public GameObject Car;

    public GameObject Trailerb;

    public GameObject Trailerb2;

    public virtual void FixedUpdate()
    {
        bool flag = Input.deviceOrientation == DeviceOrientation.LandscapeLeft && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeLeft;
        if (flag)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeLeft;
        }
        bool flag2 = Input.deviceOrientation == DeviceOrientation.LandscapeRight && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.LandscapeRight;
        if (flag2)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.LandscapeRight;
        }
        bool flag3 = Input.deviceOrientation == DeviceOrientation.Portrait && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.Portrait;
        if (flag3)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.Portrait;
        }
        bool flag4 = Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown && iPhoneSettings.screenOrientation != iPhoneScreenOrientation.PortraitUpsideDown;
        if (flag4)
        {
            iPhoneSettings.screenOrientation = iPhoneScreenOrientation.PortraitUpsideDown;
        }
    }

    public virtual void Update()
    {
        bool flag = this.Car != null;
        if (flag)
        {
            this.Car.transform.Translate(0f, 0f, Time.deltaTime * 10f);
        }
        bool flag2 = this.Trailerb != null;
        if (flag2)
        {
            this.Trailerb.transform.Translate(0f, 0f, Time.deltaTime * 10f);
        }
        bool flag3 = this.Trailerb2 != null;
        if (flag3)
        {
            this.Trailerb2.transform.Translate(0f, 0f, Time.deltaTime * 10f);
        }
    }
}
