// Jobs 18 to 22: pickups, effect buttons, ambient motion, timers and ball spawning.
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts from the Engine.Reset that Host's constructor runs for it. Run(s, step)
/// advances about s / step frames, so checks just before and after a time, such as 4.9 and 5.1 s,
/// pin down when an effect starts or stops.
/// </summary>
public class EffectsTests : Host
{
    /// <summary>
    /// Builds the score side for the pickup tests: a Scorer to read and a KillAudioSender whose
    /// kaudio Sound starts disabled. An enabled AudioSource later therefore means a pickup turned
    /// it on.
    /// </summary>
    static (Scorer, KillAudioSender) ScoreBar()
    {
        Scorer scorer = Make("bar").AddComponent<Scorer>();
        KillAudioSender sender = Make("KillAudioSender").AddComponent<KillAudioSender>();
        sender.kaudio = Sound("kill sound");
        return (scorer, sender);
    }

    [Fact]
    public void ThePlayerTakesAPickupForAScoreAndASound()
    {
        var (scorer, sender) = ScoreBar();
        GameObject pickup = Make("pickup");
        pickup.AddComponent<ScorePickup>();
        Engine.Frame();
        // A collider tagged GameController must leave the pickup in place and the score at 0; only
        // the Player-tagged one takes it.
        pickup.SendMessage("OnTriggerEnter", Tagged("GameController"));
        Assert.True(pickup);
        Assert.Equal(0, scorer.score);
        pickup.SendMessage("OnTriggerEnter", Tagged("Player"));
        Assert.True(pickup == null);
        Assert.Equal(1, scorer.score);
        Assert.True(sender.kaudio.audio.enabled);
        // 245 frames of 0.02 s keep the sound on; 10 more frames, to about 5.1 s, turn it off.
        Run(4.9f);
        Assert.True(sender.kaudio.audio.enabled);
        Run(0.2f);
        Assert.False(sender.kaudio.audio.enabled);
    }

    [Fact]
    public void AContactPickupIsTakenOrGoneAfterThirtySeconds()
    {
        var (scorer, sender) = ScoreBar();
        GameObject taken = Make("taken"), left = Make("left");
        taken.AddComponent<contact>();
        left.AddComponent<contact>();
        Engine.Frame();
        taken.SendMessage("OnTriggerEnter", Tagged("Player"));
        Assert.True(taken == null && left);
        Assert.Equal(1, scorer.score);
        Assert.True(sender.kaudio.audio.enabled);
        // With steps of 0.1 s, 299 frames reach about 29.9 s with the untouched pickup still
        // there. Two more frames pass the 30 s mark, where it must be gone without adding to the
        // score.
        Run(29.9f, 0.1f);
        Assert.True(left);
        Run(0.2f, 0.1f);
        Assert.True(left == null);
        Assert.Equal(1, scorer.score);
    }

    [Fact]
    public void SteamSequencerRunsItsSteamShow()
    {
        // Rig fills every field of the script, and the Animation and the chimney emitter are added
        // by hand. The chimney, a child of the show's object, is the emitter the test expects to
        // find in smoke.
        var show = (SteamSequencer)Rig(typeof(SteamSequencer));
        show.gameObject.AddComponent<Animation>();
        ParticleEmitter chimney = Make("chimney", show.gameObject).AddComponent<ParticleEmitter>();
        show.steamclose.audio.enabled = true;
        ClickOn(show.customButton);
        Assert.Same(chimney, show.smoke);
        Assert.True(chimney.emit && show.steam1.emit && show.steam2.emit && show.choof.audio.enabled);
        Assert.False(show.steamclose.audio.enabled);
        Assert.Equal("loop", show.animation.playing);
        // 167 half-second frames reach 83.5 s with the chimney still smoking. Two more reach 84.5
        // s, by which the chimney and choof are off and the closing sound is on while steam1 still
        // emits; 2 s later both steam jets are off.
        Run(83.5f, 0.5f);
        Assert.True(chimney.emit);
        Run(1, 0.5f);
        Assert.False(chimney.emit || show.choof.audio.enabled);
        Assert.True(show.steamclose.audio.enabled && show.steam1.emit);
        Run(2, 0.5f);
        Assert.False(show.steam1.emit || show.steam2.emit);
    }

    [Fact]
    public void WhistleBlowsForFiveSeconds()
    {
        var blow = (whistle)Rig(typeof(whistle));
        ClickOn(blow.customButton);
        Assert.True(blow.bws.audio.enabled);
        Run(4.9f);
        Assert.True(blow.bws.audio.enabled);
        Run(0.2f);
        Assert.False(blow.bws.audio.enabled);
    }

    static void MainCamera()
    {
        GameObject camera = Make("Main Camera");
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
    }

    [Fact]
    public void VolcanoEruptsForASecondOrIsStopped()
    {
        MainCamera();
        var mountain = (volcano)Rig(typeof(volcano));
        mountain.gameObject.AddComponent<ParticleEmitter>();
        ClickOn(mountain.customButton);
        Assert.True(mountain.particleEmitter.emit);
        Assert.Equal(new[] { mountain.audio1 }, mountain.audio.oneShots);
        Run(1.1f);
        Assert.False(mountain.particleEmitter.emit);

        // After the eruption of about a second has ended, two clicks in a row follow. The first
        // erupts and plays a second one-shot; the next stops the eruption without a sound, leaving
        // two one-shots in all.
        ClickOn(mountain.customButton);
        ClickOn(mountain.customButton);
        Assert.False(mountain.particleEmitter.emit);
        Assert.Equal(2, mountain.audio.oneShots.Count);
    }

