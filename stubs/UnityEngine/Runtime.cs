// Stand-in for Unity's runtime services: time, input, logging, prefs, resources, screen,
// application, device, camera, 2D physics queries, and the plain components the scripts hold.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime = Engine.FrameTime;
    }

    public enum KeyCode { Escape, R }

    public static class Input
    {
        internal static bool tap;
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        public static Vector3 mousePosition;
        /// <summary>
        /// Only button 0 can ever report a press in this stub, unlike Unity, where the other mouse
        /// buttons can too.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && tap; }
        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
        /// <summary>A key is held for one frame here, so that frame is the one it goes down.</summary>
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
        internal static void Clear() { tap = false; keys.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine("log: " + message); }
        public static void LogError(object message) { Console.WriteLine("error: " + message); }
    }

    /// <summary>Kept in memory for the run; a missing key gives 0 or "".</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out var v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0) { return values.TryGetValue(key, out var v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return values.TryGetValue(key, out var v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { values.Remove(key); }
        public static void DeleteAll() { values.Clear(); }
    }

    /// <summary>Sprites are the PNG files under the Resources folder beside the program.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
        static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

        public static T Load<T>(string path) where T : Object
        {
            // Any type other than Sprite gives null in this stub, unlike Unity, which also loads
            // other asset types from Resources.
            if (typeof(T) != typeof(Sprite) || path == null || !File.Exists(Path.Combine(Root, path + ".png"))) return null;
            if (!sprites.TryGetValue(path, out var s)) sprites[path] = s = new Sprite { name = Path.GetFileName(path) };
            return s as T;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            var dir = Path.Combine(Root, path);
            if (!Directory.Exists(dir)) return new T[0];
            return Directory.GetFiles(dir, "*.png").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.Ordinal)
                .Select(n => Load<T>(path + "/" + n)).Where(s => s != null).ToArray();
        }
    }

    public enum ScreenOrientation { Portrait, LandscapeLeft }

    public static class Screen
    {
        public static ScreenOrientation orientation = ScreenOrientation.Portrait;
    }

    public static class Application
    {
        public static string identifier = "com.example.puzzlegame";
        /// <summary>True for an untampered install; a test may set it.</summary>
        public static bool genuine = true;
        public static bool hasQuit;
        public static void OpenURL(string url) { Console.WriteLine("url: " + url); }
        /// <summary>
        /// This stub only sets hasQuit and prints, unlike Unity, which closes the player.
        /// </summary>
        public static void Quit() { hasQuit = true; Console.WriteLine("quit"); }
    }

    public static class SystemInfo
    {
        /// <summary>Stable for the machine: a hash of its name.</summary>
        public static string deviceUniqueIdentifier
        {
            get
            {
                var hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }

    public static class ScreenCapture
    {
        /// <summary>
        /// This stub returns an empty named texture, unlike Unity, which fills it with the rendered
        /// screen.
        /// </summary>
        public static Texture2D CaptureScreenshotAsTexture() { return new Texture2D { name = "screenshot" }; }
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class Texture2D : Object { }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Any Camera found counts in this stub, unlike Unity, which takes the first enabled camera
        /// tagged MainCamera.
        /// </summary>
        public static Camera main { get { return Object.FindObjectOfType<Camera>(); } }
        /// <summary>The example taps in world units, so this is the identity.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
        internal virtual Vector2 Size { get { return new Vector2(1, 1); } }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        internal override Vector2 Size { get { return size; } }
    }

    public class Collision2D
    {
        public Collision2D(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
    }

    public static class Physics2D
    {
        /// <summary>The first enabled collider of an active object whose box holds the point.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            // The direction argument is ignored in this stub, unlike Unity, which casts the ray
            // along it.
            foreach (var go in Engine.Live())
                foreach (var c in go.components.OfType<Collider2D>())
                {
                    var p = go.transform.position;
                    if (c.enabled && Math.Abs(origin.x - p.x) <= c.Size.x / 2 && Math.Abs(origin.y - p.y) <= c.Size.y / 2)
                        return new RaycastHit2D { collider = c };
                }
            return new RaycastHit2D();
        }
    }

    public class Rigidbody2D : Component
    {
        /// <summary>The forces added, kept; nothing is simulated.</summary>
        public Vector2 force;
        public void AddForce(Vector2 f) { force = force + f; }
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// Both overloads do nothing in this stub, unlike Unity, which switches the animator to the
        /// named state.
        /// </summary>
        public void Play(string stateName) { }
        public void Play(int stateNameHash) { }
    }

    public class AudioSource : Behaviour
    {
        public bool playOnAwake;
        public bool isPlaying;
        public void Play() { isPlaying = true; Console.WriteLine("music: " + name + " plays"); }
        public void Pause() { isPlaying = false; Console.WriteLine("music: " + name + " paused"); }
        public void PlayOneShot(AudioClip clip) { Console.WriteLine("sound: " + clip?.name); }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class LineRenderer : Component
    {
        public Vector3[] positions = new Vector3[0];
        public void SetVertexCount(int count) { Array.Resize(ref positions, Math.Max(count, 0)); }
        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
    }
}

namespace UnityEngine.SocialPlatforms
{
    /// <summary>Only ShareSocial's using names this namespace.</summary>
    public interface ISocialPlatform { }
}
