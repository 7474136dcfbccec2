// Stand-in for Unity's plain types and static services (UnityEngine): Rect, Vector2, Color, Screen,
// Application, Input, Touch, TouchScreenKeyboard, Debug, Mathf, Random and the enums the scripts name.
// The player's settings: an Android device, 480 x 800, online until the player says otherwise.
namespace UnityEngine
{
    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero => new Vector2(0, 0);
    }

    public struct Color
    {
        public float r, g, b, a;

        public static Color white => new Color { r = 1, g = 1, b = 1, a = 1 };
    }

    public enum FontStyle { Normal }

    public enum TextAnchor { UpperLeft, MiddleCenter }

    public enum ScaleMode { ScaleToFit }

    public enum KeyCode { Escape }

    public enum TouchPhase { Moved }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public enum RuntimePlatform { Android }

    public static class Screen
    {
        public static int width = 480, height = 800;
    }

    public static class Application
    {
        public static RuntimePlatform platform => RuntimePlatform.Android;

        public static NetworkReachability internetReachability => Engine.online ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

        public static void LoadLevel(string name) => Engine.LoadLevel(name);

        public static void LoadLevel(int index) => Engine.LoadLevel(index);

        public static void OpenURL(string url) => Engine.Log("OpenURL: " + url);

        public static void Quit()
        {
            Engine.Log("Quit");
            Engine.quit = true;
        }
    }

    // The back key is down and up in the one frame the player gives it; one finger touches for one frame.
    public static class Input
    {
        internal static bool back;
        internal static Touch? touch;

        public static int touchCount => touch.HasValue ? 1 : 0;

        public static bool GetKeyDown(KeyCode key) => back && key == KeyCode.Escape;

        public static bool GetKeyUp(KeyCode key) => back && key == KeyCode.Escape;

        public static Touch GetTouch(int index) => touch.Value;
    }

    public struct Touch
    {
        public Vector2 position, deltaPosition;
        public TouchPhase phase;
    }

    // The player's typed text shows in text while active for one frame, then the keyboard is done.
    public class TouchScreenKeyboard
    {
        internal static TouchScreenKeyboard open;
        public string text;
        public bool active, done;

        public static TouchScreenKeyboard Open(string text) => open = new TouchScreenKeyboard { text = text };
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log("Log: " + message);
    }

    public static class Mathf
    {
        public static float Min(float a, float b) => System.Math.Min(a, b);
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        // min inclusive, max exclusive; min when they are equal.
        public static int Range(int min, int max) => min >= max ? min : random.Next(min, max);
    }
}
