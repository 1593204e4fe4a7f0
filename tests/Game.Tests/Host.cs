// The host's part that a scene would do: objects, inspector fields, clicks on what was drawn.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Host
{
    protected Host() => Engine.Reset();

    // A GameObject of that name, under the parent when one is given.
    protected static GameObject Make(string name, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        return go;
    }

    // Each GUIStyle field of the script gets a style of its own, named after the field.
    protected static T Styled<T>(T script)
    {
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GUIStyle)))
            field.SetValue(script, new GUIStyle { name = field.Name });
        return script;
    }

    protected static Rect Drawn(GUIStyle style) => GUI.drawn.Last(c => c.style == style).rect;

    // Runs a frame to see the screen, then clicks the middle of the control drawn with that style.
    protected static void ClickOn(GUIStyle style)
    {
        Engine.Frame();
        Rect r = Drawn(style);
        Engine.Click(r.x + r.width / 2, r.y + r.height / 2);
    }

    protected static void Run(float seconds, float step = 0.02f)
    {
        for (float t = 0; t < seconds - step / 2; t += step) Engine.Frame(step);
    }

    protected static Collider Tagged(string tag)
    {
        GameObject go = Make(tag + " car");
        go.tag = tag;
        return go.AddComponent<Collider>();
    }

    protected static GameObject Sound(string name, bool on = false)
    {
        GameObject go = Make(name);
        go.AddComponent<AudioSource>().enabled = on;
        return go;
    }

    // A script as a level's scene sets it: every object (each with a silent AudioSource), emitter,
    // skin, style and clip field filled, every number that is 0 set to 4, the GUI showing.
    protected static MonoBehaviour Rig(Type type)
    {
        GameObject gui = Make("GUI");
        gui.AddComponent<AudioSource>();
        MonoBehaviour controller = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(gui, null);
        foreach (var field in type.GetFields())
        {
            object value = field.GetValue(controller);
            if (field.FieldType == typeof(GameObject)) value = Sound(field.Name);
            else if (field.FieldType == typeof(ParticleEmitter)) value = Make(field.Name).AddComponent<ParticleEmitter>();
            else if (field.FieldType == typeof(GUISkin)) value = new GUISkin();
            else if (field.FieldType == typeof(GUIStyle)) value = new GUIStyle { name = field.Name };
            else if (field.FieldType == typeof(AudioClip)) value = new AudioClip { name = field.Name };
            else if (field.FieldType == typeof(float) && (float)value == 0 && field.Name != "trainspeed") value = 4f;
            else if (field.Name == "showGUI") value = true;
            field.SetValue(controller, value);
        }
        return controller;
    }

    protected static T Field<T>(object script, string name) => (T)script.GetType().GetField(name).GetValue(script);

    // Two numbers that agree to a thousandth.
    protected class Near : System.Collections.Generic.IEqualityComparer<(float, float)>
    {
        public bool Equals((float, float) a, (float, float) b) => MathF.Abs(a.Item1 - b.Item1) < 1e-3 && MathF.Abs(a.Item2 - b.Item2) < 1e-3;
        public int GetHashCode((float, float) a) => 0;
    }
}
