using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The engine's part, and no more: makes the object that holds Launcher, as the first scene would,
/// and runs frames until the game quits or the frame count (the first argument, 600 by default)
/// is reached. The log goes to the console as it is written; each change of the open windows is
/// printed.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 600;

        new GameObject("Launcher").AddComponent<Launcher>();

        string shown = "(none)";
        int frame = 0;
        for (; frame < frames && !Application.isQuitting; frame++)
        {
            Host.Step();

            string open = OpenWindows();
            if (open != shown)
            {
                Console.WriteLine("[frame " + frame + "] open: " + open);
                shown = open;
            }
        }

        Console.WriteLine(Application.isQuitting ? "Quit at frame " + frame : "Stopped after " + frame + " frames");
        return 0;
    }

    static string OpenWindows()
    {
        List<string> open = new List<string>();
        foreach (WindowKey key in Enum.GetValues(typeof(WindowKey)))
        {
            if (Singleton<GUIController>.Instance.GetOpenWindow(key) != null)
                open.Add(key.ToString());
        }
        return open.Count == 0 ? "(none)" : string.Join(", ", open);
    }
}
