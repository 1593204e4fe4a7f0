// Jobs 1 to 8: the title, instructions, level-select, other-apps and go-to-scene screens.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Each screen script runs on its own GUI object with an AudioSource, and its styles come from
/// Styled. A click is aimed by finding the rect drawn with a given style.
/// </summary>
public class ScreensTests : Host
{
    static T Screen<T>() where T : MonoBehaviour, new()
    {
        GameObject page = Make("GUI");
        page.AddComponent<AudioSource>();
        return Styled(page.AddComponent<T>());
    }

    /// <summary>
    /// Landscape buttons are a quarter of the screen width and portrait buttons a half, which the
    /// turning test checks as 1024 / 4 and 768 / 2.
    /// </summary>
    static StartPage2 TitlePage()
    {
        StartPage2 page = Screen<StartPage2>();
        page.mySound = new AudioClip { name = "click" };
        (page.MenuOffsetXDivisor, page.InstructionsOffsetXDivisor, page.LandscapeOffsetYDivisor) = (3, -12, 4);
        (page.LandscapeButtonWidthDivisor, page.LandscapeButtonHeightDivisor) = (4, 8);
        (page.ImageOffsetXDivisor, page.ImageOffsetYDivisor, page.ImageWidthDivisor, page.ImageHeightDivisor) = (2, 2, 1, 1);
        (page.PortraitButtonWidthDivisor, page.PortraitButtonHeightDivisor) = (2, 6);
        (page.PortraitMenuOffsetYDivisor, page.PortraitInstructionsOffsetYDivisor) = (4, -8);
        return page;
    }

    [Fact]
    public void TitlePageButtonsPlayTheClickAndAskForTheirLevelInBothLayouts()
    {
        StartPage2 page = TitlePage();
        ClickOn(page.Menu);
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(new[] { page.mySound }, page.audio.oneShots);

        // Setting a 768 by 1024 screen before the next ClickOn makes its frame draw, and click,
        // the portrait layout.
        UnityEngine.Screen.width = 768;
        UnityEngine.Screen.height = 1024;
        ClickOn(page.Instructions);
        Assert.Equal("Instructions", Application.loadedLevelName);
        Assert.Equal(2, page.audio.oneShots.Count);
    }

    [Fact]
    public void InstructionsPageGoesBackToStartOrOnToTheMenu()
    {
        instructions page = Screen<instructions>();
        (page.LandscapeStartXDivisor, page.LandscapeStartYDivisor, page.LandscapeStartSizeDivisor) = (3, 3, 6);
        ClickOn(page.customButtonMenu);
        Assert.Equal("Start", Application.loadedLevelName);
        ClickOn(page.customButtonStart);
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(2, page.audio.oneShots.Count);
    }

    [Fact]
    public void Menu3OpensOnlyUnlockedLevelsAndDrawsLocksOverTheRest()
    {
        // A stored 2 is expected to open levels 1 to 4 and draw locks over five others; storing 7
        // opens level 9.
        PlayerPrefs.SetInt("levelunlocked", 2);
        menu3 menu = Screen<menu3>();
        (menu.BackButtonXDivisor, menu.BackButtonYDivisor, menu.BackButtonWidthDivisor, menu.BackButtonHeightDivisor) = (2, 2, 8, 16);
        Engine.Frame();
        Assert.Equal(5, GUI.drawn.FindAll(c => c.style == menu.customButton_lock).Count);

        ClickOn(menu.customButton5);
        // Nothing has loaded yet in this test, so a null level name shows the locked button did
        // nothing.
        Assert.Null(Application.loadedLevelName);
        ClickOn(menu.customButton4);
        Assert.Equal("MultiTrain4", Application.loadedLevelName);
        ClickOn(menu.customButton_back);
        Assert.Equal("Start", Application.loadedLevelName);

        PlayerPrefs.SetInt("levelunlocked", 7);
        // ClickOn runs a frame first, so the menu is drawn again after the stored value changes.
        ClickOn(menu.customButton9);
        Assert.Equal("MultiTrain9", Application.loadedLevelName);
    }

    [Fact]
    public void Menu2ResetLocksTheLevelsAgain()
    {
        PlayerPrefs.SetInt("levelunlocked", 6);
        menu2 menu = Screen<menu2>();
        ClickOn(menu.customButton8);
        Assert.Equal("MultiTrain8", Application.loadedLevelName);
        // Button 9 resets the stored value to 1. After that, level 8 stays shut while level 3
        // opens, just as a stored 6 opened level 8.
        ClickOn(menu.customButton9);
        Assert.Equal(1, PlayerPrefs.GetInt("levelunlocked"));
        // Loading null clears the loaded name, so the locked click after it can be seen to load
        // nothing.
        Application.LoadLevel(null);
        ClickOn(menu.customButton8);
        Assert.Null(Application.loadedLevelName);
        ClickOn(menu.customButton3);
        Assert.Equal("MultiTrain3", Application.loadedLevelName);
    }

    // The n-th level drawn with that style, counted from 1 in the order drawn.
    static void ClickLevel(GUIStyle style, int n)
    {
        Engine.Frame();
        // Throws if fewer than n controls use the style.
        Rect r = GUI.drawn.FindAll(c => c.style == style)[n - 1].rect;
        Engine.Click(r.x + r.width / 2, r.y + r.height / 2);
    }

