// Stand-in for the Unity engine (see README): the device, screen, clock, saved prefs and scene requests.
// The host sets the screen size and the device's pose; no browser, no scene is loaded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

    public enum iPhoneScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }

    public static class Screen
    {
        public static int width = 1024, height = 768;
    }

    public static class Input
    {
        public static DeviceOrientation deviceOrientation;
        public static Vector3 mousePosition;
        internal static bool pressed;

        // True in the frame of a click; the pointer is then at the click's point.
        public static bool GetMouseButtonDown(int button) => button == 0 && pressed;
    }

    public static class iPhoneSettings
    {
        static iPhoneScreenOrientation orientation;

        // Turning a portrait screen to a landscape orientation, or the reverse, swaps its width and height.
        public static iPhoneScreenOrientation screenOrientation
        {
            get => orientation;
            set
            {
                orientation = value;
                bool landscape = value == iPhoneScreenOrientation.LandscapeLeft || value == iPhoneScreenOrientation.LandscapeRight;
                bool portrait = value == iPhoneScreenOrientation.Portrait || value == iPhoneScreenOrientation.PortraitUpsideDown;
                if ((landscape && Screen.width < Screen.height) || (portrait && Screen.width > Screen.height))
                    (Screen.width, Screen.height) = (Screen.height, Screen.width);
            }
        }

        internal static void Reset() => orientation = iPhoneScreenOrientation.Unknown;
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }
        // The address OpenURL was last handed.
        public static string openedURL { get; internal set; }

        public static void LoadLevel(string name) => loadedLevelName = name;

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
            openedURL = url;
        }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void DrawLine(Vector3 start, Vector3 end) { }
    }
}
