// The host's part, as the engine's editor and player would do it: reads one command a line from
// standard input, puts the game's scripts on objects, feeds them keys, mouse and hits, runs frames
// and prints what they log, load, open and show. See README.md for the commands.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Drives the game from a script of text commands: Main reads each line, Run splits it into
    /// words and calls the matching Host action, and Flush then prints the lines the game's scripts
    /// added to Host.Output since the previous command. The input commands press, release, point,
    /// mouse, axis, hit and enter run exactly one frame after setting their input, so the scripts
    /// react at once; key and click run two frames through Host.Key, and wait runs many. Show dumps
    /// one object's transform, renderer, known engine parts and, by reflection, its scripts' public
    /// fields. A "quit" line in the output ends the program.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Count of Host.Output lines already printed, so each Flush starts where the previous one
        /// stopped.
        /// </summary>
        static int printed;

        static void Main()
        {
            // Invariant culture makes float.Parse and the printed numbers use "." on any machine,
            // so "place ball 1.5 0 2" parses 1.5 even where the local decimal mark is a comma.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            string line;
            // Ends at the end of input, when ReadLine gives null, or earlier when Flush reports a
            // quit.
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                // Blank lines and lines starting with # are skipped as comments.
                if (words.Length == 0 || words[0].StartsWith("#")) continue;
                try
                {
                    Run(words);
                }
                catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
                {
                    // These three cover a missing word (words[n] past the end), a bad number, and
                    // an unknown command or object; any other exception is not caught and ends the
                    // program.
                    Console.WriteLine("error: " + e.Message);
                }
                // Flush runs even after a failed command, so lines the scripts logged before the
                // failure still print.
                if (Flush()) return;
            }
        }

        static void Run(string[] words)
        {
            // All words after the command, joined by single spaces, so multi-word key names such
            // as "left shift" arrive whole and repeated spaces collapse.
            string rest = string.Join(' ', words.Skip(1));
            switch (words[0])
            {
                // Words after the object name are script or part names, mixed with field=value
                // settings.
                case "add": Host.Add(words[1], words.Skip(2).ToArray()); break;
                case "place": Host.Get(words[1]).transform.position = new Vector3(float.Parse(words[2]), float.Parse(words[3]), float.Parse(words[4])); break;
                case "tag": Host.Get(words[1]).tag = words[2]; break;
                // Host.Key presses, runs a frame, releases and runs another, so no Frame call
                // follows here.
                case "key": Host.Key(rest); break;
                case "press": Host.Press(rest); Host.Frame(); break;
                case "release": Host.Release(rest); Host.Frame(); break;
                case "click": Host.Click(); break;
                case "point": Host.Point(words[1]); Host.Frame(); break;
                case "mouse": Host.Mouse(float.Parse(words[1]), float.Parse(words[2])); Host.Frame(); break;
                // The name is every word between the command and the last one, and the value is
                // the last word: "axis Mouse X 0.5" sets axis "Mouse X" to 0.5.
                case "axis": Host.Axis(string.Join(' ', words[1..^1]), float.Parse(words[^1])); Host.Frame(); break;
                // The optional fourth word names the object doing the hitting.
                case "hit": Host.Hit(words[1], float.Parse(words[2]), words.Length > 3 ? words[3] : null); Host.Frame(); break;
                case "enter": Host.Enter(words[1], words[2]); Host.Frame(); break;
                // Host.Wait runs the rounded number of 0.02-second frames: 1 second gives 50
                // frames.
                case "wait": Host.Wait(float.Parse(words[1])); break;
                // This guarded case has to come before the plain "show" case, which prints global
                // state and every visible text.
                case "show" when words.Length > 1: Show(Host.Get(rest)); break;
                case "show":
                    Console.WriteLine($"time scale {Time.timeScale}, sound paused {AudioListener.pause}, cursor locked {Screen.lockCursor}, cursor shown {Screen.showCursor}");
                    foreach (var (obj, text, size) in Host.Texts()) Console.WriteLine($"text {obj}: \"{text}\" size {size}");
                    foreach (var item in Host.Drawn) Console.WriteLine("gui: " + item);
                    break;
                case "prefs":
                    foreach (var (key, value) in Host.Prefs()) Console.WriteLine($"{key} {value}");
                    break;
                default: throw new ArgumentException("unknown command " + words[0]);
            }
        }

        // Prints what the scripts said since the last command; a run of equal lines once, with its count.
        static bool Flush()
        {
            // Run-length pass: for "log: a", "log: a", "log: b" it prints "log: a (x2)", then
            // "log: b".
            var lines = Host.Output;
            while (printed < lines.Count)
            {
                int run = 1;
                while (printed + run < lines.Count && lines[printed + run] == lines[printed]) run++;
                Console.WriteLine(run > 1 ? $"{lines[printed]} (x{run})" : lines[printed]);
                printed += run;
                // A quit ends the program at once; output lines after it stay unprinted and input
                // lines after it stay unread.
                if (lines[printed - 1] == "quit") return true;
            }
            return false;
        }

        static void Show(GameObject go)
        {
            var renderer = go.renderer;
            Console.WriteLine($"{go.name}: active {go.active}, position {go.transform.position}, rotation {go.transform.rotation}, " +
                              $"colour {renderer.material.color}, renderer enabled {renderer.enabled}");
            foreach (var part in Host.Parts(go))
            {
                // Known engine parts map to a line and anything else maps to null and is skipped;
                // the scripts' fields are listed in the loop below.
                string state = part switch
                {
                    GUIText t => $"GUIText \"{t.text}\" size {t.fontSize} enabled {t.enabled}",
                    TextMesh t => $"TextMesh \"{t.text}\" size {t.fontSize}",
                    GUITexture t => $"GUITexture enabled {t.enabled} colour {t.color}",
                    Camera c => $"Camera enabled {c.enabled} fieldOfView {c.fieldOfView} orthographicSize {c.orthographicSize}",
                    Light l => $"Light enabled {l.enabled} colour {l.color}",
                    Animation a => "Animation " + (Host.Clip(a) is string clip ? $"\"{clip}\"" : "none"),
                    ParticleEmitter e => $"ParticleEmitter emit {e.emit}",
                    _ => null,
                };
                if (state != null) Console.WriteLine("  " + state);
            }
            foreach (var script in Host.Parts(go).OfType<MonoBehaviour>())
            {
                var type = script.GetType();
                // Only fields declared in the script's own assembly are listed, so inherited
                // engine fields such as enabled are left out.
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType.Assembly == type.Assembly))
                    Console.WriteLine($"  {type.Name}.{field.Name} = {Describe(field.GetValue(script))}");
                // Without FlattenHierarchy this lists only static fields declared on the script's
                // own type.
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                    Console.WriteLine($"  {type.Name}.{field.Name} (static) = {Describe(field.GetValue(null))}");
            }
        }

        /// <summary>
        /// Engine objects print their name, or "destroyed" once their bool conversion is false;
        /// text is quoted.
        /// </summary>
        static string Describe(object value) => value switch
        {
            null => "none",
            UnityEngine.Object o => o ? o.name : "destroyed",
            string s => $"\"{s}\"",
            _ => value.ToString(),
        };
    }
}
