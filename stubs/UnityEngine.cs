// Stand-in for the Unity engine: only the members the scripts call, printing what the engine would show.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Runs the whole coroutine before returning and blocks the thread for each WaitForSeconds,
        /// unlike Unity, which returns at the first yield and resumes the rest on later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
                if (routine.Current is WaitForSeconds wait) Thread.Sleep((int)(wait.Seconds * 1000));
        }
    }

    public class WaitForSeconds
    {
        public float Seconds;
        public WaitForSeconds(float seconds) { Seconds = seconds; }
    }

    public class GameObject
    {
        string name;
        public GameObject(string name) { this.name = name; }
        public void SetActive(bool value) { Console.WriteLine(name + (value ? " shown" : " hidden")); }
    }

    public class AudioClip { }

    public class AudioSource
    {
        public void PlayOneShot(AudioClip clip) { Console.WriteLine("Sound played"); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();
        public static void SetInt(string key, int value) { values[key] = value; }
        public static int GetInt(string key) { return values.GetValueOrDefault(key); }
    }

    public static class Application
    {
        public static void OpenURL(string url) { Console.WriteLine("Opened " + url); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string name) { Console.WriteLine("Loaded scene " + name); }
    }
}

namespace UnityEngine.UI
{
    public class Button { public bool interactable; }
}

namespace UnityEngine.Rendering { }