    [Fact]
    public void FishButtonFollowsItsObjectAndPutsOnARandomMaterial()
    {
        MainCamera();
        var fish = (skin_fish_float_1)Rig(typeof(skin_fish_float_1));
        fish.transform.position = new Vector3(3, -2, 0);
        fish.other.AddComponent<Renderer>();
        fish.materials = new[] { new Material { name = "gold" }, new Material { name = "blue" } };
        Engine.Frame();
        Engine.Frame();
        Assert.True(Drawn(fish.customButton).x > 412 && Drawn(fish.customButton).y > 334);
        ClickOn(fish.customButton);
        Assert.Contains(fish.other.renderer.material, fish.materials);
        Assert.Equal(new[] { fish.mySound }, fish.audio.oneShots);
    }

    [Fact]
    public void AmbientMotionFollowsTheClock()
    {
        GameObject engine = Sound("engine", true);
        AudioPitch pitch = engine.AddComponent<AudioPitch>();
        pitch.startingPitch = 1;
        BeaconAnimation beacon = Make("beacon").AddComponent<BeaconAnimation>();
        beacon.gameObject.AddComponent<Renderer>().material = new Material();
        aimer aim = Make("aimer").AddComponent<aimer>();
        aim.target = Make("target").transform;
        aim.target.position = new Vector3(3, 4, 0);
        Run(0.5f, 0.05f);
        // After half a second the pitch has risen by 0.9 × 0.5 / 15 = 0.03, to 1.03. By 15.5 s a
        // straight line would give about 1.93, yet 1.7 is expected, so the rise stops there.
        Assert.Equal(1 + 0.9f * 0.5f / 15, engine.audio.pitch, 4);
        Assert.Equal((0.25f, 5f), (beacon.renderer.material.mainTextureOffset.x, beacon.renderer.material.mainTextureOffset.y), new Near());
        // The target at (3, 4, 0) is 5 from the origin, so a point 5 ahead on the aimer's local z
        // lying at x 3, y 4 shows the aimer faces it.
        Vector3 ahead = aim.transform.TransformPoint(new Vector3(0, 0, 5));
        Assert.Equal((3f, 4f), (ahead.x, ahead.y), new Near());
        Run(15, 0.05f);
        Assert.Equal(1.7f, engine.audio.pitch);
    }

    [Fact]
    public void TimersShowTheImageForSevenSecondsAndCountDownToGameOver()
    {
        var timer = (GUITimer8)Rig(typeof(GUITimer8));
        GameObject clock = Make("clock");
        GUIText text = clock.AddComponent<GUIText>();
        CountdownTimer countdown = clock.AddComponent<CountdownTimer>();
        countdown.allowedTime = 3;
        // Console output is captured to look for the Game Over line. It is put back in finally, so
        // a failing assert does not leave later tests writing into this log.
        var log = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(log);
        try
        {
            Engine.Frame();
            Assert.Contains(GUI.drawn, c => c.style == timer.customButton);
            Assert.Equal("3", text.text);
            // The text shows whole seconds left: 3 at the start, 2 after 1.1 s and 0 after 3.1 s.
            Run(1.1f);
            Assert.Equal("2", text.text);
            Run(2);
            Assert.Equal("0", text.text);
            Assert.Contains("Game Over", log.ToString());
        }
        finally
        {
            Console.SetOut(console);
        }
        // At 3.1 + 3.8 = 6.9 s the image is still drawn; at 7.1 s it is not.
        Run(3.8f);
        Assert.Contains(GUI.drawn, c => c.style == timer.customButton);
        Run(0.2f);
        Assert.DoesNotContain(GUI.drawn, c => c.style == timer.customButton);
    }

    class Ball : MonoBehaviour
    {
        public static int started;
        void Start() => started++;
    }

    static Transform[] SpawnPoints()
    {
        var points = new Transform[20];
        for (int i = 0; i < 20; i++) (points[i] = Make("spawn" + i).transform).position = new Vector3(i, 0, 0);
        return points;
    }

    [Fact]
    public void SpawnersCopyTheBallPrefabAtTheSpawnPointsOnTime()
    {
        Ball.started = 0;
        GameObject prefab = Make("ball");
        prefab.AddComponent<Ball>();
        BallSpawner five = Make("BallSpawner").AddComponent<BallSpawner>();
        (five.spawn, five.ballPrefab) = (SpawnPoints(), prefab);
        Engine.Frame();
        Engine.Frame();
        // The leading 1 is the prefab object itself, a live scene object whose Ball also starts.
        // The rest are clones: one by the second frame, four by about 0.96 s and five after 0.1 s
        // more.
        Assert.Equal(1 + 1, Ball.started);
        Run(0.96f);
        Assert.Equal(1 + 4, Ball.started);
        Run(0.1f);
        Assert.Equal(1 + 5, Ball.started);
        Assert.Equal(0, GameObject.Find("ball(Clone)").transform.position.y);
        // The first spawner is destroyed so it adds nothing to the count the second spawner is
        // judged by.
        UnityEngine.Object.Destroy(five.gameObject);

        instantiation timed = Make("instantiation").AddComponent<instantiation>();
        (timed.spawn, timed.ballPrefab) = (SpawnPoints(), prefab);
        Engine.Frame();
        // The timed spawner adds nothing by 4.9 s and one ball by 5.1 s, then nothing more until
        // just past 20 s, 15 s after the first.
        Run(4.9f);
        Assert.Equal(6, Ball.started);
        Run(0.2f);
        Assert.Equal(7, Ball.started);
        Run(14.8f);
        Assert.Equal(7, Ball.started);
        Run(0.2f);
        Assert.Equal(8, Ball.started);
    }
}
