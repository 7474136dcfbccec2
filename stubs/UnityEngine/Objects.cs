// Stand-in for Unity's objects and components (UnityEngine): game objects, MonoBehaviour with its
// coroutines, AudioSource playing on the player's clock, and assets loaded from the Resources folders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Texture : Object { }

    public class AudioClip : Object
    {
        public float length;
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component { }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            // The Transform is not added to components, so GetComponent<Transform>() gives null
            // here, unlike Unity.
            transform = new Transform { gameObject = this, name = name };
        }

        internal void AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);

        public void SendMessage(string methodName, object value)
        {
            // A message that no behaviour has is skipped silently; Unity's SendMessage by default
            // logs an error when nothing receives it.
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList()) Engine.Send(behaviour, methodName, value);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopAllCoroutines() => Engine.coroutines.RemoveAll(c => c.owner == this);
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double due;

        // Runs to the next yield; a WaitForSeconds puts the next step that far ahead on the player's clock.
        internal void Step()
        {
            // Any yield other than WaitForSeconds resumes on the next frame, even a nested
            // coroutine, which Unity would wait out.
            if (routine.MoveNext()) due = Engine.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
            else Engine.coroutines.Remove(this);
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        AudioClip playing;
        double end;

        public bool isPlaying => Engine.time < end;

        public void Play() => PlayOneShot(clip);

        // Plays a clip on this source, leaving the source's own clip as it is.
        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null) return;
            playing = clip;
            // A new clip replaces the one playing, where Unity's PlayOneShot layers them.
            end = Engine.time + clip.length;
            Engine.Log($"AudioSource: plays {clip.name} ({clip.length:0.0} s)");
        }

        public void Stop()
        {
            if (isPlaying) Engine.Log($"AudioSource: stops {playing.name}");
            end = Engine.time;
        }
    }

    public static class Resources
    {
        internal static List<string> folders = new List<string>();

        public static Object Load(string path) => Load(path, typeof(Object));

        // The first asset named path under any Resources folder: a .png is a Texture, a .wav an AudioClip.
        public static Object Load(string path, Type systemTypeInstance)
        {
            foreach (var folder in folders)
            {
                var directory = Path.GetDirectoryName(Path.Combine(folder, path));
                if (!Directory.Exists(directory)) continue;
                foreach (var file in Directory.GetFiles(directory, Path.GetFileName(path) + ".*"))
                {
                    Object asset = Path.GetExtension(file) switch
                    {
                        ".png" => new Texture(),
                        ".wav" => new AudioClip { length = WavSeconds(file) },
                        _ => null,
                    };
                    if (asset == null || !systemTypeInstance.IsInstanceOfType(asset)) continue;
                    asset.name = Path.GetFileName(path);
                    return asset;
                }
            }
            return null;
        }

        // Data bytes over the byte rate of a plain 44-byte-header WAV file.
        static float WavSeconds(string file)
        {
            var bytes = File.ReadAllBytes(file);
            // Only a canonical 44-byte header gives the true length here, while Unity reads the
            // clip's real length; 88244 bytes at a byte rate of 88200 give 1.0 s.
            return (bytes.Length - 44) / (float)BitConverter.ToInt32(bytes, 28);
        }
    }
}
