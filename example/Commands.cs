// The typed commands: each does what a user or the engine would, then a frame runs.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Runs one typed line: the first word picks the action, Engine.Find or reflection locates the
/// object or method by name, the action goes through Engine as a user or the engine would cause it,
/// and one Engine.Step follows. Bad input prints a line starting with "error:". Errors in tap, key,
/// hit and wait, and unknown words, return without a frame, while a missing button or input field
/// still steps. Show prints the active object tree.
/// </summary>
public static class Commands
{
    public static void Run(string line)
    {
        // At most three parts, so the third keeps its spaces: "type Name hello world" gives arg1
        // "Name" and rest "hello world".
        var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return;
        string arg1 = parts.Length > 1 ? parts[1] : null, rest = parts.Length > 2 ? parts[2] : null;
        switch (parts[0])
        {
            case "load": UnityEngine.SceneManagement.SceneManager.LoadScene(arg1); break;
            case "call": Call(arg1, rest); break;
            case "click":
                var button = Engine.Find(arg1 ?? "")?.GetComponent<Button>();
                if (button == null) Console.WriteLine("error: no active button " + arg1);
                else Engine.Click(button);
                break;
            case "type":
                var field = Engine.Find(arg1 ?? "")?.GetComponent<InputField>();
                if (field == null) Console.WriteLine("error: no active input field " + arg1);
                else field.text = rest ?? "";
                break;
            case "tap":
                // The Y comes from rest, so "tap 1 2 3" fails: "2 3" does not parse and becomes
                // NaN.
                var xy = new[] { arg1, rest }.Select(Number).ToArray();
                if (xy.Any(float.IsNaN)) { Console.WriteLine("error: tap X Y"); return; }
                Engine.Tap(xy[0], xy[1]);
                break;
            case "key":
                if (!Enum.TryParse(arg1, true, out KeyCode key)) { Console.WriteLine("error: no key " + arg1); return; }
                Engine.Key(key);
                break;
            case "hit":
                GameObject a = Engine.Find(arg1 ?? ""), b = Engine.Find(rest ?? "");
                if (a == null || b == null) { Console.WriteLine("error: no active object " + (a == null ? arg1 : rest)); return; }
                Engine.Contact(a, b);
                break;
            case "wait":
                float seconds = Number(arg1);
                if (float.IsNaN(seconds)) { Console.WriteLine("error: wait SECONDS"); return; }
                // The frame count is seconds over Engine.FrameTime, rounded, so zero or negative
                // seconds step no frames. Returning here skips the Step below.
                for (int i = 0; i < (int)Math.Round(seconds / Engine.FrameTime); i++) Engine.Step();
                return;
            case "show": Show(); break;
            default: Console.WriteLine("error: unknown command " + parts[0]); return;
        }
        Engine.Step();
    }

    static float Number(string s)
    {
        // Invariant culture reads "0.5" the same way everywhere; null or bad text gives NaN, which
        // callers test for.
        return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : float.NaN;
    }

    /// <summary>What a scene's button wired to a public method does.</summary>
    static void Call(string target, string arg)
    {
        var names = (target ?? "").Split('.');
        // The target must be exactly "Type.Method"; the first live component whose class name
        // matches is used.
        var component = names.Length != 2 ? null : Engine.Live().SelectMany(g => g.GetComponents<MonoBehaviour>()).FirstOrDefault(c => c.GetType().Name == names[0]);
        // The method must take one parameter when an argument was given and none otherwise.
        var method = component?.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
            .FirstOrDefault(m => m.Name == names[1] && m.GetParameters().Length == (arg == null ? 0 : 1));
        if (method == null) { Console.WriteLine("error: no active " + target + (arg == null ? "()" : "(arg)")); return; }
        object[] args = new object[0];
        if (arg != null)
        {
            var type = method.GetParameters()[0].ParameterType;
            // Non-string parameters are converted, e.g. "3" for an int gives 3; text that cannot
            // convert is reported and the method is not called.
            try { args = new[] { type == typeof(string) ? arg : Convert.ChangeType(arg, type, CultureInfo.InvariantCulture) }; }
            catch (Exception) { Console.WriteLine("error: " + arg + " is not a " + type.Name); return; }
        }
        Engine.Pressed();
        // Exceptions thrown by the method arrive wrapped, and the inner one goes to Engine.Report.
        try { method.Invoke(component, args); }
        catch (TargetInvocationException e) { Engine.Report(e.InnerException); }
    }

    /// <summary>Every active object, indented under its parent, with its text, sprite or value.</summary>
    public static void Show()
    {
        foreach (var root in Engine.Roots()) Show(root, 0);
    }

    static void Show(GameObject go, int depth)
    {
        // Returning here skips the whole subtree under an inactive object.
        if (!go.activeSelf) return;
        var line = new string(' ', depth * 2) + go.name + (go.tag == "Untagged" ? "" : " #" + go.tag);
        foreach (var c in go.GetComponents<Component>())
        {
            switch (c)
            {
                case Text t: line += " \"" + t.text + "\""; break;
                case InputField f: line += " [" + f.text + "]"; break;
                case Image i when i.sprite != null: line += " sprite=" + i.sprite.name; break;
                case SpriteRenderer r when r.sprite != null: line += " sprite=" + r.sprite.name; break;
                case Slider s: line += " value=" + s.value.ToString("0.##", CultureInfo.InvariantCulture); break;
                case Collider2D: line += " at " + go.transform.position; break;
            }
        }
        Console.WriteLine(line);
        for (int i = 0; i < go.transform.childCount; i++) Show(go.transform.GetChild(i).gameObject, depth + 1);
    }
}
