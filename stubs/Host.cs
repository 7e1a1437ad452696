// Stand-in for the engine's player loop and for the host program's side of it: what only the host
// (example/ and tests/) calls. It makes objects with named scripts or engine parts and wires their
// empty fields as a scene would, feeds keys, mouse, hits and trigger entries, runs frames, and
// reports what the scripts log, load, open and show. No physics engine: hits come from the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public const float Step = 0.02f;

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<string> drawn = new List<string>();
        static readonly List<string> output = new List<string>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(Object target, double due)> doomed = new List<(Object, double)>();
        static readonly HashSet<string> pressed = new HashSet<string>();
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        static readonly Dictionary<(Type, string), MethodInfo[]> messages = new Dictionary<(Type, string), MethodInfo[]>();
        static GameObject pointed, entered;
        static int frame;
        static double clock;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double due;
            public int frame;
        }

        /// <summary>What the scripts said so far: "log: …", "level: …", "url: …", "sound: …" and "quit" lines.</summary>
        public static IReadOnlyList<string> Output => output;

        /// <summary>What the last OnGUI pass drew: "Box …", "Button …" and "Texture …".</summary>
        public static IReadOnlyList<string> Drawn => drawn;

        /// <summary>Starts over with no objects, no input and time at 0; the scripts' statics keep their values.</summary>
        public static void Reset()
        {
            foreach (var o in scene) o.destroyed = true;
            scene.Clear();
            routines.Clear();
            doomed.Clear();
            output.Clear();
            drawn.Clear();
            pressed.Clear();
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
            Input.axes.Clear();
            Mouse(Screen.width / 2f, Screen.height / 2f);
            pointed = entered = null;
            frame = 0;
            clock = 0;
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            Application.requested = null;
            Application.loadedLevelName = "";
            GUI.enabled = true;
            GUI.color = Color.white;
            GUI.skin = null;
            GUI.groups.Clear();
            Screen.lockCursor = false;
            Screen.showCursor = true;
            AudioListener.pause = false;
        }

        /// <summary>Makes an object with the named scripts and engine parts, sets each "field=value"
        /// on the scripts that have that public field, wires their other empty public fields with
        /// blank objects named "object.field", then loads the scripts.</summary>
        public static GameObject Add(string name, params string[] typeNames)
        {
            var go = new GameObject(name);
            var scripts = typeNames.Where(t => !t.Contains('=')).Select(t => go.Add(Type(t))).OfType<MonoBehaviour>().ToList();
            foreach (var setting in typeNames.Where(t => t.Contains('=')))
                foreach (var script in scripts) Set(script, setting.Split('=', 2));
            foreach (var script in scripts) Wire(script);
            Load(scripts);
            return go;
        }

        // As a scene sets a field: a number, True/False or text, or the named object or its part of the field's type.
        static void Set(MonoBehaviour script, string[] setting)
        {
            if (script.GetType().GetField(setting[0], BindingFlags.Public | BindingFlags.Instance) is not FieldInfo field) return;
            var type = field.FieldType;
            field.SetValue(script, type == typeof(GameObject) ? Get(setting[1])
                : typeof(Component).IsAssignableFrom(type) ? Get(setting[1]).Get(type) ?? throw new ArgumentException(setting[1] + " has no " + type.Name)
                : Convert.ChangeType(setting[1], type, System.Globalization.CultureInfo.InvariantCulture));
        }

        static void Wire(MonoBehaviour script)
        {
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = field.FieldType;
                if (!typeof(Object).IsAssignableFrom(type) || typeof(MonoBehaviour).IsAssignableFrom(type) || field.GetValue(script) != null)
                    continue;
                string name = script.gameObject.name + "." + field.Name;
                Object blank = type == typeof(GameObject) ? new GameObject(name)
                    : typeof(Component).IsAssignableFrom(type) ? new GameObject(name).Add(type)
                    : (Object)Activator.CreateInstance(type, true);
                blank.name = name;
                field.SetValue(script, blank);
            }
        }

        static Type Type(string name)
        {
            if (types.TryGetValue(name, out var known)) return known;
            var engine = typeof(Host).Assembly.GetType("UnityEngine." + name);
            if (engine != null && typeof(Component).IsAssignableFrom(engine)) return types[name] = engine;
            // The scripts' assembly may not be loaded yet: load the program's own assemblies.
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToHashSet();
            foreach (var file in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                if (!loaded.Contains(System.IO.Path.GetFileNameWithoutExtension(file)))
                    try { Assembly.LoadFrom(file); } catch (BadImageFormatException) { }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (assembly.GetType(name) is Type script && typeof(MonoBehaviour).IsAssignableFrom(script))
                    return types[name] = script;
            throw new ArgumentException("no script or engine part named " + name);
        }

        internal static void Load(IEnumerable<MonoBehaviour> scripts)
        {
            foreach (var script in scripts.ToList())
            {
                Call(script, "Awake", null);
                Call(script, "Main", null);
            }
        }

        /// <summary>The object of that name, active or not.</summary>
        public static GameObject Get(string name) =>
            scene.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object named " + name);

        /// <summary>The script or engine part of that type on the named object.</summary>
        public static T Get<T>(string name) where T : Component => Get(name).Get<T>();

        public static IEnumerable<Component> Parts(GameObject go) => go.components;

        /// <summary>The clip the animation last played: "" for its default clip, null for none.</summary>
        public static string Clip(Animation animation) => animation.clip;

        /// <summary>Every visible GUIText and TextMesh that holds text, with its object's name.</summary>
        public static IEnumerable<(string obj, string text, int size)> Texts()
        {
            foreach (var o in scene.Where(o => o.active))
                foreach (var part in o.components)
                    if (part is GUIText g && g.enabled && g.text != "")
                        yield return (o.name, g.text, g.fontSize);
                    else if (part is TextMesh m && o.renderer.enabled && m.text != "")
                        yield return (o.name, m.text, m.fontSize);
        }

        public static IEnumerable<(string key, string value)> Prefs() => PlayerPrefs.Values.Select(p => (p.Key, p.Value.value));

        // Input: a key or button is held from Press to Release; a frame sees its down and up edges.
        public static void Press(string key) => pressed.Add(KeyName(key));

        public static void Release(string key) => pressed.Remove(KeyName(key));

        static string KeyName(string key)
        {
            if (key.Length > 5 && key.StartsWith("mouse", StringComparison.OrdinalIgnoreCase)) return "mouse " + key.Substring(5).Trim();
            if (!char.IsDigit(key[0]) && Enum.TryParse<KeyCode>(key, true, out var code)) return Input.Name(code);
            return key.ToLowerInvariant();
        }

        /// <summary>Down for one frame, up the next.</summary>
        public static void Key(string key)
        {
            Press(key);
            Frame();
            Release(key);
            Frame();
        }

        public static void Click() => Key("mouse0");

        public static void Axis(string name, float value) => Input.axes[name] = value;

        public static void Mouse(float x, float y) => Input.mousePosition = new Vector3(x, y, 0);

        /// <summary>Puts the pointer over the named object, or over nothing for null or "none".</summary>
        public static void Point(string name) => pointed = name == null || name == "none" ? null : Get(name);

        /// <summary>The named object is hit at that speed, by the other object if one is named.</summary>
        public static void Hit(string target, float speed, string other = null)
        {
            var go = Get(target);
            var along = other == null ? Vector3.up * -1 : (go.transform.position - Get(other).transform.position).normalized;
            if (along.magnitude == 0) along = Vector3.up * -1;
            var contact = new ContactPoint { point = go.transform.position, normal = along * -1 };
            Send(go, "OnCollisionEnter", new Collision { relativeVelocity = along * speed, contacts = new[] { contact } });
        }

        /// <summary>The other object enters the named object's trigger.</summary>
        public static void Enter(string target, string other) => Send(Get(target), "OnTriggerEnter", Get(other).Get<Collider>());

        public static void Wait(float seconds)
        {
            for (int i = (int)Math.Round(seconds / Step); i > 0; i--) Frame();
        }

        /// <summary>One frame: input edges, pointer messages, Start and Update, bodies moving,
        /// due coroutines, OnGUI, due Destroys, then a requested level load.</summary>
        public static void Frame()
        {
            frame++;
            Time.deltaTime = Step * Time.timeScale;
            clock += Time.deltaTime;
            Time.time = (float)clock;
            Input.down.Clear();
            Input.up.Clear();
            foreach (var key in pressed)
                if (Input.held.Add(key)) Input.down.Add(key);
            foreach (var key in Input.held.Where(k => !pressed.Contains(k)).ToList())
            {
                Input.held.Remove(key);
                Input.up.Add(key);
            }
            if (entered != pointed)
            {
                if (entered) Send(entered, "OnMouseExit", null);
                entered = pointed;
                if (entered) Send(entered, "OnMouseEnter", null);
            }
            if (entered && Input.GetMouseButtonDown(0)) Send(entered, "OnMouseDown", null);
            var live = Scripts();
            foreach (var script in live.Where(s => !s.started && s.enabled && s.gameObject.active))
            {
                script.started = true;
                Call(script, "Start", null);
            }
            foreach (var script in live.Where(s => s.started && s.enabled && s.gameObject.active))
                Call(script, "Update", null);
            foreach (var o in scene.Where(o => o.active).ToList())
                if (o.Get<Rigidbody>() is Rigidbody body)
                    o.transform.position = o.transform.position + body.velocity * Time.deltaTime;
            foreach (var routine in routines.ToList())
                if (!routine.owner || !routine.owner.gameObject.active)
                    routines.Remove(routine);
                else if (routine.frame < frame && clock >= routine.due - 1e-6)
                {
                    routines.Remove(routine);
                    Resume(routine);
                }
            drawn.Clear();
            foreach (var script in Scripts().Where(s => s.enabled)) Call(script, "OnGUI", null);
            foreach (var doom in doomed.Where(d => d.due <= clock + 1e-6).ToList())
            {
                doomed.Remove(doom);
                Kill(doom.target);
            }
            if (Application.requested is string level)
            {
                Application.requested = null;
                foreach (var o in scene.ToList()) Kill(o);
                routines.Clear();
                doomed.Clear();
                pointed = entered = null;
                Application.loadedLevelName = level;
                Say("level: " + level);
            }
        }

        static List<MonoBehaviour> Scripts() =>
            scene.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        internal static void Say(string line) => output.Add(line);

        internal static void Doom(Object target, float delay) => doomed.Add((target, clock + delay));

        static void Kill(Object target)
        {
            target.destroyed = true;
            if (target is GameObject go)
            {
                scene.Remove(go);
                foreach (var part in go.components) part.destroyed = true;
            }
            else if (target is Component part)
                part.go.components.Remove(part);
        }

        internal static void Send(GameObject go, string message, object argument)
        {
            foreach (var script in go.components.OfType<MonoBehaviour>().ToList()) Call(script, message, argument);
        }

        /// <summary>Calls the script's message, public or not, with the argument where it takes one;
        /// an IEnumerator that it returns runs as a coroutine unless run is false. An exception is
        /// logged, as the engine does, and the frame goes on.</summary>
        internal static object Call(MonoBehaviour script, string message, object argument, bool run = true)
        {
            var key = (script.GetType(), message);
            if (!messages.TryGetValue(key, out var found))
            {
                var all = new List<MethodInfo>();
                for (var type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                    all.AddRange(type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == message && m.GetParameters().Length <= 1));
                messages[key] = found = all.ToArray();
            }
            var method = found.FirstOrDefault(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(argument))
                         ?? found.FirstOrDefault(m => m.GetParameters().Length == 0);
            if (method == null) return null;
            try
            {
                var result = method.Invoke(script, method.GetParameters().Length == 1 ? new[] { argument } : null);
                if (run && result is IEnumerator routine) Run(script, routine);
                return result;
            }
            catch (TargetInvocationException e)
            {
                Fail(e.InnerException);
                return null;
            }
        }

        static void Fail(Exception e) => Say("log: " + e.GetType().Name + ": " + e.Message);

        internal static void Run(MonoBehaviour owner, IEnumerator body) => Resume(new Routine { owner = owner, body = body });

        static void Resume(Routine routine)
        {
            try
            {
                if (!routine.body.MoveNext()) return;
            }
            catch (Exception e)
            {
                Fail(e);
                return;
            }
            routine.frame = frame;
            routine.due = clock + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            routines.Add(routine);
        }
    }
}
