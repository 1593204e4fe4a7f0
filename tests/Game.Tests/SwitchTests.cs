// Jobs 11 to 15: the master switch, occupied switches, points thrown by the train, single switches
// and the camera toggle.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// A switch's state is read as the sign of its x scale through X, with 1 and -1 as the two
/// settings. Rig names each GameObject field's object after the field, so GameObject.Find by that
/// name tells whether the object is active.
/// </summary>
public class SwitchTests : Host
{
    // Clicks the master switch button, whichever of its two styles is showing; returns that style.
    static GUIStyle Press(MonoBehaviour master)
    {
        // A frame runs first so the current button is drawn; the returned style is the one showing
        // before the click.
        Engine.Frame();
        GUIStyle on = Field<GUIStyle>(master, "switcheron"), off = Field<GUIStyle>(master, "switcheroff");
        GUI.Control button = GUI.drawn.Last(c => c.style == on || c.style == off);
        Engine.Click(button.rect.x + button.rect.width / 2, button.rect.y + button.rect.height / 2);
        return button.style;
    }

    static float X(GameObject go) => go.transform.localScale.x;

    [Fact]
    public void MasterSwitchFlipsItsSwitchesSwapsItsButtonAndPops()
    {
        var master = (uberswitch)Rig(typeof(uberswitch));
        GameObject[] switches = { master.switch1, master.switch2, master.switch3, master.switch4 };
        // On the first press switcheron is showing; all four switches go to x -1 and the pop sound
        // turns on for about a second.
        Assert.Equal(master.switcheron, Press(master));
        Assert.All(switches, s => Assert.Equal(-1, X(s)));
        Assert.True(master.PopAudio.audio.enabled);
        Run(0.9f);
        Assert.True(master.PopAudio.audio.enabled);
        Run(0.2f);
        Assert.False(master.PopAudio.audio.enabled);
        // The second press shows switcheroff and sets the switches back to 1; the third shows
        // switcheron again.
        Assert.Equal(master.switcheroff, Press(master));
        Assert.All(switches, s => Assert.Equal(1, X(s)));
        Assert.Equal(master.switcheron, Press(master));
    }

