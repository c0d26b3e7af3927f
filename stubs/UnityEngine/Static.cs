// A stand-in for the Unity engine, not the engine: time, input, saved keys, scenes, logging and
// quitting, with Unity's names and signatures, only as far as src/ calls them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;
        internal static float frameDeltaTime;
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        // Scaled frame time; inside FixedUpdate the fixed step, as in Unity.
        public static float deltaTime => Engine.inFixedUpdate ? fixedDeltaTime : frameDeltaTime;
    }

    public enum KeyCode { None, Space, A, D, S, W, RightArrow, LeftArrow }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => Engine.held.Contains(key);
        public static bool GetKey(string name) => GetKey(Enum.Parse<KeyCode>(name, true));
        public static bool GetKeyUp(KeyCode key) => Engine.up.Contains(key);
        public static bool GetKeyUp(string name) => GetKeyUp(Enum.Parse<KeyCode>(name, true));
        public static bool GetButtonDown(string buttonName) => buttonName == "Jump" && Engine.down.Contains(KeyCode.Space);
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.mouseDown;

        public static float GetAxisRaw(string axisName)
        {
            if (axisName != "Horizontal") return 0f;
            return (GetKey(KeyCode.D) || GetKey(KeyCode.RightArrow) ? 1f : 0f) - (GetKey(KeyCode.A) || GetKey(KeyCode.LeftArrow) ? 1f : 0f);
        }
    }

    // Kept in memory for the life of the process.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key, int defaultValue = 0) => ints.TryGetValue(key, out int value) ? value : defaultValue;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void DeleteAll() => ints.Clear();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    // Records the scene asked for; no scene file is loaded.
    public static class SceneManager
    {
        static Scene active;
        public static void LoadScene(string sceneName) => active = new Scene { name = sceneName, buildIndex = -1 };
        public static void LoadScene(int sceneBuildIndex) => active = new Scene { buildIndex = sceneBuildIndex };
        public static Scene GetActiveScene() => active;
    }
}
