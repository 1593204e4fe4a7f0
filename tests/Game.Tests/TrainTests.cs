// Jobs 9, 10, 16 and 17: driving the trains, the other trains, crashes and game over.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TrainTests : Host
{
    /// <summary>
    /// Reads the vertical scrollbar style from the controller's GUISkin field "prettify", so a test
    /// can find where that scrollbar was drawn.
    /// </summary>
    static GUIStyle Scrollbar(MonoBehaviour controller) => Field<GUISkin>(controller, "prettify").verticalScrollbar;

    static void ClickScrollbarAt(MonoBehaviour controller, float fraction)
    {
        // A frame is drawn first so the scrollbar has a rect on screen. The click then lands in
        // its horizontal middle, at the given fraction of its height measured from the top.
        Engine.Frame();
        Rect r = Drawn(Scrollbar(controller));
        Engine.Click(r.x + r.width / 2, r.y + r.height * fraction);
    }

    [Fact]
    public void TrainControllerDrivesTheTrainWhileRunning()
    {
        var train = (TrainController)Rig(typeof(TrainController));
        // Turning the lead car 90° about y means it should travel along x, not z. The assertions
        // below use this to show that it moves along its own facing.
        train.LeadCar.transform.rotation = Quaternion.Euler(0, 90, 0);
        ClickScrollbarAt(train, 0.5f);
        // Clicking halfway down the scrollbar gives speed 12.5.
        Assert.Equal(12.5f, train.trainspeed, 3);

        ClickOn(train.customButton);
        Assert.True(train.operate);
        Assert.True(train.techno.audio.enabled);
        Assert.True(train.SteamParticles.emit);
        Run(1);
        // After one second the lead car has moved 12.5 along x, the way it was turned. Trailer7
        // keeps its default facing and moves 12.5 along z.
        Assert.Equal(12.5f, train.LeadCar.transform.position.x, 2);
        Assert.Equal(12.5f, train.Trailer7.transform.position.z, 2);
        // Pitch follows speed over ten: 12.5 gives 1.25 here, and -17.5 gives 1.75 in the next
        // test.
        Assert.Equal(1.25f, train.techno.audio.pitch, 3);
        Quaternion wheel = train.Wheel2.transform.rotation;
        // The wheel should turn 12.5 × 50 = 625 degrees about x. A quaternion for angle θ about x
        // has x = sin(θ/2) and w = cos(θ/2), and θ/2 in radians is θ·π/360.
        float turned = 12.5f * 50 * MathF.PI / 360;
        Assert.Equal((MathF.Sin(turned), MathF.Cos(turned)), (wheel.x, wheel.w), new Near());

        ClickOn(train.customButton_stop);
        Assert.False(train.techno.audio.enabled || train.SteamParticles.emit || train.operate);
        float stoppedAt = train.Trailer.transform.position.z;
        Run(1);
        // Once stopped, the trailer must not move at all during the next second.
        Assert.Equal(stoppedAt, train.Trailer.transform.position.z);

        ClickOn(train.customButton);
        Assert.True(train.operate && train.techno.audio.enabled);

        ClickOn(train.customButton_exit);
        Assert.Equal("Menu", Application.loadedLevelName);
        // Only the click sound was played as a one-shot on the way to the menu.
        Assert.Equal(new[] { train.clickfile }, train.audio.oneShots);
    }

    [Fact]
    public void ScrollbarKeepsTheSpeedInRangeAndANegativeSpeedRunsBackwards()
    {
        var train = (TrainController)Rig(typeof(TrainController));
        ClickScrollbarAt(train, 0.01f);
        // Clicks at 0.5 and 0.9 give 12.5 and -17.5, which fit 50 - 75 × fraction. A click at 0.01
        // would then be 49.25, and the test expects it held at 25.
        Assert.Equal(25, train.trainspeed);
        ClickScrollbarAt(train, 0.9f);
        Assert.Equal(-17.5f, train.trainspeed, 3);
        ClickOn(train.customButton);
        Run(1);
        // A negative speed moves the unturned lead car backwards, to z = -17.5, after one second.
        Assert.Equal(-17.5f, train.LeadCar.transform.position.z, 2);
        Assert.Equal(1.75f, train.techno.audio.pitch, 3);
    }

    [Fact]
    public void ADestroyedLeadCarEqualsNullAndSendsThePlayerToTheMenu()
    {
        var train = (TrainController)Rig(typeof(TrainController));
        GameObject car = train.LeadCar;
        Engine.Frame();
        // Before the car is destroyed, no level has been loaded.
        Assert.Null(Application.loadedLevelName);
        UnityEngine.Object.Destroy(car);
        // Unity's overloaded == and bool conversion make a destroyed object compare equal to null.
        // This holds even for the reference still held in car.
        Assert.True(car == null && train.LeadCar == null && !car);
        Engine.Frame();
        // On the next frame the controller sees the null lead car and loads Menu.
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    /// <summary>
    /// Matches the field names of the other trains' cars: car_b, car_c, SecondCar to FifthCar, and
    /// Trailerb to Trailere, each optionally followed by one digit.
    /// </summary>
    static readonly Regex otherTrain = new Regex("^(car_[bc]|(Second|Third|Fourth|Fifth)Car|Trailer[b-e][0-9]?)$");

    [Theory]
    [InlineData(typeof(TrainControllerExtended), "LeadCar", 0)]
    [InlineData(typeof(TrainController2), "car_a", 14)]
    [InlineData(typeof(TrainControlTwoCars), "car_a", 14)]
    [InlineData(typeof(TrainControlThreeCars), "car_a", 14)]
    [InlineData(typeof(forward_multi6), "LeadCar", 10)]
    [InlineData(typeof(forward_multi7), "CarBody", 0)]
    [InlineData(typeof(forward_multi8), "CarBody", 0)]
    [InlineData(typeof(forward_multi9), "Locomotive", 0)]
    [InlineData(typeof(forward_multi10), "LeadCar", 10)]
    [InlineData(typeof(forward_multi11), "Locomotive", 10)]
    [InlineData(typeof(forward_multi12), "Locomotive", 10)]
    [InlineData(typeof(forward_multi13), "LeadCar", 10)]
    public void EachLevelsControllerRunsItsTrainAndTheOtherTrains(Type type, string lead, float otherSpeed)
    {
        MonoBehaviour controller = Rig(type);
        // The speed used is whatever the controller starts with; no scrollbar click is made here.
        float speed = Field<float>(controller, "trainspeed");
        ClickOn(Field<GUIStyle>(controller, "customButton"));
        Assert.True(Field<GameObject>(controller, "techno").audio.enabled);
        Assert.True(Field<ParticleEmitter>(controller, "SteamParticles").emit);
        Run(1);
        // forward_multi9 is the one level whose lead object moves towards negative z.
        float way = type == typeof(forward_multi9) ? -1 : 1;
        Assert.Equal(way * speed, Field<GameObject>(controller, lead).transform.position.z, 2);
        Assert.Equal(speed, Field<GameObject>(controller, "Trailer").transform.position.z, 2);
        foreach (var field in type.GetFields().Where(f => otherTrain.IsMatch(f.Name)))
            Assert.Equal(otherSpeed * 1.04f, Field<GameObject>(controller, field.Name).transform.position.z, 2);

        ClickOn(Field<GUIStyle>(controller, "customButton_stop"));
        Assert.False(Field<GameObject>(controller, "techno").audio.enabled);
        ClickOn(Field<GUIStyle>(controller, "customButton_exit"));
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void ForwardFindsItsTrainUnderCarObjectAndDrivesItFromTheSlider()
    {
        // Builds the names forward looks for: CarObject/car_a/BlueTrainBody with three wheels
        // under the body, and Trailer beside car_a.
        GameObject cars = Make("CarObject"), car = Make("car_a", cars), body = Make("BlueTrainBody", car);
        GameObject[] wheels = { Make("BlueTrainWheel1", body), Make("BlueTrainWheel2", body), Make("BlueTrainWheel3", body) };
        GameObject trailer = Make("Trailer", cars);
        forward train = Styled(Make("GUI").AddComponent<forward>());
        (train.ButtonXDivisor, train.SpacingXDivisor, train.SpacingYDivisor, train.SpacingSizeDivisor) = (2, 40, 40, 20);
        train.techno1 = Sound("techno");
        train.SteamParticles = Make("steam").AddComponent<ParticleEmitter>();
        train.SteamParticles2 = Make("steam2").AddComponent<ParticleEmitter>();

        Engine.Frame();
        // The slider is the first element drawn in the frame.
        Rect slider = GUI.drawn[0].rect;
        // A click a quarter of the way down the slider gives speed 7.5.
        Engine.Click(slider.x + 1, slider.y + slider.height * 0.25f);
        Assert.Equal(7.5f, train.trainspeed, 3);
        ClickOn(train.customButton);
        Assert.True(train.operate && train.techno1.audio.enabled && train.SteamParticles2.emit);
        Run(1);
        Assert.Equal(7.5f, car.transform.position.z, 2);
        Assert.Equal(7.5f, trailer.transform.position.z, 2);
        // The third wheel moves with the car.
        Assert.Equal(7.5f, wheels[2].transform.position.z, 2);
        // The first wheel turns 7.5 × 50 degrees about its local x; the same half-angle rule
        // applies as in the scrollbar test.
        Assert.Equal(MathF.Sin(7.5f * 50 * MathF.PI / 360), wheels[0].transform.localRotation.x, 3);
        Assert.Equal(0.75f, train.techno1.audio.pitch, 3);
        // A second click on the same button stops the train, so this one button toggles running on
        // and off.
        ClickOn(train.customButton);
        Assert.False(train.operate || train.techno1.audio.enabled || train.SteamParticles.emit);
    }

    [Fact]
    public void ObstacleCarsRunAndOneReversesJustAfterTheTrainReachesItsTrigger()
    {
        forward_obstacle obstacle = Make("Obstacles").AddComponent<forward_obstacle>();
        (obstacle.Car, obstacle.Trailerb, obstacle.Trailerb2) = (Make("Car"), Make("Trailerb"), Make("Trailerb2"));
        forward_obstacle15 obstacle15 = Make("Obstacles15").AddComponent<forward_obstacle15>();
        obstacle15.Car = Make("Car15");
        GameObject carB = Make("car_b", Make("ObstacleObject"));
        car_8_collider redcar = carB.AddComponent<car_8_collider>();
        (redcar.redcar, redcar.Speed) = (carB, 10);
        ObstacleOneTrigger trigger = Make("trigger").AddComponent<ObstacleOneTrigger>();

        Run(1);
        // After one second Trailerb2 is at z = 18, and Car15 and car_b are each at 10.
        Assert.Equal(18, obstacle.Trailerb2.transform.position.z, 2);
        Assert.Equal(10, obstacle15.Car.transform.position.z, 2);
        Assert.Equal(10, carB.transform.position.z, 2);

        trigger.gameObject.SendMessage("OnTriggerEnter", Tagged("Player"));
        // An object tagged Player entering the trigger leaves the speed unchanged.
        Run(0.2f);
        Assert.Equal(10, redcar.Speed);
        trigger.gameObject.SendMessage("OnTriggerEnter", Tagged("GameController"));
        // The reversal after a GameController entry is delayed. It has not happened after 0.06 s,
        // but it has by 0.12 s.
        Engine.Frame(0.06f);
        Assert.Equal(10, redcar.Speed);
        Engine.Frame(0.06f);
        Assert.Equal(-10, redcar.Speed);
        Run(1);
        // car_b moves forward 10 in the first second, 2 in the next 0.2 s and 1.2 in the two 0.06
        // s frames. Then it goes back 10, ending at 3.2.
        Assert.Equal(10 + 2 + 1.2f - 10, carB.transform.position.z, 2);
    }

    [Fact]
    public void ACarFallingOutIsDestroyedAndACrashEndsTheLevel()
    {
        GameObject car = Make("car_a", Make("CarObject"));
        // The Rigidbody is on the car and the collider on a child. The test shows that the whole
        // car is destroyed, not just the collider.
        car.AddComponent<Rigidbody>();
        Collider body = Make("body", car).AddComponent<Collider>();
        GameOver watcher = Make("GameOver").AddComponent<GameOver>();
        watcher.techno = Sound("techno", true);
        FalloutDeath fallout = Make("Fallout").AddComponent<FalloutDeath>();
        Engine.Frame();
        // A collider tagged Finish falling out leaves the car in place.
        fallout.gameObject.SendMessage("OnTriggerEnter", Tagged("Finish"));
        Assert.True(car);
        fallout.gameObject.SendMessage("OnTriggerEnter", body);
        Assert.True(car == null && body == null);
        Assert.Null(GameObject.Find("/CarObject/car_a"));

        CollisionAudioSender crashSound = Make("CollisionAudioSender").AddComponent<CollisionAudioSender>();
        crashSound.kaudio = Sound("crash");
        CarCollision crash = Make("car_b").AddComponent<CarCollision>();
        crash.crashsmoke = Make("smoke").AddComponent<ParticleEmitter>();
        // A collision with an Untagged object starts neither the crash sound nor the smoke.
        crash.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = Tagged("Untagged").gameObject });
        Assert.False(crashSound.kaudio.audio.enabled || crash.crashsmoke.emit);
        crash.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = Tagged("Finish").gameObject });
        Assert.True(crashSound.kaudio.audio.enabled && crash.crashsmoke.emit);
        // Removing GameOver means any load of Menu after this comes from the crash, not from the
        // missing car.
        UnityEngine.Object.Destroy(watcher.gameObject);
        Run(4.9f);
        Assert.Null(Application.loadedLevelName);
        Run(0.2f);
        // The crash loads Menu between 4.9 and 5.1 seconds after impact. The crash sound is still
        // on then and is off by 8.1 seconds.
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.True(crashSound.kaudio.audio.enabled);
        Run(3);
        Assert.False(crashSound.kaudio.audio.enabled);
    }

    [Fact]
    public void GameOverWatchersWaitTheirTimeOnceTheTrainIsGone()
    {
        GameObject cars = Make("CarObject"), car = Make("car_a", cars), trailer = Make("Trailer", cars);
        GameOver over = Make("GameOver").AddComponent<GameOver>();
        over.techno = Sound("music", true);
        GameOverToy2 toy = Make("GameOverToy2").AddComponent<GameOverToy2>();
        toy.techno = Sound("toy music", true);
        CarDeathWatcher death = Make("CarDeathWatcher").AddComponent<CarDeathWatcher>();
        death.techno = Sound("death music", true);
        Engine.Frame();
        UnityEngine.Object.Destroy(car);
        Engine.Frame();
        // GameOver and CarDeathWatcher silence their music as soon as car_a is gone. GameOverToy2
        // keeps playing because it waits on the trailer.
        Assert.False(over.techno.audio.enabled || death.techno.audio.enabled);
        Assert.True(toy.techno.audio.enabled);
        Run(1.9f);
        Assert.Null(Application.loadedLevelName);
        Run(0.2f);
        // Menu is loaded between 1.9 and 2.1 seconds after the car went.
        Assert.Equal("Menu", Application.loadedLevelName);
        UnityEngine.Object.Destroy(over.gameObject);
        // With GameOver gone and the level name cleared, only CarDeathWatcher can load Menu now.
        // It does so between 2.9 and 3.1 seconds after the car went.
        Application.LoadLevel(null);
        Run(0.8f);
        Assert.Null(Application.loadedLevelName);
        Run(0.2f);
        Assert.Equal("Menu", Application.loadedLevelName);

        UnityEngine.Object.Destroy(death.gameObject);
        Application.LoadLevel(null);
        // GameOverToy2 reacts to the trailer. It silences at once and loads ToyTrain after about
        // five seconds.
        UnityEngine.Object.Destroy(trailer);
        Engine.Frame();
        Assert.False(toy.techno.audio.enabled);
        Run(4.9f);
        Assert.Null(Application.loadedLevelName);
        Run(0.2f);
        Assert.Equal("ToyTrain", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void CarTrailerWatcherSilencesAGoneTrainAndRestartsWhenBothAreGone(int first)
    {
        GameObject a = Make("CarObject"), b = Make("CarObject_b");
        GameObject[] cars = { Make("car_a", a), Make("car_b", b) }, trailers = { Make("Trailer", a), Make("Trailerb1", b) };
        CarTrailerWatcher watcher = Make("Watcher").AddComponent<CarTrailerWatcher>();
        GameObject[] sounds = { watcher.techno = Sound("techno", true), watcher.techno1 = Sound("techno1", true) };
        Engine.Frame();
        UnityEngine.Object.Destroy(trailers[0]);
        UnityEngine.Object.Destroy(trailers[1]);
        Engine.Frame();
        // Losing only the trailers changes nothing: both sounds play on and no level loads.
        Assert.True(sounds[0].audio.enabled && sounds[1].audio.enabled);
        Assert.Null(Application.loadedLevelName);
        UnityEngine.Object.Destroy(cars[first]);
        Engine.Frame();
        // Each car's loss silences only its own sound.
        Assert.False(sounds[first].audio.enabled);
        Assert.True(sounds[1 - first].audio.enabled);
        Assert.Null(Application.loadedLevelName);
        UnityEngine.Object.Destroy(cars[1 - first]);
        Engine.Frame();
        Assert.False(sounds[1 - first].audio.enabled);
        // Only when both cars are gone does MultiTrain1 load.
        Assert.Equal("MultiTrain1", Application.loadedLevelName);
    }
}
