// The host's part that a scene would do: objects, inspector fields, clicks on what was drawn.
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
}
