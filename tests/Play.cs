// Test helper: starts the game as `dotnet run --project play` does, on a saved-values file of
// the test's own, and drives it with the host's commands.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    static readonly string prefs = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".txt");

    /// <summary>A first launch (no saved file), or a restart on what the last run saved.</summary>
    public static Program Launch(bool fresh = true)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        if (fresh) File.Delete(prefs);
        UnityEngine.Random.InitState(1);
        Program p = new Program();
        p.Start();
        return p;
    }

    public static void Run(Program p, params string[] commands) { foreach (string c in commands) p.Run(c); }

    public static int Int(string key) { return PlayerPrefs.GetInt(key); }
    public static double Number(string key) { return double.Parse(PlayerPrefs.GetString(key)); }

    /// <summary>The live objects of that name under a screen.</summary>
    public static int Count(GameObject screen, string name)
    {
        int n = 0;
        foreach (Transform t in screen.transform) if (t.gameObject.name == name) n++;
        return n;
    }
}
