// Stand-in for the Unity player on an Android phone: it loads _main as Unity would, runs frames, and lets a
// person use the app by typed commands (README, "The player").
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unlike a player on a phone, which runs frames all the time and takes touches, this one runs
/// engine work through EngineHost only at start-up and after each typed console command. It prints
/// the texts of each newly shown DialogView just once, because shown keeps every dialog already
/// printed.
/// </summary>
public static class Program
{
    const string Help = "commands: tree | click PATH | type PATH TEXT | press PATH SECONDS | swipe PATH DX | back | tap"
        + " | marker NAME found|lost | net off|wifi|carrier | pause | resume | wait SECONDS | quit";

    public static int Main()
    {
        EngineHost.Start("_main");
        EngineHost.RunUntilIdle();
        PrintDialogs();
        Console.WriteLine(Help);
        string line;
        while (!EngineHost.QuitRequested && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0)
                continue;
            try
            {
                if (!Run(line))
                    break;
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
            EngineHost.RunUntilIdle();
            PrintDialogs();
        }
        Console.WriteLine(EngineHost.QuitRequested ? "the app quit" : "bye");
        return 0;
    }

    static bool Run(string line)
    {
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "quit":
                return false;
            case "tree":
                Console.Write(EngineHost.Tree());
                break;
            case "click":
                EngineHost.Click(Find(rest));
                break;
            case "type":
            {
                string[] a = rest.Split(' ', 2);
                EngineHost.Type(Find(a[0]), a.Length > 1 ? a[1] : "");
                break;
            }
            case "press":
            {
                string[] a = rest.Split(' ');
                EngineHost.Press(Find(a[0]), double.Parse(a[1], CultureInfo.InvariantCulture));
                break;
            }
            case "swipe":
            {
                string[] a = rest.Split(' ');
                EngineHost.Swipe(Find(a[0]), float.Parse(a[1], CultureInfo.InvariantCulture));
                break;
            }
            case "back":
                EngineHost.Back();
                break;
            case "tap":
                EngineHost.Tap();
                break;
            case "marker":
            {
                string[] a = rest.Split(' ');
                bool found = a.Length > 1 && a[1] == "found";
                bool took = Vuforia.TrackerManager.SimulateMarker(a[0], found);
                Console.WriteLine(took ? "[marker] " + a[0] + (found ? " found" : " lost")
                    : "[marker] " + a[0] + ": the camera is not tracking such a target");
                break;
            }
            case "net":
                EngineHost.Reachability = rest == "off" ? NetworkReachability.NotReachable
                    : rest == "carrier" ? NetworkReachability.ReachableViaCarrierDataNetwork
                    : NetworkReachability.ReachableViaLocalAreaNetwork;
                break;
            case "pause":
                EngineHost.SetFocus(false);
                EngineHost.SetPause(true);
                break;
            case "resume":
                EngineHost.SetPause(false);
                EngineHost.SetFocus(true);
                break;
            case "wait":
                EngineHost.Wait(double.Parse(rest, CultureInfo.InvariantCulture));
                break;
            default:
                Console.WriteLine(Help);
                break;
        }
        return true;
    }

    static readonly HashSet<MonoBehaviour> shown = new HashSet<MonoBehaviour>();

    // A dialog that came up since the last command, with the texts it shows.
    static void PrintDialogs()
    {
        foreach (MonoBehaviour mb in UnityEngine.Object.FindObjectsOfType<MonoBehaviour>())
        {
            if (mb.GetType().Name == "DialogView" && mb.gameObject.activeInHierarchy && shown.Add(mb))
            {
                List<string> texts = new List<string>();
                foreach (Text t in mb.GetComponentsInChildren<Text>())
                    texts.Add(t.text);
                Console.WriteLine("[dialog] " + string.Join(" | ", texts));
            }
        }
    }

    static GameObject Find(string path)
    {
        GameObject go = EngineHost.FindPath(path);
        if (go == null)
            throw new ArgumentException("no object " + path);
        return go;
    }
}
