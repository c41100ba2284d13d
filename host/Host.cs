// The player: does what the Unity player would. It sets the application paths, creates the
// GameManager object as the first scene holds it, runs the player loop, and takes typed lines:
//   click <path>         an NGUI click on that active object (path from the root, e.g. UIRoot/LoginPanel/box/OnlineGame)
//   type <path> <text>   sets the UIInput value of that object
//   ui                   prints the active objects with label texts, sprite names, input values and toggle states
//   key <KeyCode>        presses that key (Input reports it down for one frame, then up) and runs those frames
//   touch <x> <y> [s]    one finger touches the screen at that pixel (Input reports one touch for one frame, or held there for s seconds while play goes on)
//   drag <path> <dx> <dy> <s>  a finger pressed on that object, dragged by dx, dy pixels and held there for s seconds, then lifted
//   wait <s>             runs frames for s seconds of game time
//   quit
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;

public static class Host
{
    public static int Main(string[] args)
    {
        string data = args.Length > 0 ? args[0] : FindData();
        EngineLoop.Configure(data, Path.Combine(data, "persistent"), Path.Combine(data, "StreamingAssets"));
        new GameObject("GameManager").AddComponent<GameManager>();
        Wait(1f);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] parts = line.Trim().Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
            {
                continue;
            }
            try
            {
                switch (parts[0])
                {
                    case "click":
                        UICamera.SimulateClick(Find(parts.Length > 2 ? parts[1] + " " + parts[2] : parts[1]));
                        break;
                    case "type":
                        Find(parts[1]).GetComponent<UIInput>().value = parts.Length > 2 ? parts[2] : string.Empty;
                        break;
                    case "ui":
                        foreach (Transform t in UnityEngine.Object.FindObjectsOfType(typeof(Transform)))
                        {
                            if (t.parent == null)
                            {
                                Print(t, 0);
                            }
                        }
                        break;
                    case "key":
                        Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), parts[1]));
                        Wait(2 * EngineLoop.FrameTime);
                        break;
                    case "touch":
                        string[] at = parts[2].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        float held = at.Length > 1 ? float.Parse(at[1], System.Globalization.CultureInfo.InvariantCulture) : 0f;
                        Input.Hold(new Vector2(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture), float.Parse(at[0], System.Globalization.CultureInfo.InvariantCulture)), held);
                        Wait(2 * EngineLoop.FrameTime);
                        break;
                    case "drag":
                        string[] drag = parts[2].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                        UICamera.SimulateDrag(Find(parts[1]), new Vector2(float.Parse(drag[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(drag[1], System.Globalization.CultureInfo.InvariantCulture)));
                        Wait(float.Parse(drag[2], System.Globalization.CultureInfo.InvariantCulture));
                        UICamera.SimulateRelease();
                        Wait(2 * EngineLoop.FrameTime);
                        break;
                    case "wait":
                        Wait(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    case "quit":
                        Application.Quit();
                        return 0;
                    default:
                        Console.WriteLine("unknown command: " + parts[0]);
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(parts[0] + " failed: " + e.Message);
            }
        }
        Application.Quit();
        return 0;
    }

    /// <summary>
    /// The data folder next to Game.csproj, above the working directory or the program.
    /// </summary>
    static string FindData()
    {
        foreach (string start in new string[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                if (Directory.Exists(Path.Combine(dir.FullName, "data")) && File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
                {
                    return Path.Combine(dir.FullName, "data");
                }
            }
        }
        throw new DirectoryNotFoundException("no data folder next to Game.csproj; pass its path as the first argument");
    }

    static GameObject Find(string path)
    {
        GameObject go = GameObject.Find(path) ?? FindNth(path);
        if (go == null || !go.activeInHierarchy)
        {
            throw new ArgumentException("no active object at " + path);
        }
        return go;
    }

    /// <summary>
    /// A path whose steps may name the n-th active one of children of the same name, "row#1" (from 0),
    /// as a player picks the second of a list's rows made from one template.
    /// </summary>
    static GameObject FindNth(string path)
    {
        Transform at = null;
        foreach (string step in path.Split('/'))
        {
            int mark = step.LastIndexOf('#');
            int n = 0;
            string name = mark > 0 && int.TryParse(step.Substring(mark + 1), out n) ? step.Substring(0, mark) : step;
            List<Transform> named = new List<Transform>();
            if (at == null)
            {
                GameObject root = GameObject.Find(name);
                if (root != null)
                {
                    named.Add(root.transform);
                }
            }
            else
            {
                for (int i = 0; i < at.childCount; i++)
                {
                    if (at.GetChild(i).name == name && at.GetChild(i).gameObject.activeSelf)
                    {
                        named.Add(at.GetChild(i));
                    }
                }
            }
            if (n >= named.Count)
            {
                return null;
            }
            at = named[n];
        }
        return at == null ? null : at.gameObject;
    }

    /// <summary>
    /// Frames at the player's pace, so game time keeps up with the network.
    /// </summary>
    static void Wait(float seconds)
    {
        for (float t = 0; t < seconds; t += EngineLoop.FrameTime)
        {
            EngineLoop.Frame();
            Thread.Sleep((int)(EngineLoop.FrameTime * 1000));
        }
    }

    /// <summary>
    /// The component if the object has one (GetComponent would make it on a blank placeholder).
    /// </summary>
    static T Existing<T>(Transform t) where T : Component
    {
        T[] found = t.gameObject.GetComponents<T>();
        return found.Length > 0 ? found[0] : null;
    }

    static void Print(Transform t, int depth)
    {
        if (!t.gameObject.activeSelf)
        {
            return;
        }
        StringBuilder sb = new StringBuilder(new string(' ', depth * 2)).Append(t.name);
        UILabel label = Existing<UILabel>(t);
        if (label != null)
        {
            sb.Append(" label=\"").Append(label.text).Append('"');
        }
        UISprite sprite = Existing<UISprite>(t);
        if (sprite != null && !string.IsNullOrEmpty(sprite.spriteName))
        {
            sb.Append(" sprite=\"").Append(sprite.spriteName).Append('"');
        }
        UIInput input = Existing<UIInput>(t);
        if (input != null)
        {
            sb.Append(" input=\"").Append(input.value).Append('"');
        }
        UIToggle toggle = Existing<UIToggle>(t);
        if (toggle != null)
        {
            sb.Append(" toggle=").Append(toggle.value ? "on" : "off");
        }
        Console.WriteLine(sb.ToString());
        for (int i = 0; i < t.childCount; i++)
        {
            Print(t.GetChild(i), depth + 1);
        }
    }
}
