using System;
using UnityEngine;

[Serializable]
public class forward_multi9 : MonoBehaviour
{
    public bool showGUI;

    public float trainspeed = 5;

    public float ButtonXScale;

    public GameObject techno;

    public GUISkin prettify;

    public float UnusedScaleG;

    public float ScrollbarYDivisor;

    public float ScrollbarWidthDivisor;

    public float ScrollbarHeightDivisor;

    public float ButtonYDivisor;

    public float UnusedScaleN;

    public float ButtonXOffsetDivisor;

    public AudioClip clickfile;

    public bool operate;

    public bool operateb;

    public GameObject Locomotive;

    public GameObject Trailer;

    public GameObject Trailer2;

    public GameObject Trailer3;

    public GameObject Trailer4;

    public GameObject Trailer5;

    public GameObject Wheel1;

    public GameObject Wheel2;

    public GameObject Wheel3;

    public ParticleEmitter SteamParticles;

    public ParticleEmitter SteamParticles2;

    public GUIStyle customButton;

    public GUIStyle customButton_stop;

    public GUIStyle customButton_exit;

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

    public virtual void OnGUI()
    {
        bool @bool = true;
        GUI.skin = this.prettify;
        bool flag = this.showGUI == @bool;
        if (flag)
        {
            bool flag2 = Screen.width > Screen.height;
            if (flag2)
            {
                this.trainspeed = GUI.VerticalScrollbar(new Rect((float)(Screen.width - Screen.width / 8), (float)Screen.height / this.ScrollbarYDivisor, (float)Screen.width / this.ScrollbarWidthDivisor, (float)Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                this.prettify.verticalScrollbar.fixedWidth = (float)(Screen.width / 8);
                this.prettify.verticalScrollbar.padding.left = Screen.width / -200;
                this.prettify.verticalScrollbar.fixedHeight = (float)Screen.height / 1.5f;
                this.prettify.verticalScrollbarThumb.fixedWidth = (float)(Screen.width / 8);
                this.prettify.verticalScrollbarThumb.fixedHeight = (float)(Screen.width / 16);
                bool flag3 = GUI.Button(new Rect((float)Screen.width / this.ButtonXScale - (float)Screen.width / this.ButtonXOffsetDivisor, (float)Screen.height / this.ButtonYDivisor, (float)(Screen.width / 8), (float)(Screen.width / 8)), string.Empty, this.customButton);
                bool flag4 = flag3;
                if (flag4)
                {
                    this.test();
                    this.showGUI = false;
                }
                bool flag5 = GUI.Button(new Rect((float)(Screen.width - Screen.width / 6), (float)(Screen.height / 100), (float)(Screen.width / 6), (float)(Screen.width / 8)), string.Empty, this.customButton_exit);
                if (flag5)
                {
                    this.audio.PlayOneShot(this.clickfile);
                    Application.LoadLevel("Menu");
                }
            }
            else
            {
                bool flag6 = Screen.width < Screen.height;
                if (flag6)
                {
                    this.trainspeed = GUI.VerticalScrollbar(new Rect((float)(Screen.width - Screen.width / 6), (float)Screen.height / this.ScrollbarYDivisor, (float)Screen.width / this.ScrollbarWidthDivisor, (float)Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                    this.prettify.verticalScrollbar.padding.left = Screen.width / -24;
                    this.prettify.verticalScrollbar.fixedWidth = (float)(Screen.width / 8);
                    this.prettify.verticalScrollbar.fixedHeight = (float)Screen.height / 1.5f;
                    this.prettify.verticalScrollbarThumb.fixedWidth = (float)(Screen.height / 8);
                    this.prettify.verticalScrollbarThumb.fixedHeight = (float)(Screen.height / 16);
                    bool flag7 = GUI.Button(new Rect((float)Screen.width / this.ButtonXScale - (float)Screen.width / this.ButtonXOffsetDivisor, (float)Screen.height / this.ButtonYDivisor, (float)(Screen.width / 6), (float)(Screen.width / 6)), string.Empty, this.customButton);
                    bool flag8 = flag7;
                    if (flag8)
                    {
                        this.test();
                        this.showGUI = false;
                    }
                    bool flag9 = GUI.Button(new Rect((float)(Screen.width - Screen.height / 6), (float)(Screen.height / 100), (float)(Screen.height / 6), (float)(Screen.height / 8)), string.Empty, this.customButton_exit);
                    if (flag9)
                    {
                        this.audio.PlayOneShot(this.clickfile);
                        Application.LoadLevel("Menu");
                    }
                }
            }
        }
        else
        {
            bool flag10 = !this.showGUI;
            if (flag10)
            {
                bool flag11 = Screen.width > Screen.height;
                if (flag11)
                {
                    this.trainspeed = GUI.VerticalScrollbar(new Rect((float)(Screen.width - Screen.width / 8), (float)Screen.height / this.ScrollbarYDivisor, (float)Screen.width / this.ScrollbarWidthDivisor, (float)Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                    this.prettify.verticalScrollbar.padding.left = Screen.width / -200;
                    this.prettify.verticalScrollbar.fixedWidth = (float)(Screen.width / 8);
                    this.prettify.verticalScrollbar.fixedHeight = (float)Screen.height / 1.5f;
                    this.prettify.verticalScrollbarThumb.fixedWidth = (float)(Screen.width / 8);
                    this.prettify.verticalScrollbarThumb.fixedHeight = (float)(Screen.width / 16);
                    bool flag12 = GUI.Button(new Rect((float)Screen.width / this.ButtonXScale - (float)Screen.width / this.ButtonXOffsetDivisor, (float)Screen.height / this.ButtonYDivisor, (float)(Screen.width / 8), (float)(Screen.width / 8)), string.Empty, this.customButton_stop);
                    bool flag13 = flag12;
                    if (flag13)
                    {
                        this.test();
                        this.showGUI = true;
                    }
                    bool flag14 = GUI.Button(new Rect((float)(Screen.width - Screen.width / 6), (float)(Screen.height / 100), (float)(Screen.width / 6), (float)(Screen.width / 8)), string.Empty, this.customButton_exit);
                    if (flag14)
                    {
                        this.audio.PlayOneShot(this.clickfile);
                        Application.LoadLevel("Menu");
                    }
                }
                else
                {
                    bool flag15 = Screen.width < Screen.height;
                    if (flag15)
                    {
                        this.trainspeed = GUI.VerticalScrollbar(new Rect((float)(Screen.width - Screen.width / 6), (float)Screen.height / this.ScrollbarYDivisor, (float)Screen.width / this.ScrollbarWidthDivisor, (float)Screen.height / this.ScrollbarHeightDivisor), this.trainspeed, 25f, 50f, -25f, "verticalscrollbar");
                        this.prettify.verticalScrollbar.padding.left = Screen.width / -24;
                        this.prettify.verticalScrollbar.fixedWidth = (float)(Screen.width / 8);
                        this.prettify.verticalScrollbar.fixedHeight = (float)Screen.height / 1.5f;
                        this.prettify.verticalScrollbarThumb.fixedWidth = (float)(Screen.height / 8);
                        this.prettify.verticalScrollbarThumb.fixedHeight = (float)(Screen.height / 16);
                        bool flag16 = GUI.Button(new Rect((float)Screen.width / this.ButtonXScale - (float)Screen.width / this.ButtonXOffsetDivisor, (float)Screen.height / this.ButtonYDivisor, (float)(Screen.width / 6), (float)(Screen.width / 6)), string.Empty, this.customButton_stop);
                        bool flag17 = flag16;
                        if (flag17)
                        {
                            this.test();
                            this.showGUI = true;
                        }
                        bool flag18 = GUI.Button(new Rect((float)(Screen.width - Screen.height / 6), (float)(Screen.height / 100), (float)(Screen.height / 6), (float)(Screen.height / 8)), string.Empty, this.customButton_exit);
                        if (flag18)
                        {
                            this.audio.PlayOneShot(this.clickfile);
                            Application.LoadLevel("Menu");
                        }
                    }
                }
            }
        }
    }

    public virtual void test()
    {
        bool @bool = true;
        bool flag = this.operate == @bool;
        if (flag)
        {
            this.techno.audio.enabled = false;
            this.SteamParticles.emit = false;
            this.SteamParticles2.emit = false;
            this.operate = false;
        }
        else
        {
            bool flag2 = !this.operate;
            if (flag2)
            {
                this.techno.audio.enabled = true;
                this.SteamParticles.emit = true;
                this.SteamParticles2.emit = true;
                this.operate = true;
            }
        }
    }

    public virtual void Update()
    {
        bool @bool = true;
        bool flag = this.Locomotive == null;
        if (flag)
        {
            Application.LoadLevel("Menu");
        }
        bool flag2 = this.trainspeed > 0f;
        if (flag2)
        {
            this.techno.audio.pitch = this.trainspeed * 0.1f;
        }
        else
        {
            bool flag3 = this.trainspeed < 0f;
            if (flag3)
            {
                this.techno.audio.pitch = this.trainspeed * -0.1f;
            }
        }
        bool flag4 = this.operate == @bool && this.Locomotive != null;
        if (flag4)
        {
            this.Locomotive.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed * -1f);
            this.Wheel1.transform.Rotate(Time.deltaTime * this.trainspeed * 50f, 0f, 0f);
            this.Wheel2.transform.Rotate(Time.deltaTime * this.trainspeed * 50f, 0f, 0f);
            this.Wheel3.transform.Rotate(Time.deltaTime * this.trainspeed * 50f, 0f, 0f);
        }
        bool flag8 = this.operate == @bool && this.Trailer != null;
        if (flag8)
        {
            this.Trailer.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        bool flag9 = this.operate == @bool && this.Trailer2 != null;
        if (flag9)
        {
            this.Trailer2.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        bool flag10 = this.operate == @bool && this.Trailer3 != null;
        if (flag10)
        {
            this.Trailer3.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        bool flag11 = this.operate == @bool && this.Trailer4 != null;
        if (flag11)
        {
            this.Trailer4.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
        bool flag12 = this.operate == @bool && this.Trailer5 != null;
        if (flag12)
        {
            this.Trailer5.transform.Translate(0f, 0f, Time.deltaTime * this.trainspeed);
        }
    }
}
