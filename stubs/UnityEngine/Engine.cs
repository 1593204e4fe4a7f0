// Stand-in for the Unity engine (see README): the frame loop, driven by the host (tests, example).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Timer
        {
            internal MonoBehaviour owner;
            internal MethodInfo method;
            internal float next, rate;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Timer> timers = new List<Timer>();
        static int frame;

        // Starts afresh: no objects, time 0, no level asked for, prefs cleared, a 1024 x 768 screen.
        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            timers.Clear();
            frame = 0;
            Time.time = Time.deltaTime = 0;
            Application.loadedLevelName = Application.openedURL = null;
            PlayerPrefs.ints.Clear();
            GUI.drawn.Clear();
            GUI.skin = new GUISkin();
            GUI.depth = 0;
            (Screen.width, Screen.height) = (1024, 768);
            Input.deviceOrientation = DeviceOrientation.Unknown;
            Input.mousePosition = new Vector3();
            iPhoneSettings.Reset();
        }

        // Runs one frame of deltaTime seconds.
        public static void Frame(float deltaTime = 0.02f) => Run(deltaTime, null);

        // Runs one frame whose OnGUI carries a click at (x, y): GUI pixels, y down from the top.
        public static void Click(float x, float y, float deltaTime = 0.02f) => Run(deltaTime, new Vector2(x, y));

        static void Run(float deltaTime, Vector2? click)
        {
            frame++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Input.pressed = click != null;
            if (click is Vector2 at) Input.mousePosition = new Vector3(at.x, Screen.height - at.y, 0);
            // Awake waits for the next Frame here. Unity calls it inside AddComponent or
            // Instantiate.
            foreach (MonoBehaviour b in Live().Where(b => !b.awoken))
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            foreach (MonoBehaviour b in Live().Where(b => !b.started))
            {
                b.started = true;
                if (Call(b, "Start") is IEnumerator routine) b.StartCoroutine(routine);
            }
            // FixedUpdate runs exactly once per frame here, whatever deltaTime is. Unity runs it
            // at its fixed timestep, which can be zero or several times in one frame.
            Each("FixedUpdate");
            Each("Update");
            foreach (Coroutine c in coroutines.ToList())
                if (coroutines.Contains(c) && c.frame < frame && Time.time >= c.resumeAt) Step(c);
            foreach (Timer t in timers.ToList())
                for (; timers.Contains(t) && Time.time >= t.next; t.next += t.rate) t.method.Invoke(t.owner, null);
            GUI.drawn.Clear();
            GUI.click = click;
            // OnGUI is called once per frame here, carrying the click. Unity calls it once for
            // each GUI event, so at least for layout and repaint.
            Each("OnGUI");
            GUI.click = null;
        }

        static List<MonoBehaviour> Live() => objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(Alive).ToList();

        static bool Alive(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeSelf;

        static void Each(string callback)
        {
            foreach (MonoBehaviour b in Live().Where(b => b.started))
                if (Alive(b)) Call(b, callback);
        }

        static object Call(MonoBehaviour b, string callback) => Method(b, callback)?.Invoke(b, null);

        // Finds a method by name, whatever its access, as the engine finds its callbacks.
        internal static MethodInfo Method(MonoBehaviour b, string name) =>
            b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(m => m.Name == name);

        internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            Step(c);
            return c;
        }

        // Runs a coroutine to its next yield: null waits a frame, WaitForSeconds until the time has passed.
        static void Step(Coroutine c)
        {
            if (!c.routine.MoveNext() || c.owner.destroyed)
            {
                coroutines.Remove(c);
                return;
            }
            c.frame = frame;
            c.resumeAt = c.routine.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
            if (!coroutines.Contains(c)) coroutines.Add(c);
        }

        internal static void EndCoroutines(Component owner)
        {
            coroutines.RemoveAll(c => ReferenceEquals(c.owner, owner));
            timers.RemoveAll(t => ReferenceEquals(t.owner, owner));
        }
    }
}
