// Stand-in for the Unity player loop (not a type the scripts see): the build's scenes, one frame at a time
// (Start, Update, coroutines, OnGUI, then a pending scene switch), the player's own clock, and the inputs
// and output that the player (Player/) drives and reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        public static TextWriter Out = Console.Out;
        public static double time;
        public static bool online, quit;
        public static string scene;
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        static (string name, Type[] components)[] build;
        static int nextLevel = -1;

        // What the last OnGUI drew, a line each.
        public static string Shown => string.Join("\n", GUI.lines);

        public static void Log(string line) => Out.WriteLine(line);

        public static void Start((string name, Type[] components)[] scenes, string assetFolder)
        {
            build = scenes;
            time = 0;
            online = true;
            quit = false;
            objects.Clear();
            coroutines.Clear();
            TouchScreenKeyboard.open = null;
            Resources.folders = Directory.GetDirectories(assetFolder, "Resources", SearchOption.AllDirectories).ToList();
            nextLevel = 0;
            Switch();
            Settle();
        }

        internal static void LoadLevel(int index) => nextLevel = index;

        internal static void LoadLevel(string name)
        {
            int index = Array.FindIndex(build, s => s.name == name);
            if (index < 0) Log($"Scene '{name}' is not in the build");
            else nextLevel = index;
        }

        // The player's commands: each gives its input for one frame, then lets the screen settle.
        public static bool Click(string label)
        {
            if (!GUI.clickable.Contains(label)) return false;
            GUI.click = label;
            Act();
            return true;
        }

        public static void Back()
        {
            Input.back = true;
            Act();
        }

        public static bool Type(string text)
        {
            var keyboard = TouchScreenKeyboard.open;
            if (keyboard == null || keyboard.done) return false;
            keyboard.text = text;
            keyboard.active = true;
            Act();
            return true;
        }

        public static void Drag(float dy)
        {
            Input.touch = new Touch { position = new Vector2(Screen.width / 2, Screen.height / 2), deltaPosition = new Vector2(0, dy), phase = TouchPhase.Moved };
            Act();
        }

        public static void Slide(float value)
        {
            GUI.slide = value;
            Act();
        }

        public static void SetOnline(bool on)
        {
            online = on;
            Settle();
        }

        public static void Pause(bool paused)
        {
            foreach (var behaviour in Behaviours()) Send(behaviour, "OnApplicationPause", paused);
            Settle();
        }

        public static void Wait(double seconds)
        {
            double end = time + seconds;
            while (!quit && time < end)
            {
                // The clock moves in steps of 0.1 s, one frame each, so a coroutine wakes on the
                // first step at or past its due time rather than at Unity's frame rate.
                time = Math.Min(time + 0.1, end);
                Frame();
            }
            Settle();
        }

        static void Act()
        {
            Frame();
            Input.back = false;
            Input.touch = null;
            GUI.click = null;
            GUI.slide = null;
            var keyboard = TouchScreenKeyboard.open;
            if (keyboard != null && keyboard.active)
            {
                keyboard.active = false;
                keyboard.done = true;
            }
            Settle();
        }

        // Runs frames until the screen stays the same in the same scene.
        static void Settle()
        {
            // These frames leave time unchanged, unlike Unity, where every frame moves the clock
            // on; a WaitForSeconds here only ends during Wait.
            for (int n = 0; n < 10 && !quit; n++)
            {
                var before = GUI.lines;
                if (!Frame() && before.SequenceEqual(GUI.lines)) return;
            }
        }

        // One frame; true when it ended in a scene switch.
        static bool Frame()
        {
            var behaviours = Behaviours();
            foreach (var behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
            foreach (var behaviour in behaviours) Send(behaviour, "Update");
            foreach (var coroutine in coroutines.ToList())
                if (coroutines.Contains(coroutine) && time >= coroutine.due - 1e-9) coroutine.Step();
            GUI.lines = new List<string>();
            GUI.clickable = new List<string>();
            foreach (var behaviour in behaviours) Send(behaviour, "OnGUI");
            if (nextLevel < 0) return false;
            Switch();
            return true;
        }

        static void Switch()
        {
            // Only one GameObject exists per scene, holding the scene's component types; Unity
            // builds the objects saved in the scene instead.
            foreach (var behaviour in Behaviours()) Send(behaviour, "OnDestroy");
            coroutines.Clear();
            var next = build[nextLevel];
            nextLevel = -1;
            scene = next.name;
            var gameObject = new GameObject(next.components[0].Name);
            foreach (var type in next.components) gameObject.AddComponent(type);
            objects = new List<GameObject> { gameObject };
        }

        static List<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();

        // A message found by name, private ones too, as Unity finds Start, Update, OnGUI and the others.
        internal static void Send(Component component, string message, params object[] args)
        {
            var method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            try
            {
                method.Invoke(component, method.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                // A script's exception is rethrown out of the player and ends the run, where Unity
                // logs it and goes on with the other scripts.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
