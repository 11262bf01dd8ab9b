// Plain stand-in for the Unity engine: only the members that the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public enum SendMessageOptions { DontRequireReceiver }

    public class GameObject {
        static readonly Dictionary<string, GameObject> objects = new();

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) => objects[name] = this;

        public static GameObject Find(string name) => objects.GetValueOrDefault(name);

        public void SetActive(bool value) => activeSelf = value;

        // No script here receives a message, which DontRequireReceiver allows.
        public void SendMessage(string methodName, SendMessageOptions options) => Debug.Log(methodName);
    }

    public class MonoBehaviour {
        bool isEnabled;

        // Turning a script on calls its OnEnable, as the engine does.
        public bool enabled {
            get => isEnabled;
            set {
                bool turnedOn = value && !isEnabled;
                isEnabled = value;
                if (turnedOn) GetType().GetMethod("OnEnable")?.Invoke(this, null);
            }
        }

        public MonoBehaviour GetComponent(Type type) => type.IsInstanceOfType(this) ? this : null;
    }

    public static class Debug {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Time {
        public static float timeScale = 1f;
    }

    public static class Application {
        public static string loadedLevelName;

        public static void LoadLevelAsync(string name) => loadedLevelName = name;
    }
}
