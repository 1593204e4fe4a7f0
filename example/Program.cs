// Does the host's part for the game's first screens: builds the objects a scene would hold, sets
// their inspector fields, runs frames through the engine stand-in and prints what each frame drew.
using System;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Prints the label, each control the last frame drew with its style name and rect, and then
    /// the level last asked for, or "none" while that is null.
    /// </summary>
    static void Show(string what)
    {
        Console.WriteLine(what);
        foreach (GUI.Control c in GUI.drawn) Console.WriteLine("  drew " + c.style.name + " at " + c.rect);
        Console.WriteLine("  level asked for: " + (Application.loadedLevelName ?? "none"));
    }

    static void Click(GUIStyle style, string what)
    {
        // FindLast takes the last control drawn with this style in the previous frame. If there is
        // none, the default Control has an all-zero rect and the click lands at (0, 0). A rect
        // (100, 200, 200 x 80) is clicked at its centre, (200, 240).
        Rect r = GUI.drawn.FindLast(c => c.style == style).rect;
        // This runs a new frame, so Show reports that frame's controls, not the ones just
        // searched.
        Engine.Click(r.x + r.width / 2, r.y + r.height / 2);
        Show(what + " at (" + (r.x + r.width / 2) + ", " + (r.y + r.height / 2) + ")");
    }

    static void Main()
    {
        Engine.Reset();
        Screen.width = 1024;
        Screen.height = 768;

        GameObject title = new GameObject("GUI");
        title.AddComponent<AudioSource>();
        StartPage2 page = title.AddComponent<StartPage2>();
        page.mySound = new AudioClip { name = "click" };
        page.Menu = new GUIStyle { name = "Menu" };
        page.Instructions = new GUIStyle { name = "Instructions" };
        page.Image = new GUIStyle { name = "Image" };
        (page.MenuOffsetXDivisor, page.InstructionsOffsetXDivisor, page.LandscapeOffsetYDivisor) = (3, -12, 6);
        (page.LandscapeButtonWidthDivisor, page.LandscapeButtonHeightDivisor) = (4, 8);
        (page.ImageOffsetXDivisor, page.ImageOffsetYDivisor, page.ImageWidthDivisor, page.ImageHeightDivisor) = (4, 2.2f, 2, 4);

        // This frame runs Awake, Start and OnGUI. Without it GUI.drawn stays empty and Click has
        // nothing to find.
        Engine.Frame();
        Show("Title page, no click:");
        Click(page.Menu, "Title page, click on Menu");
        // This reads the first clip handed to PlayOneShot on the AudioSource added above. An empty
        // list throws ArgumentOutOfRangeException.
        Console.WriteLine("  sound played: " + page.audio.oneShots[0].name);

        // Destroy takes the title object out of the engine at once, so the next frame runs only
        // the menu. LoadLevel(null) then clears the level the title asked for.
        UnityEngine.Object.Destroy(title);
        Application.LoadLevel(null);
        PlayerPrefs.SetInt("levelunlocked", 1);
        GameObject levels = new GameObject("Menu");
        levels.AddComponent<AudioSource>();
        menu3 menu = levels.AddComponent<menu3>();
        // This gives each public GUIStyle field a style named after the field, so Show prints
        // field names and Click finds customButton2 and customButton4 by reference.
        foreach (var field in typeof(menu3).GetFields())
            if (field.FieldType == typeof(GUIStyle)) field.SetValue(menu, new GUIStyle { name = field.Name });
        (menu.BackButtonXDivisor, menu.BackButtonYDivisor, menu.BackButtonWidthDivisor, menu.BackButtonHeightDivisor) = (2, 2, 8, 16);

        Engine.Frame();
        Show("Level menu, levelunlocked = " + PlayerPrefs.GetInt("levelunlocked") + ", no click:");
        Click(menu.customButton4, "Level menu, click on the locked third level");
        Click(menu.customButton2, "Level menu, click on the first level");
    }
}
