// Stand-in for the Unity engine (UnityEngine): the console, screen, application paths, immediate-mode
// GUI, assets, resources, JSON and scene loading that the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int width = 1080;
        public static int height = 1920;
        public static int sleepTimeout;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class Application
    {
        public static int targetFrameRate;

        public static string dataPath { get { return Path.Combine(AppContext.BaseDirectory, "Assets"); } }

        /// <summary>
        /// The folder the game saves in: the PERSISTENT_DATA_PATH setting, else a folder under the
        /// user's local data. A host may point it elsewhere.
        /// </summary>
        public static string persistentDataPath = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BricksGame");
    }

    public static class GUI
    {
        /// <summary>What the host typed into the next text field; the field takes it once.</summary>
        public static string typed;
        /// <summary>The text the last text field shows, for the host.</summary>
        public static string fieldText;

        public static void Label(Rect position, string text) { }

        public static string TextField(Rect position, string text)
        {
            fieldText = typed ?? text;
            typed = null;
            return fieldText;
        }
    }

    public class Material : Object { }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class Font : Object { }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>();

        /// <summary>For the host: the prefab of that name, built anew on each Instantiate.</summary>
        public static void AddPrefab(string path, Func<GameObject> build)
        {
            prefabs[path] = build;
        }

        /// <summary>A prefab the host added, or a text file under Resources/ beside the program.</summary>
        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(GameObject))
            {
                Func<GameObject> build;
                if (!prefabs.TryGetValue(path, out build)) return null;
                GameObject prefab = new GameObject(path);
                prefab.build = build;
                return (T)(Object)prefab;
            }
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            if (typeof(T) != typeof(TextAsset) || !File.Exists(file)) return null;
            return (T)(Object)new TextAsset { name = path, text = File.ReadAllText(file) };
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene last asked for, for the host to show.</summary>
        public static string lastLoaded;

        public static void LoadScene(string sceneName)
        {
            lastLoaded = sceneName;
            Console.WriteLine("LoadScene: " + sceneName);
        }
    }
}