    [Theory]
    [InlineData(typeof(uberswitch14))]
    [InlineData(typeof(uberswitch12c))]
    public void AFourStateSwitchComesBackToWhereItStartedAfterFourPresses(Type type)
    {
        MonoBehaviour master = Rig(type);
        // Only GameObject fields whose names begin with switch count as switches.
        var switches = type.GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.StartsWith("switch")).Select(f => (GameObject)f.GetValue(master)).ToList();
        // Five presses are made. Each entry holds the style showing before a press and the x
        // scales after it, so entry 4 equalling entry 0 means four presses come full circle.
        var states = Enumerable.Range(0, 5).Select(_ =>
        {
            GUIStyle style = Press(master);
            return (style, string.Join(" ", switches.Select(X)));
        }).ToList();
        Assert.Equal(states[0], states[4]);
        // The button alternates styles from press to press, and the first press changes at least
        // one switch.
        Assert.Equal(states[0].style, states[2].style);
        Assert.NotEqual(states[0].style, states[1].style);
        Assert.NotEqual(states[0].Item2, states[1].Item2);
    }

    [Fact]
    public void Uberswitch14ShowsSwitch9sIndicatorWithItsTrack()
    {
        var master = (uberswitch14)Rig(typeof(uberswitch14));
        for (int press = 0; press < 4; press++)
        {
            Press(master);
            bool track = GameObject.Find("switch9") != null;
            // switch9xa must be found exactly when switch9 is, and switch9x exactly when it is
            // not, after each of four presses.
            Assert.True(GameObject.Find("switch9xa") != null == track && GameObject.Find("switch9x") != null != track);
        }
    }

    [Fact]
    public void Uberswitch6SwapsItsTrackSets()
    {
        var master = (uberswitch6)Rig(typeof(uberswitch6));
        // Before any press, up is hidden and flat2 shown. Two presses show up2 and hide flat, and
        // two more show down and hide up.
        Engine.Frame();
        Assert.Null(GameObject.Find("up"));
        Assert.NotNull(GameObject.Find("flat2"));
        Press(master);
        Press(master);
        Assert.NotNull(GameObject.Find("up2"));
        Assert.Null(GameObject.Find("flat"));
        Press(master);
        Press(master);
        Assert.NotNull(GameObject.Find("down"));
        Assert.Null(GameObject.Find("up"));
    }

    [Fact]
    public void SenderStepsEachReceiverAndSwitcher()
    {
        var sender = (UberSwitch14Sender)Rig(typeof(UberSwitch14Sender));
        var ramp = (UberSwitch14Receiver)Rig(typeof(UberSwitch14Receiver));
        var points = (UberSwitch14Switcher)Rig(typeof(UberSwitch14Switcher));
        // On each press the sender steps every ramp and points object in these arrays.
        sender.rampArray = new[] { ramp.gameObject };
        sender.switchArray = new[] { points.gameObject };
        // Press 1 hides upramp, shows straights2 and throws the points to -1; press 2 reverses all
        // three.
        Press(sender);
        Assert.Null(GameObject.Find("upramp"));
        Assert.NotNull(GameObject.Find("straights2"));
        Assert.Equal(-1, X(points.switchee));
        Press(sender);
        Assert.NotNull(GameObject.Find("upramp"));
        Assert.Null(GameObject.Find("straights1"));
        Assert.Equal(1, X(points.switchee));
        Assert.True(sender.PopAudio.audio.enabled);

        // A Finish-tagged collider entering each marks them occupied, so press 3 moves neither the
        // points nor the ramp.
        points.gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        ramp.gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Press(sender);
        Assert.Equal(1, X(points.switchee));
        Assert.NotNull(GameObject.Find("upramp"));
        // Once the points are left, press 4 throws them to -1 again; the ramp gets no exit and is
        // not checked.
        points.gameObject.SendMessage("OnTriggerExit", Tagged("Finish"));
        Press(sender);
        Assert.Equal(-1, X(points.switchee));
    }

    /// <summary>
    /// Takes every type in the assembly holding uberswitch whose name starts with lower-case
    /// uberswitch, so the UberSwitch14 sender, receiver and switcher are left out.
    /// </summary>
    public static TheoryData<Type> Masters => new TheoryData<Type>(typeof(uberswitch).Assembly.GetTypes().Where(t => t.Name.StartsWith("uberswitch")));

    [Theory]
    [MemberData(nameof(Masters))]
    public void EveryLevelsMasterSwitchThrowsItsSwitches(Type type)
    {
        MonoBehaviour master = Rig(type);
        // Every GameObject field but PopAudio is treated as a switch.
        var switches = type.GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "PopAudio").Select(f => (GameObject)f.GetValue(master)).ToList();
        Engine.Frame();
        // Builds a snapshot of each switch's x scale and whether it is found, such as 1True. The
        // first of four presses must change it, and every press must turn PopAudio on.
        string before = string.Join(" ", switches.Select(s => X(s) + "" + (GameObject.Find(s.name) != null)));
        for (int press = 0; press < 4; press++)
        {
            Press(master);
            Assert.True(Field<GameObject>(master, "PopAudio").audio.enabled);
            if (press == 0) Assert.NotEqual(before, string.Join(" ", switches.Select(s => X(s) + "" + (GameObject.Find(s.name) != null))));
        }
    }

    [Theory]
    [InlineData(typeof(uberswitch15))]
    [InlineData(typeof(uberswitch15b))]
    public void TheMasterButtonStaysOnTheScreenInEveryState(Type type)
    {
        MonoBehaviour master = Rig(type);
        for (int press = 0; press < 4; press++)
        {
            Press(master);
            Engine.Frame();
            // The master's button is taken as the last control drawn. Its x must keep its whole
            // width on screen: between 0 and the screen width less the button's width.
            Rect button = GUI.drawn.Last().rect;
            Assert.InRange(button.x, 0, UnityEngine.Screen.width - button.width);
        }
    }

    [Fact]
    public void AnOccupiedSwitchKeepsItsScaleOnAPress()
    {
        var master = (uberswitch10)Rig(typeof(uberswitch10));
        // The master is named SwitchObject before the triggers fire, and the test expects
        // warning10_3 to set this master's warning3.
        master.gameObject.name = "SwitchObject";
        GameObject trigger = Make("warning");
        trigger.AddComponent<warning10_3>();
        // An Untagged collider leaves warning3 unset; a Finish-tagged one sets it.
        trigger.SendMessage("OnTriggerEnter", Tagged("Untagged"));
        Assert.False(master.warning3);
        trigger.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.True(master.warning3);
        // With switch3 occupied, the press throws switch1 to -1 but leaves switch3 at 1; switch4
        // is also at 1 after it.
        Press(master);
        Assert.Equal(1, X(master.switch3));
        Assert.Equal(-1, X(master.switch1));
        Assert.Equal(1, X(master.switch4));
        // Leaving clears warning3, and the next press throws switch3 to -1 and switch1 back to 1.
        trigger.SendMessage("OnTriggerExit", Tagged("Finish"));
        Assert.False(master.warning3);
        Press(master);
        Assert.Equal(-1, X(master.switch3));
        Assert.Equal(1, X(master.switch1));

        // The first master is destroyed so the uberswitch11 master is the one named SwitchObject
        // when warning11_1 fires.
        UnityEngine.Object.Destroy(master.gameObject);
        var master11 = (uberswitch11)Rig(typeof(uberswitch11));
        master11.gameObject.name = "SwitchObject";
        Make("warning11").AddComponent<warning11_1>().gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.True(master11.warning1);
    }

    [Theory]
    [InlineData(typeof(NegativeGate1), "/GameObject/MultiBridges8/switches/pCube1", -1)]
    [InlineData(typeof(NegativeGate5), "/GameObject/MultiBridges8/switches/pCube5", -1)]
    [InlineData(typeof(NegativeGate6), "/GameObject/MultiBridges8/switches/pCube6", -1)]
    [InlineData(typeof(NegativeGate7), "/GameObject/MultiBridges8/switches/pCube7", -1)]
    [InlineData(typeof(NegativeGate10), "/GameObject/MultiBridges8/switches/pCube10", -1)]
    [InlineData(typeof(NegativeGate13), "/GameObject/MultiBridges8/switches/pCube13", -1)]
    [InlineData(typeof(NegativeGate14), "/GameObject/MultiBridges8/switches/pCube14", -1)]
    [InlineData(typeof(NegativeGate15), "/GameObject/MultiBridges8/switches/pCube15", -1)]
    [InlineData(typeof(NegativeGate16), "/GameObject/MultiBridges8/switches/pCube16", -1)]
    [InlineData(typeof(NegativeGate17), "/GameObject/MultiBridges8/switches/pCube17", -1)]
    [InlineData(typeof(NegativeGate18), "/GameObject/MultiBridges8/switches/pCube18", -1)]
    [InlineData(typeof(NegativeGate19), "/GameObject/MultiBridges8/switches/pCube19", -1)]
    [InlineData(typeof(NegativeGate20), "/GameObject/MultiBridges8/switches/pCube20", -1)]
    [InlineData(typeof(NegativeGate21), "/GameObject/MultiBridges8/switches/pCube21", -1)]
    [InlineData(typeof(PositiveGate1), "/GameObject/MultiBridges8/switches/pCube1", 1)]
    [InlineData(typeof(PositiveGate10), "/GameObject/MultiBridges8/switches/pCube10", 1)]
    [InlineData(typeof(PositiveGate13), "/GameObject/MultiBridges8/switches/pCube13", 1)]
    [InlineData(typeof(PositiveGate14), "/GameObject/MultiBridges8/switches/pCube14", 1)]
    [InlineData(typeof(PositiveGate15), "/GameObject/MultiBridges8/switches/pCube15", 1)]
    [InlineData(typeof(PositiveGate16), "/GameObject/MultiBridges8/switches/pCube16", 1)]
    [InlineData(typeof(PositiveGate17), "/GameObject/MultiBridges8/switches/pCube17", 1)]
    [InlineData(typeof(PositiveGate18), "/GameObject/MultiBridges8/switches/pCube18", 1)]
    [InlineData(typeof(GateOpenTrigger5), "/GameObject/MultiBridges8/switches/pCube5", 1)]
    [InlineData(typeof(GateOpenTrigger6), "/GameObject/MultiBridges8/switches/pCube6", 1)]
    [InlineData(typeof(GateOpenTrigger7), "/GameObject/MultiBridges8/switches/pCube7", 1)]
    [InlineData(typeof(GateOpenTrigger19), "/GameObject/MultiBridges8/switches/pCube19", 1)]
    [InlineData(typeof(GateOpenTrigger20), "/GameObject/MultiBridges8/switches/pCube20", 1)]
    [InlineData(typeof(GateOpenTrigger21), "/GameObject/MultiBridges8/switches/pCube21", 1)]
    [InlineData(typeof(BridgeGateReset), "/GameObject/MultiBridges8/switches/pCube13", 1)]
    [InlineData(typeof(neg6_1), "/GameObject/MultiBridges6/group46/holder11", -1)]
    [InlineData(typeof(neg6_2), "/GameObject/MultiBridges6/group41/holder1", -1)]
    [InlineData(typeof(neg6_3), "/GameObject/MultiBridges6/group40/rail_y_diverter:holder1", -1)]
    [InlineData(typeof(neg6_4), "/GameObject/MultiBridges6/group67/rail_y_diverter:holder1", -1)]
    [InlineData(typeof(pos6_1), "/GameObject/MultiBridges6/group46/holder11", 1)]
    [InlineData(typeof(pos6_2), "/GameObject/MultiBridges6/group41/holder1", 1)]
    [InlineData(typeof(pos6_3), "/GameObject/MultiBridges6/group40/rail_y_diverter:holder1", 1)]
    [InlineData(typeof(pos6_4), "/GameObject/MultiBridges6/group67/rail_y_diverter:holder1", 1)]
    public void TheTrainThrowsTheGateFoundByItsPath(Type type, string path, float x)
    {
        GameObject parent = null;
        // Builds the path as a chain of objects, each a child of the one before. TrimStart drops
        // the leading slash so no empty name comes first, and names such as
        // rail_y_diverter:holder1 stay whole because only / splits.
        foreach (string name in path.TrimStart('/').Split('/')) parent = Make(name, parent);
        // The gate starts with x opposite to the expected result and with y and z at 2 and 3. The
        // Finish contact must therefore set x alone and keep the other two.
        parent.transform.localScale = new Vector3(-x, 2, 3);
        GameObject trigger = Rig(type).gameObject;
        // A Player-tagged contact must leave the gate unchanged; only Finish throws it.
        trigger.SendMessage("OnTriggerEnter", Tagged("Player"));
        Assert.Equal(-x, X(parent));
        trigger.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.Equal((x, 2f, 3f), (X(parent), parent.transform.localScale.y, parent.transform.localScale.z));
    }

    [Theory]
    [InlineData(typeof(NegateGateScale), -1f)]
    [InlineData(typeof(PositiveGateScale), 1f)]
    [InlineData(typeof(neg7_1), -1f)]
    [InlineData(typeof(pos7_1), 1f)]
    [InlineData(typeof(shift_neg), -0.907f)]
    [InlineData(typeof(shift_pos), 0.907f)]
    [InlineData(typeof(NegativeSwitchFull), -1f)]
    [InlineData(typeof(PositiveSwitchFull), 1f)]
    [InlineData(typeof(NegativeSwitchPartial), -0.907f)]
    [InlineData(typeof(PositiveScaleSwitcher), 0.907f)]
    [InlineData(typeof(neg__spiral), -4f)]
    [InlineData(typeof(pos__spiral), 4f)]
    public void TheTrainThrowsTheGateSetInTheInspector(Type type, float x)
    {
        MonoBehaviour trigger = Rig(type);
        // Single fails unless the trigger has exactly one GameObject field, which is taken as its
        // gate.
        GameObject gate = type.GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(trigger)).Single();
        // The gate starts at x 1, and a GameController contact keeps it there. Finish then sets
        // the x listed for the type, such as -0.907 for the partial switches and ±4 for the
        // spirals.
        trigger.gameObject.SendMessage("OnTriggerEnter", Tagged("GameController"));
        Assert.Equal(1, X(gate));
        trigger.gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.Equal(x, X(gate));
    }

    [Fact]
    public void AlternatorTogglesAndDeactivatorSwapsTheGateSets()
    {
        var alternate = (alternator)Rig(typeof(alternator));
        // The gate starts at -1. Each Finish contact flips the sign, 1 then -1, and a Player
        // contact changes nothing.
        alternate.gate.transform.localScale = new Vector3(-1, 1, 1);
        alternate.gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.Equal(1, X(alternate.gate));
        alternate.gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.Equal(-1, X(alternate.gate));
        alternate.gameObject.SendMessage("OnTriggerEnter", Tagged("Player"));
        Assert.Equal(-1, X(alternate.gate));

        var swap = (deactivator)Rig(typeof(deactivator));
        GameObject closed = Make("closed"), open = Make("open"), child = Make("child", open);
        // closed is made inactive, so finding it after the Finish contact shows the deactivator
        // turned it on. open and its child must both be gone, the child along with its parent.
        closed.SetActiveRecursively(false);
        (swap.gates_activate, swap.gates_deactivate) = (new[] { closed }, new[] { open });
        swap.gameObject.SendMessage("OnTriggerEnter", Tagged("Player"));
        Assert.Null(GameObject.Find("closed"));
        swap.gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.NotNull(GameObject.Find("closed"));
        Assert.Null(GameObject.Find("open"));
        Assert.Null(GameObject.Find("child"));
    }

    [Fact]
    public void DirectorButtonsFlipTheirObjectAndPopForAFifthOfASecond()
    {
        foreach (Type type in new[] { typeof(director1), typeof(director2) })
        {
            // Each director gets a fresh Rig. The first click flips the object's x to 1 and turns
            // its popper on, the second flips it to -1, and 10 frames of 0.02 s later the pop is
            // off.
            MonoBehaviour flip = Rig(type);
            GameObject popper = Field<GameObject>(flip, "popper");
            ClickOn(Field<GUIStyle>(flip, "customButton"));
            Assert.Equal(1, X(flip.gameObject));
            Assert.True(popper.audio.enabled);
            ClickOn(Field<GUIStyle>(flip, "customButton"));
            Assert.Equal(-1, X(flip.gameObject));
            Run(0.2f);
            Assert.False(popper.audio.enabled);
            // Disabled so that the next director's button is the only one expected to answer.
            flip.enabled = false;
        }
    }

    static Camera MainCamera(string name = "Main Camera", GameObject parent = null)
    {
        GameObject go = Make(name, parent);
        go.tag = "MainCamera";
        go.transform.position = new Vector3(0, 0, -10);
        return go.AddComponent<Camera>();
    }

    [Fact]
    public void ButtonsFollowTheirObjectOnTheScreenAndFlipIt()
    {
        Camera camera = MainCamera();
        var button2 = (GUI_Button2)Rig(typeof(GUI_Button2));
        button2.transform.position = new Vector3(-4, 3, 0);
        Engine.Frame();
        Engine.Frame();
        // The button is expected at the screen point one unit above the object, moved 4 pixels
        // left. Its y is turned from upward screen y to downward GUI y on the 768-high screen,
        // then moved down a quarter of that height, 192.
        Vector3 point = camera.WorldToScreenPoint(button2.transform.position + Vector3.up);
        Rect drawn = Drawn(button2.customButton);
        Assert.Equal((point.x - 4, 768 - point.y + 768 / 4f), (drawn.x, drawn.y));
        Assert.True(drawn.y < 384 && drawn.x < 512);
        ClickOn(button2.customButton);
        Assert.Equal(1, X(button2.gameObject));
        Assert.Equal(new[] { button2.mySound }, button2.audio.oneShots);

        button2.enabled = false;
        var flipper = (GUI_Flipper)Rig(typeof(GUI_Flipper));
        flipper.buttonTexture = new Texture2D(40, 20);
        flipper.transform.position = new Vector3(4, 3, 0);
        Engine.Frame();
        Engine.Frame();
        // Single fails unless the 40 by 20 texture is drawn exactly once; the clicks land in its
        // middle, 20 across and 10 down.
        Rect image = GUI.drawn.Single(c => c.image == flipper.buttonTexture).rect;
        Assert.True(image.y < 384 && image.x > 512);
        Engine.Click(image.x + 20, image.y + 10);
        Assert.Equal(1, X(flipper.gameObject));
        Engine.Click(image.x + 20, image.y + 10);
        Assert.Equal(-1, X(flipper.gameObject));
    }

    [Fact]
    public void FlipOnClickFlipsItsObjectOnceForEachClickOnIt()
    {
        Camera camera = MainCamera();
        var flip = (FlipOnClick)Rig(typeof(FlipOnClick));
        flip.gameObject.AddComponent<Collider>();
        flip.transform.position = new Vector3(2, 1, 5);
        // The screen point counts y upward, while Engine.Click takes y from the top, so clicks
        // below convert it with Screen.height - over.y.
        Vector3 over = camera.WorldToScreenPoint(flip.transform.position);
        // A click away from the object, and then hovering over it without a click, must both leave
        // director false and the pop off.
        Engine.Click(10, 10);
        Assert.False(flip.director || flip.PopAudio.audio.enabled);
        Input.mousePosition = over;
        Run(0.1f);
        Assert.False(flip.director || flip.PopAudio.audio.enabled);
        Engine.Click(over.x, UnityEngine.Screen.height - over.y);
        Run(0.1f);
        // A click on the object flips x to 1 and sets director and the pop; a second click flips
        // it back at once.
        Assert.Equal(1, X(flip.gameObject));
        Assert.True(flip.director && flip.PopAudio.audio.enabled);
        Engine.Click(over.x, UnityEngine.Screen.height - over.y);
        Assert.Equal(-1, X(flip.gameObject));
    }

    [Fact]
    public void CameraButtonSwapsTheCamerasAndGuiButton3ShowsItsFixedButtonWhileTheToggleIsOff()
    {
        // Builds CameraRotater with MainCamera under it, then puts the selector and both cameras
        // under MainCamera; the selector is renamed CameraSelector.
        GameObject rotater = Make("CameraRotater"), main = Make("MainCamera", rotater);
        var selector = (SwitchCameras2)Rig(typeof(SwitchCameras2));
        selector.gameObject.name = "CameraSelector";
        selector.transform.parent = main.transform;
        selector.camera1 = MainCamera("camera1", main);
        selector.camera2 = MainCamera("camera2", main);
        var button3 = (GUI_Button3)Rig(typeof(GUI_Button3));
        Engine.Frame();
        // At the start camera1 is on, camera2 is off and CameraOn is true, and GUI_Button3's
        // customButton is drawn.
        Assert.True(selector.camera1.enabled && !selector.camera2.enabled && selector.CameraOn);
        Assert.Contains(GUI.drawn, c => c.style == button3.customButton);
        // The camera button swaps to camera2, which Camera.main then returns; a second press swaps
        // back.
        ClickOn(selector.customButton);
        Assert.True(!selector.camera1.enabled && selector.camera2.enabled && !selector.CameraOn);
        Assert.Same(selector.camera2, Camera.main);
        // With the toggle off, customButton2 flips button3's object to x 1.
        ClickOn(button3.customButton2);
        Assert.Equal(1, X(button3.gameObject));
        ClickOn(selector.customButton);
        Assert.True(selector.camera1.enabled && !selector.camera2.enabled && selector.CameraOn);

        UnityEngine.Object.Destroy(button3.gameObject);
        // With button3 gone and the device in portrait, the screen is expected to stay 1024 wide
        // here.
        Input.deviceOrientation = DeviceOrientation.Portrait;
        Engine.Frame();
        Assert.Equal(1024, UnityEngine.Screen.width);
    }
}
