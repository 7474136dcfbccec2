// Stand-in for the Android text-to-speech plug-in (UnityAndroidTTSPlugin.TTSManager): the device's speech
// engine is not rebuilt. Each call says on the player's output what it was given; English is the one
// language. An utterance lasts 0.4 s a word at rate 1 (a silence, its own length) on the player's clock,
// one after another, then its completion method is answered; a call that does not queue flushes them.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityAndroidTTSPlugin
{
    public static class TTSManager
    {
        public enum STREAM { MUSIC }

        public enum MessageStatus { STATUS_SUCCESS = 0, STATUS_ERROR = -1 }

        public class Locale
        {
            public string Name, Code;

            public Locale(string name, string code)
            {
                Name = name;
                Code = code;
            }
        }

        static float rate = 1f;
        static int runner;
        static List<(float seconds, string objectName, string callback, string id)> pending = new List<(float, string, string, string)>();

        public static void Initialize(string gameObjectName, string callbackMethodName)
        {
            Engine.Log("TTS: initialized for " + gameObjectName);
            // Success is answered at once, inside this call, where Android's speech engine reports
            // initialization later through its listener.
            GameObject.Find(gameObjectName).SendMessage(callbackMethodName, ((int)MessageStatus.STATUS_SUCCESS).ToString());
        }

        public static List<Locale> GetAvailableLanguages() => new List<Locale> { new Locale("English", "en") };

        public static bool IsLanguageAvailable(Locale locale) => locale.Code == "en";

        public static bool SetLanguage(Locale locale)
        {
            Engine.Log("TTS: language " + locale.Name);
            return IsLanguageAvailable(locale);
        }

        public static void SetSpeechRate(float speechRate)
        {
            rate = speechRate;
            Engine.Log($"TTS: speech rate {rate:0.00}");
        }

        public static void Speak(string text, bool queue, STREAM stream, float volume, float pan, string gameObjectName, string callbackMethodName, string id)
        {
            Add(queue, $"speaks \"{text}\" at rate {rate:0.00}", text.Split(' ').Length * 0.4f / rate, gameObjectName, callbackMethodName, id);
        }

        public static void PlaySilence(long durationInMs, bool queue, string gameObjectName, string callbackMethodName, string id)
        {
            Add(queue, $"silence of {durationInMs} ms", durationInMs / 1000f, gameObjectName, callbackMethodName, id);
        }

        public static void Stop()
        {
            pending.Clear();
            Engine.Log("TTS: stop");
        }

        public static void Shutdown()
        {
            pending.Clear();
            Engine.Log("TTS: shutdown");
        }

        static void Add(bool queue, string what, float seconds, string gameObjectName, string callbackMethodName, string id)
        {
            if (!queue) pending.Clear();
            Engine.Log("TTS: " + what + (queue ? " (queued)" : ""));
            pending.Add((seconds, gameObjectName, callbackMethodName, id));
            if (pending.Count == 1) GameObject.Find(gameObjectName).GetComponent<MonoBehaviour>().StartCoroutine(Run(++runner));
        }

        static IEnumerator Run(int id)
        {
            while (id == runner && pending.Count > 0)
            {
                var utterance = pending[0];
                yield return new WaitForSeconds(utterance.seconds);
                if (id != runner || pending.Count == 0 || pending[0] != utterance) continue;
                pending.RemoveAt(0);
                GameObject.Find(utterance.objectName)?.SendMessage(utterance.callback, utterance.id);
            }
        }
    }
}