    [Fact]
    public void Menu4OpensFourMoreLevelsForEachTier()
    {
        menu4 menu = Screen<menu4>();
        var open = new List<int>();
        for (int tier = 0; tier <= 3; tier++)
        {
            PlayerPrefs.SetInt("SuperTrainsUnlocker", tier);
            Engine.Frame();
            // Every open level is drawn with customButton1, so the count is the number of open
            // levels. Clicking the last one drawn loads the level of that number.
            open.Add(GUI.drawn.FindAll(c => c.style == menu.customButton1).Count);
            ClickLevel(menu.customButton1, open[tier]);
            Assert.Equal("MultiTrain" + open[tier], Application.loadedLevelName);
        }
        // Each tier adds four open levels: 4, 8, 12 and 16 for tiers 0 to 3.
        Assert.Equal(new[] { 4, 8, 12, 16 }, open);

        PlayerPrefs.SetInt("SuperTrainsUnlocker", 0);
        Application.LoadLevel(null);
        // At tier 0 the first control drawn with darkerButton must load nothing.
        ClickLevel(menu.darkerButton, 1);
        Assert.Null(Application.loadedLevelName);
        ClickOn(menu.customButton_back);
        Assert.Equal("Start", Application.loadedLevelName);
    }

    [Fact]
    public void OtherAppsPageOpensEachImagesLinkAndGoesBackToStart()
    {
        StartPageOtherApps page = Screen<StartPageOtherApps>();
        (page.LandscapeOffsetXDivisor, page.LandscapeOffsetYDivisor, page.LandscapeButtonWidthDivisor) = (10, 20, 6);
        // Links go into a set, so a count of 4 also shows the four images open four different
        // links.
        var links = new HashSet<string>();
        foreach (GUIStyle image in new[] { page.steam, page.excavators, page.ThreeDAppStyle, page.astro })
        {
            ClickOn(image);
            Assert.StartsWith("http://", Application.openedURL);
            links.Add(Application.openedURL);
        }
        Assert.Equal(4, links.Count);
        ClickOn(page.menu);
        Assert.Equal("Start", Application.loadedLevelName);
    }

    [Fact]
    public void GoToSceneButtonsLoadTheirLevelOnceTheSoundHasPlayedToItsEnd()
    {
        GameObject buttons = Make("Buttons");
        AudioSource sound = buttons.AddComponent<AudioSource>();
        // The clip lasts one second, and the level must load only once it has played: nothing at
        // 0.9 s, the level at 1.1 s.
        sound.clip = new AudioClip { length = 1 };
        LevelSelectButton select = Styled(buttons.AddComponent<LevelSelectButton>());
        (select.ButtonXDivisor, select.ButtonYDivisor, select.ButtonWidthDivisor, select.levelforward) = (4, 4, 8, "Menu");
        ClickOn(select.customButton);
        Assert.True(sound.isPlaying);
        Run(0.9f);
        Assert.Null(Application.loadedLevelName);
        Run(0.2f);
        Assert.Equal("Menu", Application.loadedLevelName);

        // All the button scripts share this object and its sound. Each is disabled before the next
        // is added, so only the new one is expected to answer.
        select.enabled = false;
        playagain again = Styled(buttons.AddComponent<playagain>());
        (again.ButtonXDivisor, again.ButtonYDivisor, again.ButtonWidthDivisor, again.levelforward) = (4, 4, 8, "MultiTrain3");
        ClickOn(again.customButton);
        Run(1.1f);
        Assert.Equal("MultiTrain3", Application.loadedLevelName);

        again.enabled = false;
        levelforward2 forward = Styled(buttons.AddComponent<levelforward2>());
        forward.levelforward = "MultiTrain4";
        // levelforward2 gets no divisors, so this fixed point is where its own layout is expected
        // to put the button. Its level changes only after the clip's second.
        Engine.Click(900, 450);
        Assert.Equal("MultiTrain3", Application.loadedLevelName);
        Run(1.1f);
        Assert.Equal("MultiTrain4", Application.loadedLevelName);

        forward.enabled = false;
        PageLinkButton link = Styled(buttons.AddComponent<PageLinkButton>());
        (link.ButtonXDivisor, link.ButtonYDivisor, link.ButtonWidthDivisor, link.levelforward) = (4, 4, 8, "Start");
        // PageLinkButton is expected to load Start at once, with no Run.
        ClickOn(link.customButton);
        Assert.Equal("Start", Application.loadedLevelName);
    }

    [Fact]
    public void PromoButtonPlaysItsSound()
    {
        advertisement promo = Screen<advertisement>();
        promo.audio.clip = new AudioClip { length = 2 };
        (promo.LeftMarginDivisor, promo.TopMarginDivisor, promo.ButtonSizeDivisor) = (4, 4, 20);
        ClickOn(promo.customButton);
        Assert.True(promo.audio.isPlaying);
    }

    [Fact]
    public void ScreenTurnsWithTheDeviceAndTheOtherLayoutIsDrawn()
    {
        StartPage2 page = TitlePage();
        Input.deviceOrientation = DeviceOrientation.Portrait;
        Engine.Frame();
        // Portrait sets the orientation and swaps the screen to 768 by 1024, and Menu is then half
        // that width, 384.
        Assert.Equal(iPhoneScreenOrientation.Portrait, iPhoneSettings.screenOrientation);
        Assert.Equal((768, 1024), (UnityEngine.Screen.width, UnityEngine.Screen.height));
        Assert.Equal(768 / 2f, Drawn(page.Menu).width);

        // FaceUp is neither portrait nor landscape, so the portrait setting stays.
        Input.deviceOrientation = DeviceOrientation.FaceUp;
        Engine.Frame();
        Assert.Equal(iPhoneScreenOrientation.Portrait, iPhoneSettings.screenOrientation);

        Input.deviceOrientation = DeviceOrientation.LandscapeRight;
        Engine.Frame();
        // LandscapeRight swaps back to 1024 by 768, and Menu becomes a quarter of that width, 256.
        Assert.Equal((1024, 768), (UnityEngine.Screen.width, UnityEngine.Screen.height));
        Assert.Equal(1024 / 4f, Drawn(page.Menu).width);
    }
}
