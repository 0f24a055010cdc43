// Stand-in for the Unity engine and its Android bridge (the device), not rebuilt here: only what src/ and
// the example call. What would be seen (a scene loaded, a URL opened, a toast) is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        readonly string path;
        public readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name, GameObject parent = null)
        {
            path = parent == null ? name : parent.path + "/" + name;
            scene.Add(this);
        }

        // By name or path, skipping inactive objects; newest first, so a menu laid out again is found.
        public static GameObject Find(string name) =>
            scene.FindLast(o => o.activeSelf && (o.path == name || o.path.EndsWith("/" + name)));

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public MonoBehaviour GetComponent(Type type) => components.Find(type.IsInstanceOfType);
        public T GetComponent<T>() where T : MonoBehaviour => (T)GetComponent(typeof(T));
        public void SetActive(bool value) => activeSelf = value;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> saved = new Dictionary<string, int>();
        public static int GetInt(string key, int defaultValue) => saved.TryGetValue(key, out int value) ? value : defaultValue;
        public static void SetInt(string key, int value) => saved[key] = value;
        public static void DeleteAll() => saved.Clear();
    }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application
    {
        public static RuntimePlatform platform;
        public static void OpenURL(string url) => Console.WriteLine("URL opened: " + url);
    }

    public static class Time { public static float timeScale = 1f; }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public delegate void AndroidJavaRunnable();

    // A Java object of the device, made with these arguments.
    public class AndroidJavaObject
    {
        readonly object[] args;

        public AndroidJavaObject(string className, params object[] args) => this.args = args;

        public void Call(string methodName, params object[] args)
        {
            if (methodName == "runOnUiThread") ((AndroidJavaRunnable)args[0])();
            // A toast made by makeText(context, text, duration).
            if (methodName == "show") Console.WriteLine("Toast: " + ((AndroidJavaObject)this.args[1]).args[0]);
        }

        public T Call<T>(string methodName, params object[] args) => (T)(object)new AndroidJavaObject(methodName, args);
        public T CallStatic<T>(string methodName, params object[] args) => Call<T>(methodName, args);
        public T GetStatic<T>(string fieldName) => (T)(typeof(T) == typeof(int) ? 0 : (object)new AndroidJavaObject(fieldName));
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine("Scene loaded: " + sceneName);
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
