// Stand-in for the engine's static services (Input, Time, Screen, Application, PlayerPrefs, GUI,
// Physics, Debug) and the collision types: not the engine, only what the game's scripts call.
// Input is what the host feeds in; LoadLevel, Quit and OpenURL are handed to the host; PlayerPrefs
// live in a plain text file; GUI records what was drawn; Physics works on object positions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Input
    {
        internal static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; internal set; }
        public static bool anyKey => held.Count > 0;
        public static bool anyKeyDown => down.Count > 0;

        /// <summary>
        /// An axis the host never set gives 0 in this stub, whereas Unity throws an
        /// ArgumentException for an axis that is not set up in the input manager.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;
        /// <summary>
        /// Any unknown key name just gives false here, unlike Unity, which throws an
        /// ArgumentException.
        /// </summary>
        public static bool GetKeyDown(string name) => down.Contains(name);
        public static bool GetKeyDown(KeyCode key) => down.Contains(Name(key));
        public static bool GetKeyUp(KeyCode key) => up.Contains(Name(key));
        public static bool GetMouseButton(int button) => held.Contains("mouse " + button);
        public static bool GetMouseButtonDown(int button) => down.Contains("mouse " + button);
        public static bool GetMouseButtonUp(int button) => up.Contains("mouse " + button);

        // The engine's key names: "escape", "return", "up", "mouse 2", and a printable key's character.
        internal static string Name(KeyCode key) => key switch
        {
            KeyCode.Return => "return",
            KeyCode.Escape => "escape",
            KeyCode.Delete => "delete",
            KeyCode.UpArrow => "up",
            KeyCode.DownArrow => "down",
            KeyCode.Mouse2 => "mouse 2",
            _ => ((char)key).ToString(),
        };
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1024 by 768 in this stub, whereas Unity reports the real size of the window or
        /// screen.
        /// </summary>
        public static int width => 1024;
        public static int height => 768;
        public static bool lockCursor { get; set; }
        public static bool showCursor { get; set; } = true;
    }

    public static class Application
    {
        internal static string requested;

        public static string loadedLevelName { get; internal set; } = "";

        public static void LoadLevel(string name) => requested = name;

        public static void LoadLevel(int index) => requested = index.ToString();

        // A standalone build holds every level, so each is fully streamed.
        public static float GetStreamProgressForLevel(string levelName) => 1;

        public static void Quit() => Host.Say("quit");

        public static void OpenURL(string url) => Host.Say("url: " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Host.Say("log: " + (message ?? "Null"));
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    // Saved in a text file, one "key<TAB>int|float<TAB>value" a line; its path is the setting
    // PLAYERPREFS_FILE, else playerprefs.txt in the user's application data folder.
    public static class PlayerPrefs
    {
        static string loadedFrom;
        static readonly Dictionary<string, (string type, string value)> values = new Dictionary<string, (string, string)>();

        internal static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") is string set && set != ""
            ? set
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "cannon-game", "playerprefs.txt");

        internal static Dictionary<string, (string type, string value)> Values
        {
            get
            {
                if (loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    values.Clear();
                    if (File.Exists(loadedFrom))
                        foreach (var line in File.ReadAllLines(loadedFrom))
                            if (line.Split('\t') is { Length: 3 } parts)
                                values[parts[0]] = (parts[1], parts[2]);
                }
                return values;
            }
        }

        /// <summary>
        /// Every change is written to the file at once, whereas Unity keeps prefs in memory until
        /// PlayerPrefs.Save is called or the game quits.
        /// </summary>
        static void Set(string key, string type, string value)
        {
            if (Values.TryGetValue(key, out var old) && old == (type, value)) return;
            values[key] = (type, value);
            Save();
        }

        static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(loadedFrom)));
            File.WriteAllLines(loadedFrom, values.Select(p => $"{p.Key}\t{p.Value.type}\t{p.Value.value}"));
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) && v.type == "int" ? int.Parse(v.value) : 0;

        public static void SetInt(string key, int value) => Set(key, "int", value.ToString(CultureInfo.InvariantCulture));

        public static float GetFloat(string key) =>
            Values.TryGetValue(key, out var v) && v.type == "float" ? float.Parse(v.value, CultureInfo.InvariantCulture) : 0;

        public static void SetFloat(string key, float value) => Set(key, "float", value.ToString("R", CultureInfo.InvariantCulture));

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }
    }

    // Immediate-mode GUI: each call records what it drew this frame; a button answers true in the
    // frame the left button is released over it.
    public static class GUI
    {
        internal static readonly Stack<Rect> groups = new Stack<Rect>();

        public static bool enabled = true;
        public static Color color = Color.white;
        public static GUISkin skin;

        public static void Box(Rect position, string text) => Host.drawn.Add($"Box {position.width:0}x{position.height:0} {text}");

        /// <summary>
        /// A release over the button counts even if the press began somewhere else, unlike Unity,
        /// which needs the press to start on the same button.
        /// </summary>
        public static bool Button(Rect position, string text)
        {
            Host.drawn.Add("Button " + text);
            float x = Input.mousePosition.x, y = Screen.height - Input.mousePosition.y;
            foreach (var group in groups)
            {
                x -= group.x;
                y -= group.y;
            }
            return enabled && Input.GetMouseButtonUp(0) && position.Contains(x, y);
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) =>
            Host.drawn.Add("Texture " + image?.name);

        public static void BeginGroup(Rect position) => groups.Push(position);

        public static void EndGroup() => groups.Pop();
    }

    public struct ContactPoint
    {
        public Vector3 point { get; internal set; }
        public Vector3 normal { get; internal set; }
    }

    public class Collision
    {
        public Vector3 relativeVelocity { get; internal set; }
        public ContactPoint[] contacts { get; internal set; }
    }

    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
    }

    // No physics engine: colliders are spheres of radius 0.5 at their objects' positions.
    public static class Physics
    {
        /// <summary>
        /// Only an object's centre is measured against the radius, so the 0.5 collider size is not
        /// added, unlike Unity, which returns every collider the sphere touches.
        /// </summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius) =>
            Host.scene.Where(o => o.active && (o.transform.position - position).magnitude <= radius)
                .Select(o => o.Get<Collider>()).Where(c => c != null).ToArray();

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = default;
            float nearest = float.MaxValue;
            foreach (var o in Host.scene.Where(o => o.active && o.Get<Collider>() != null))
            {
                var offset = ray.origin - o.transform.position;
                float b = Vector3.Dot(offset, ray.direction), c = Vector3.Dot(offset, offset) - 0.25f;
                if (c <= 0 || b * b - c < 0) continue; // a ray that starts inside a collider does not see it
                float t = -b - (float)Math.Sqrt(b * b - c);
                if (t >= 0 && t <= distance && t < nearest)
                {
                    nearest = t;
                    hitInfo.transform = o.transform;
                }
            }
            return nearest < float.MaxValue;
        }
    }
}
