// The host: plays the Unity player's part on the engine stand-in's driver (UnityEngine.Player).
// It reads commands, one a line, from standard input until it ends or the app quits, and prints
// each new log line of the player and the device. See README.md for the commands.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Main prints, after each command, the log lines that command added and then its error, if any, so
/// lines recorded before a failure still appear ahead of the message.
/// </summary>
static class Program
{
    /// <summary>
    /// Index of the next Player.Log entry not yet written; Reset empties the log only at start, so
    /// it keeps pace with Log.Count as the log grows.
    /// </summary>
    static int printed;

    static void Main()
    {
        Player.Reset();
        string line;
        // Quit is tested before reading, so after Application.Quit no further line is read.
        while (!Player.Quit && (line = Console.ReadLine()) != null)
        {
            // Runs of spaces collapse: "frame   3" gives ["frame", "3"], and a blank line gives no
            // words and is skipped.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            string error = null;
            try
            {
                Run(words);
            }
            catch (ArgumentException e)
            {
                // Usage and lookup messages from Run are shown as they stand; this catch must come
                // before the general one.
                error = e.Message;
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
            {
                // A missing word (for example "move Earth 1" reading w[4]) or text that is not a
                // number ends up here.
                error = "wrong or missing arguments: " + line;
            }
            catch (Exception e)
            {
                // Anything else, including exceptions a script throws (Click and the player invoke
                // without wrapping), shows its type name, for example an OverflowException from a
                // too-large frame count.
                error = e.GetType().Name + ": " + e.Message;
            }
            while (printed < Player.Log.Count)
            {
                Console.WriteLine(Player.Log[printed++]);
            }
            if (error != null)
            {
                Console.WriteLine(error);
            }
        }
    }

    static void Run(string[] w)
    {
        switch (w[0])
        {
            case "add":
                // At least one name is needed, and each must be a MonoBehaviour script; the frame
                // that follows runs Start and Update at once.
                Player.Add(w.Length > 1 ? w.Skip(1).Select(name => ComponentType(name, true)).ToArray() : throw new ArgumentException("usage: add Script [Script ...]"));
                Player.Frame();
                break;
            case "attach":
                // Any Behaviour is accepted here, engine components included, and no frame runs,
                // so a script's Start waits for the next frame command.
                Player.Attach(Find(w[1]), ComponentType(w[2], false));
                break;
            case "move":
                Find(w[1]).transform.position = new Vector3(Number(w[2]), Number(w[3]), Number(w[4]));
                break;
            case "click":
                Click(w[1]);
                break;
            case "key":
                // The name must match a KeyCode member with the same case; the key holds for the
                // one frame Key runs.
                Player.Key(Enum.TryParse(w[1], out KeyCode key) ? key : throw new ArgumentException("no key named " + w[1]));
                break;
            case "touch":
                // The word count must be odd, the command plus x y pairs: "touch 100 200 300 400"
                // has 5 words, so (5 - 1) / 2 = 2 fingers at (100, 200) and (300, 400); "touch"
                // alone runs one frame with no fingers.
                Player.Touches(w.Length % 2 == 0 ? throw new ArgumentException("usage: touch x y [x y ...]") : Enumerable.Range(0, (w.Length - 1) / 2).Select(i => new Vector2(Number(w[2 * i + 1]), Number(w[2 * i + 2]))).ToArray());
                break;
            case "drag":
                Player.Drag(Find(w[1]), Number(w[2]), Number(w[3]));
                break;
            case "tap":
                Player.Tap(Find(w[1]));
                break;
            case "frame":
                // "frame 3 0.5" runs three frames of half a second each; with no arguments, one
                // frame of 1/60 s runs, and a count of zero or less runs none.
                int count = w.Length > 1 ? int.Parse(w[1]) : 1;
                for (int i = 0; i < count; i++)
                {
                    Player.Frame(w.Length > 2 ? Number(w[2]) : 1f / 60);
                }
                break;
            case "show":
                Show();
                break;
            default:
                throw new ArgumentException("no command named " + w[0] + " (add, attach, move, click, key, touch, drag, tap, frame, show)");
        }
    }

    static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

    static GameObject Find(string name) => Player.Find(name) ?? throw new ArgumentException("no object named " + name);

    /// <summary>A script of src/, or else (for attach) an engine component such as Animator or Image.</summary>
    static Type ComponentType(string name, bool scriptOnly)
    {
        // The scripts' assembly is searched before the engine's, and the first type with the bare
        // name wins; Transform is not a Behaviour, so it can never be attached.
        Type type = typeof(MainMenu).Assembly.GetTypes().Concat(typeof(Camera).Assembly.GetTypes())
            .FirstOrDefault(t => t.Name == name && (scriptOnly ? typeof(MonoBehaviour) : typeof(Behaviour)).IsAssignableFrom(t));
        return type ?? throw new ArgumentException("no " + (scriptOnly ? "script" : "component") + " named " + name);
    }

    static void Click(string target)
    {
        // "MainMenu.Play" splits into the script and its method; with no dot, parts[1] fails and
        // reports wrong arguments.
        string[] parts = target.Split('.');
        Type type = ComponentType(parts[0], true);
        // The first instance in scene order is used, even on an inactive object.
        Component script = Player.Find(type) ?? throw new ArgumentException("no " + parts[0] + " in the scene");
        // Only public instance methods that take no parameters match.
        MethodInfo method = type.GetMethod(parts[1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes)
            ?? throw new ArgumentException("no public method " + parts[0] + "." + parts[1]);
        // No frame runs after the call, so a scene load it asks for takes effect on the next
        // frame.
        method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    static void Show()
    {
        // Objects are listed in creation order, inactive ones included.
        foreach (GameObject o in Player.Objects)
        {
            Transform t = o.transform;
            string line = o.name + (o.activeSelf ? " active" : " inactive") + " position " + Triple(t.position.x, t.position.y, t.position.z) + " rotation " + Euler(t.rotation);
            Camera camera = o.GetComponent<Camera>();
            if (camera)
            {
                line += " camera " + (camera.orthographic ? "orthographic" : "perspective") + " fieldOfView " + Text(camera.fieldOfView) + " orthographicSize " + Text(camera.orthographicSize);
            }
            Image image = o.GetComponent<Image>();
            if (image)
            {
                line += " image sprite " + (image.sprite ? image.sprite.name : "none");
            }
            Animator animator = o.GetComponent<Animator>();
            if (animator)
            {
                line += " animator " + (animator.enabled ? "enabled" : "disabled");
            }
            if (o.GetComponent<Text>())
            {
                line += " text";
            }
            Console.WriteLine(line);
        }
        Console.WriteLine("AudioListener.volume " + Text(AudioListener.volume));
        // Pairs come in the dictionary's own order, and an empty store prints "PlayerPrefs" alone.
        Console.WriteLine("PlayerPrefs" + string.Concat(Player.Prefs.Select(p => " " + p.Key + "=" + p.Value)));
    }

    /// <summary>Euler angles in degrees, in Unity's order (z, then x, then y).</summary>
    static string Euler(Quaternion q)
    {
        // Clamping keeps rounding error past ±1 from turning Asin into NaN. With identity (0, 0,
        // 0, 1), all three angles are 0; with (0, 0.7071, 0, 0.7071), y = atan2(1, 0) = 90 and x =
        // z = 0.
        double x = Math.Asin(Math.Clamp(-2 * (q.y * q.z - q.w * q.x), -1, 1));
        double y = Math.Atan2(2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y));
        double z = Math.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z));
        return Triple((float)Degrees(x), (float)Degrees(y), (float)Degrees(z));
    }

    /// <summary>
    /// Rounding before wrapping maps 359.999 to 360 and then to 0, and -90 becomes (-90 + 360) %
    /// 360 = 270, so results lie in [0, 360).
    /// </summary>
    static double Degrees(double radians) => (Math.Round(radians * 180 / Math.PI, 2) % 360 + 360) % 360;

    static string Triple(float x, float y, float z) => "(" + Text(x) + ", " + Text(y) + ", " + Text(z) + ")";

    /// <summary>
    /// Adding 0.0 turns a negative zero from rounding, as from -0.001, into +0, so it prints "0"
    /// and not "-0".
    /// </summary>
    static string Text(float value) => (Math.Round(value, 2) + 0.0).ToString(CultureInfo.InvariantCulture);
}
