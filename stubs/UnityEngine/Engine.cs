// Stand-in for the Unity engine (UnityEngine): time, random numbers, logging, input, resources, sound and paths.
using System;
using System.IO;

namespace UnityEngine
{
    /// <summary>Time advances by a fixed step each frame, not by the wall clock.</summary>
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
        public static int frameCount { get; internal set; }
    }

    public static class Random
    {
        static System.Random rng = new System.Random(1);
        public static void InitState(int seed) => rng = new System.Random(seed);
        /// <summary>min included, max excluded (min when max is not above it).</summary>
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        /// <summary>
        /// NextDouble stays below 1, so this never returns max, while Unity's float Range can
        /// return max.
        /// </summary>
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
        /// <summary>
        /// Stays below 1 here, while Unity's Random.value can be exactly 1.
        /// </summary>
        public static float value => (float)rng.NextDouble();
    }

    public static class Debug
    {
        public static bool enabled = true;
        public static void Log(object message) { if (enabled) Console.WriteLine(message); }
        public static void LogWarning(object message) => Log(message);
        public static void LogError(object message) => Log(message);
    }

    public static class GUIUtility
    {
        public static int hotControl;
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; internal set; }
        internal static bool mouseDown;
        /// <summary>
        /// Only button 0 can report a press here; Unity also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
        public byte[] bytes { get; internal set; }
    }

    public class AudioClip : Object { }

    /// <summary>The stand-in's speaker: each clip played is printed.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public static event Action<string> Played;
        public void PlayOneShot(AudioClip c)
        {
            if (c == null) return;
            Played?.Invoke(c.name);
            Debug.Log("sound: " + c.name);
        }
        public void Play() => PlayOneShot(clip);
    }

    public static class Application
    {
        static string path;
        /// <summary>A folder for saves: UNITY_PERSISTENT_DATA, or one under the system's temp folder.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (path == null)
                {
                    path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA") ?? Path.Combine(Path.GetTempPath(), "sc01_persistent");
                    Directory.CreateDirectory(path);
                }
                return path;
            }
            // Settable here; in Unity persistentDataPath is read-only.
            set { path = value; Directory.CreateDirectory(path); }
        }
    }

    /// <summary>Loads from the Resources folder beside the program: XML and text as TextAsset, PNG as Sprite, WAV as AudioClip.</summary>
    public static class Resources
    {
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path, Type type)
        {
            string baseName = Path.Combine(Root, path.Replace('\\', '/'));
            string file = null;
            foreach (var ext in new[] { ".xml", ".txt", ".png", ".wav", "" })
                if (File.Exists(baseName + ext)) { file = baseName + ext; break; }
            if (file == null) return null;
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png":
                    byte[] png = File.ReadAllBytes(file);
                    // Only the image size is read from the PNG header; no pixel data is loaded.
                    int w = BigEndian(png, 16), h = BigEndian(png, 20);
                    var tex = new Texture2D(w, h) { name = name };
                    if (type == typeof(Texture2D) || type == typeof(Texture)) return tex;
                    var s = Sprite.Create(tex, new Rect(0, 0, w, h), new Vector2(0.5f, 0.5f));
                    s.name = name;
                    return s;
                case ".wav":
                    return new AudioClip { name = name };
                default:
                    return new TextAsset { name = name, text = File.ReadAllText(file), bytes = File.ReadAllBytes(file) };
            }
        }

        static int BigEndian(byte[] b, int at) => (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
    }
}
