// The start: does the engine's part for one game over. It creates the screen and the objects wired
// to it, sends Awake, shows the screen at game over, sends Start and OnGUI, and passes a click.
using System;
using UnityEngine;

public static class Example
{
    // args: WIDTH HEIGHT SOUND [X Y], the click at screen pixel X Y.
    public static string Run(string[] args)
    {
        Screen.width = int.Parse(args[0]);
        Screen.height = int.Parse(args[1]);
        PlayerPrefs.SetInt("sound", int.Parse(args[2]));
        Application.loadedLevel = 1;
        var screen = new gameover { gameplayCam = new GameObject(), gamecont = new GameObject(), player = new GameObject() };
        screen.SendMessage("Awake");
        bool hidden = !screen.gameObject.activeSelf;
        screen.GameOvervariable = true;
        screen.gameObject.SetActive(true);
        screen.SendMessage("Start");
        screen.SendMessage("OnGUI");
        if (args.Length > 4)
        {
            GUI.click = (float.Parse(args[3]), float.Parse(args[4]));
            screen.SendMessage("OnGUI");
            GUI.click = null;
        }
        return $"hidden {hidden}, gameplay {screen.player.activeSelf}, music {screen.audio.isPlaying}, ads {AdsControl.Instance.adsRequested}, "
            + $"level {Application.loadedLevel}, Restart {PlayerPrefs.GetInt("Restart")}";
    }

    public static void Main(string[] args)
    {
        Console.WriteLine(Run(args));
    }
}
