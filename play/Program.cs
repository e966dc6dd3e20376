// The start: builds the scene, runs the game, and reads one command a line from standard input
// (wait, tap, drag, click, close, show, pref, quit), doing for a player what Unity's player does.
using System;
using System.Globalization;
using UnityEngine;

public class Program
{
    public GameManager gm;

    public static void Main()
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Program program = new Program();
        program.Start();
        string line;
        while (!Engine.quitRequested && (line = Console.ReadLine()) != null)
            if (!program.Run(line)) break;
        program.Quit();
    }

    /// <summary>Loads the scene, wakes and starts its scripts, gives the game the focus, and runs
    /// the first frame.</summary>
    public void Start()
    {
        gm = Scene.Build();
        Engine.Begin();
        Engine.Broadcast("OnApplicationFocus", true);
        Engine.Frame();
    }

    /// <summary>Pauses the game and saves, as a phone does when the app closes.</summary>
    public void Quit()
    {
        Engine.Broadcast("OnApplicationPause", true);
        PlayerPrefs.Save();
    }

    public void Wait(float seconds)
    {
        for (float t = 0f; t < seconds && !Engine.quitRequested; t += Time.deltaTime) Engine.Frame();
    }

    Vector3 ScreenPoint(GameObject go) { return Scene.camera.WorldToScreenPoint(go.transform.position); }

    void Frame(Vector3 pointer, bool down)
    {
        Input.mousePosition = pointer;
        Input.SetButton(down);
        Engine.Frame();
    }

    /// <summary>Presses and releases the pointer on an object.</summary>
    public void Tap(GameObject go)
    {
        Vector3 p = ScreenPoint(go);
        Frame(p, true);
        Frame(p, false);
    }

    /// <summary>Presses on an object, carries it with the pointer onto another, and releases it there.</summary>
    public void Drag(GameObject go, GameObject onto)
    {
        Vector3 from = ScreenPoint(go);
        Frame(from, true);
        for (int i = 1; i <= 10; i++)
        {
            Vector3 pointer = from + (ScreenPoint(onto) - from) * (i / 10f);
            Vector3 world = Scene.camera.ScreenPointToRay(pointer).origin;
            go.transform.position = new Vector3(world.x, world.y, go.transform.position.z);
            Frame(pointer, true);
        }
        go.transform.position = onto.transform.position;
        Frame(ScreenPoint(onto), false);
    }

    /// <summary>A button press: the method on the GameManager object, or on the named object.</summary>
    public void Click(string target, string arg)
    {
        int colon = target.IndexOf(':');
        GameObject receiver = colon < 0 ? gm.gameObject : Scene.Find(target.Substring(0, colon));
        if (receiver == null) { Console.WriteLine("error: no object named " + target.Substring(0, colon)); return; }
        receiver.SendMessage(target.Substring(colon + 1), arg == null ? null : (object)int.Parse(arg));
        if (!Engine.quitRequested) Engine.Frame();
    }

    /// <summary>A close button the scene wires to hide its panel (the Earth shop, the Sharkpedia, the
    /// submarine popup): hides the named object.</summary>
    public void Close(string name)
    {
        GameObject panel = Scene.Find(name);
        if (panel == null) { Console.WriteLine("error: no object named " + name); return; }
        panel.SetActive(false);
        Engine.Frame();
    }

    public void Show()
    {
        foreach (GameObject go in Engine.SceneObjects())
        {
            UILabel label = go.GetComponent<UILabel>();
            if (label != null && label.text != "") Console.WriteLine(go.name + ": " + label.text);
        }
        string active = "";
        foreach (Transform t in gm.mainPanel.transform)
            if (t.gameObject.activeSelf && t.gameObject.GetComponent<UILabel>() == null) active += " " + t.gameObject.name;
        Console.WriteLine("shown:" + active);
        foreach (GameObject screen in new[] { gm.bg1Screen, gm.bg2Screen, gm.bg3Screen, gm.bg4Screen, gm.bgAlien1Screen, gm.bgAlien2Screen })
        {
            string inside = "";
            foreach (Transform t in screen.transform) inside += " " + t.gameObject.name;
            if (inside != "") Console.WriteLine(screen.name + ":" + inside);
        }
    }

    /// <summary>Runs one command; false for quit.</summary>
    public bool Run(string line)
    {
        string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return true;
        try
        {
            switch (w[0])
            {
                case "wait": Wait(float.Parse(w[1], CultureInfo.InvariantCulture)); break;
                case "tap": case "drag":
                    GameObject go = Scene.Find(w[1]);
                    GameObject onto = w[0] == "drag" ? Scene.Find(w[2]) : go;
                    if (go == null || onto == null) Console.WriteLine("error: no object named " + (go == null ? w[1] : w[2]));
                    else if (w[0] == "tap") Tap(go); else Drag(go, onto);
                    break;
                case "click": Click(w[1], w.Length > 2 ? w[2] : null); break;
                case "close": Close(w[1]); break;
                case "show": Show(); break;
                case "pref":
                    Console.WriteLine(w[1] + " = " + (PlayerPrefs.HasKey(w[1]) ? PlayerPrefs.GetString(w[1]) != "" ? PlayerPrefs.GetString(w[1]) : PlayerPrefs.GetInt(w[1]).ToString() : "(none)"));
                    break;
                case "quit": return false;
                default: Console.WriteLine("error: unknown command " + w[0]); break;
            }
        }
        catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
        {
            Console.WriteLine("error: " + line + ": " + e.Message);
        }
        return true;
    }
}
