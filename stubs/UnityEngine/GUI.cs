// Stand-in for the Unity engine (see README): the immediate-mode GUI. Nothing is drawn; each control's
// rect and style is kept for the host, and the frame's click goes to the first control that holds it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class RectOffset
    {
        public int left;
    }

    public class GUIStyle
    {
        public string name = "";
        public float fixedWidth, fixedHeight;
        public RectOffset padding = new RectOffset();

        /// <summary>
        /// Only the skin's verticalScrollbar name is looked up here; any other string gives a new
        /// style of that name. Unity looks the name up among all the current skin's styles.
        /// </summary>
        public static implicit operator GUIStyle(string name) =>
            GUI.skin != null && GUI.skin.verticalScrollbar.name == name ? GUI.skin.verticalScrollbar : new GUIStyle { name = name };
    }

    public class GUISkin : Object
    {
        public GUIStyle verticalScrollbar = new GUIStyle { name = "verticalscrollbar" };
        public GUIStyle verticalScrollbarThumb = new GUIStyle { name = "verticalscrollbarthumb" };
    }

    public static class GUI
    {
        public struct Control
        {
            public Rect rect;
            public GUIStyle style;
            public Texture image;
        }

        public static GUISkin skin = new GUISkin();
        public static int depth;
        // What the last frame drew, in order.
        public static readonly List<Control> drawn = new List<Control>();
        internal static Vector2? click;

        /// <summary>
        /// A control reports the click in the frame it arrives, while Unity's Button returns true
        /// when the mouse is released over it.
        /// </summary>
        static bool Take(Rect rect, GUIStyle style, Texture image)
        {
            drawn.Add(new Control { rect = rect, style = style, image = image });
            if (click == null || !rect.Contains(click.Value)) return false;
            click = null;
            return true;
        }

        public static bool Button(Rect position, string text, GUIStyle style) => Take(position, style, null);
        public static bool Button(Rect position, Texture image) => Take(position, null, image);

        static float Track(Rect position, float value, float top, float bottom, float low, float high, GUIStyle style)
        {
            Vector2? at = click;
            if (!Take(position, style, null)) return value;
            return Mathf.Clamp(top + (bottom - top) * (at.Value.y - position.y) / position.height, low, high);
        }

        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue, GUIStyle style) =>
            topValue < bottomValue ? Track(position, value, topValue, bottomValue, topValue, bottomValue - size, style)
                                   : Track(position, value, topValue, bottomValue, bottomValue, topValue - size, style);

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) =>
            Track(position, value, topValue, bottomValue, System.Math.Min(topValue, bottomValue), System.Math.Max(topValue, bottomValue), null);
    }
}
