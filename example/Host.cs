// The start: a console host that does the engine's part for the game's scripts. It loads "Splash",
// runs a frame, then reads one command a line (blank lines and # comments skipped), each followed by
// one frame. The README lists the commands.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;

public static class Host
{
    public static void Main()
    {
        Start();
        string line;
        while (!Engine.HasQuit && (line = Console.ReadLine()) != null)
        {
            try
            {
                Run(line);
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
            {
                Console.WriteLine("bad command: " + line);
            }
        }
    }

    /// <summary>Starts the game afresh at the first scene, as a new install, or with what saved
    /// puts in PlayerPrefs first.</summary>
    public static void Start(Action saved = null)
    {
        Engine.Reset();
        saved?.Invoke();
        Scenes.Register();
        Engine.LoadNow("Splash");
        Engine.Frame();
    }

    public static void Run(string line)
    {
        line = line.Trim();
        if (line.Length == 0 || line.StartsWith("#"))
        {
            return;
        }
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string rest = line.Substring(words[0].Length).Trim();
        switch (words[0])
        {
            case "call":
                Press(words[1], words.Length > 2 ? int.Parse(words[2]) : (int?)null);
                break;
            case "select":
                EventSystem.current.SetSelectedGameObject(GameObject.Find(rest));
                break;
            case "swipe":
                int[] p = words.Skip(1).Select(int.Parse).ToArray();
                Vector3 from = new Vector3(p[0], p[1], 0);
                Vector3 to = new Vector3(p[2], p[3], 0);
                Engine.SetInput(null, true, true, false, from);
                Engine.Frame();
                Engine.SetInput(null, true, false, false, to);
                Engine.Frame();
                Engine.SetInput(null, false, false, true, to);
                Engine.Frame();
                break;
            case "key":
                Engine.SetInput(Enum.Parse<KeyCode>(rest), false, false, false, Input.mousePosition);
                Engine.Frame();
                break;
            case "wait":
                int frames = (int)Math.Round(float.Parse(rest, CultureInfo.InvariantCulture) / Engine.FrameTime);
                for (int i = 1; i < frames; i++)
                {
                    Engine.Frame();
                }
                break;
            case "pause":
            case "resume":
                Engine.SendToAll("OnApplicationPause", words[0] == "pause");
                break;
            case "show":
                Console.Write(Engine.Describe());
                break;
            case "prefs":
                Console.Write(Engine.DescribePrefs());
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                return;
        }
        Engine.SetInput(null, false, false, false, Input.mousePosition);
        Engine.Frame();
    }

    // A UI button press: the public method of the running component of that type.
    static void Press(string target, int? argument)
    {
        int dot = target.IndexOf('.');
        MonoBehaviour script = Engine.FindRunning(target.Substring(0, dot));
        MethodInfo method = script?.GetType().GetMethod(target.Substring(dot + 1), BindingFlags.Public | BindingFlags.Instance);
        if (method == null)
        {
            Console.WriteLine("nothing to press: " + target);
            return;
        }
        Engine.Call(script, method, argument.HasValue ? new object[] { argument.Value } : null);
    }
}
