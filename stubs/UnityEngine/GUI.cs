// Stand-in for Unity's immediate-mode GUI (UnityEngine.GUI, GUILayout, GUISkin, GUIStyle): nothing is drawn;
// each button, box, label, toggle, scrollbar and window becomes a line of the frame's screen, and the
// player's click or slide is answered by the matching control of the next OnGUI.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// Records each control as a text line: Show adds the current indent, which Window deepens by
    /// two spaces while its function runs; a button or toggle fires only when click equals its
    /// label, and Clicked clears click so one click fires one control; slide sets one scrollbar's
    /// value, clamped to its range.
    /// </summary>
    public static class GUI
    {
        public delegate void WindowFunction(int id);

        internal static List<string> lines = new List<string>(), clickable = new List<string>();
        internal static string click;
        internal static float? slide;
        static string indent = "";
        static GUISkin defaultSkin = new GUISkin(), current = defaultSkin;

        public static GUISkin skin
        {
            get => current;
            set => current = value ?? defaultSkin;
        }

        internal static void Show(string kind, string text) => lines.Add(indent + kind + ": " + text.Replace("\n", "\n    " + indent));

        static bool Clicked(string kind, string label)
        {
            Show(kind, label);
            clickable.Add(label);
            if (click != label) return false;
            click = null;
            return true;
        }

        public static bool Button(Rect position, string text) => Clicked("button", text);

        public static bool Button(Rect position, Texture image) => Clicked("button", image == null ? "" : image.name);

        public static bool Toggle(Rect position, bool value, string text) => Clicked(value ? "toggle [x]" : "toggle [ ]", text) ? !value : value;

        public static void Box(Rect position, string text) => Show("box", text);

        public static void Label(Rect position, string text) => Show("label", text);

        public static void DrawTexture(Rect position, Texture image)
        {
            if (image == null) Engine.Log("Warning: DrawTexture with a null texture");
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) => DrawTexture(position, image);

        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
        {
            if (slide.HasValue)
            {
                value = Math.Clamp(slide.Value, leftValue, rightValue);
                slide = null;
            }
            Show("scrollbar", value.ToString("0.00", CultureInfo.InvariantCulture));
            return value;
        }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Show("window", text);
            indent += "  ";
            func(id);
            indent = indent.Substring(2);
            return clientRect;
        }
    }

    public static class GUILayout
    {
        public static void BeginArea(Rect screenRect) { }

        public static void EndArea() { }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options)
        {
            GUI.Show("scroll view", "y " + scrollPosition.y.ToString(CultureInfo.InvariantCulture));
            return scrollPosition;
        }

        public static void EndScrollView() { }

        public static void Box(string text, params GUILayoutOption[] options) => GUI.Show("box", text);

        /// <summary>
        /// Width and Height ignore their argument, unlike Unity, whose options carry the size into
        /// the layout.
        /// </summary>
        public static GUILayoutOption Width(float width) => new GUILayoutOption();

        public static GUILayoutOption Height(float height) => new GUILayoutOption();
    }

    public class GUILayoutOption { }

    public class GUISkin
    {
        public GUIStyle box = new GUIStyle(), button = new GUIStyle(), label = new GUIStyle(), window = new GUIStyle(), toggle = new GUIStyle();
        public GUIStyle verticalScrollbar = new GUIStyle(), verticalScrollbarThumb = new GUIStyle();
        public GUIStyle horizontalScrollbar = new GUIStyle(), horizontalScrollbarThumb = new GUIStyle();
    }

    public class GUIStyle
    {
        public int fontSize;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();
        public float fixedWidth, fixedHeight;
    }

    public class GUIStyleState
    {
        public Color textColor;
    }
}
