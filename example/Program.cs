/*
 * Main seeds Random, loads LevelSelection through Host, and then alternates calls made as the
 * player with Host.RunUntil loops. Screen and Watch always return true, so they can lead a &&
 * chain: they run on every frame for their printing, and only the last term decides when a loop
 * ends. Watch keeps the last value for each label in shown, so a value is printed only when it
 * changes. panel is set once GamePlay has loaded, and Screen reads it, so Screen must not run
 * before then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Does the host's part and plays level 1 as a player would: pick the level, let the goal text
/// type, walk to the zebra, creep, hunt, then Next and Back. Prints what the screen shows.
/// </summary>
public static class Program
{
    /// <summary>
    /// Last value printed for each label; a label not seen before always prints.
    /// </summary>
    static readonly Dictionary<string, string> shown = new Dictionary<string, string>();
    static GamePlayPanel panel;

    public static void Main()
    {
        Scenes.Register();
        // A fixed seed makes every Random.Range draw the same on each run.
        UnityEngine.Random.InitState(1);
        Host.Load("LevelSelection");
        // Load runs no frame, so one Frame gives the scene's scripts their Start before the locks
        // are read.
        Host.Frame();
        var levels = GameObject.Find("LevelSelection").GetComponent<LevelSelection>();
        Say("Level select, locked: " + Locked(levels));

        Say("Press Level 1");
        levels.Level1();
        // Each frame prints the loading bar when its rounded value changes; the loop ends once
        // Host has swapped in GamePlay.
        Host.RunUntil(() => Watch("loading bar", Percent(levels.Slider.fillAmount)) && Host.SceneName == "GamePlay");
        // One frame in the new scene gives its scripts their Start before objects are looked up
        // and positions printed.
        Host.Frame();
        panel = GameObject.Find("GamePlayPanel").GetComponent<GamePlayPanel>();
        var tiger = GameObject.Find("TigerLP");
        Say($"GamePlay: tiger at {tiger.transform.position}, zebras at "
            + string.Join(" ", GameObject.FindGameObjectsWithTag("zebra").Select(z => z.transform.position)));
        Host.RunUntil(() => Screen() && !panel.HelpText.activeSelf);

        Say("Walk toward the zebra with the joystick");
        // Walk sets the axis again on every frame; the loop stops as soon as CreepButton is
        // active.
        Host.RunUntil(() => Screen() && Walk(1) && panel.CreepButton.activeSelf);
        Say("Press Creep");
        tiger.GetComponent<TigerMovement>().CreepOn();
        Host.RunUntil(() => Screen() && Walk(1) && panel.HuntButton.activeSelf);
        // Stops the tiger so the distance printed next is where it stands.
        Walk(0);
        var zebra = GameObject.FindGameObjectsWithTag("zebra").OrderBy(z => Vector3.Distance(z.transform.position, tiger.transform.position)).First();
        Say($"Press Hunt, {Vector3.Distance(zebra.transform.position, tiger.transform.position):0.0} m from the zebra");
        panel.HuntAnimal();
        Host.RunUntil(() => Screen() && panel.CompletePanel.activeSelf);

        Say("Press Next");
        panel.NextButton();
        Host.RunUntil(() => Host.SceneName == "LevelSelection");
        // Round(0.1 / 0.02) gives 5 frames, letting the menu settle before its locks are read
        // again.
        Host.Run(0.1f);
        levels = GameObject.Find("LevelSelection").GetComponent<LevelSelection>();
        Say("Level select, locked: " + Locked(levels));

        Say("Press Back");
        levels.BackButton();
        Host.RunUntil(() => Host.SceneName == "MainMenu");
        Say($"Main menu, back button flag: {MainMenu.BacKButtonPressed}");
        Say("Android calls: " + string.Join(", ", AndroidJavaObject.Calls.GroupBy(c => c.method).Select(g => $"{g.Key} x{g.Count()}")));
    }

    /// <summary>
    /// Time is frames times the fixed step, right-aligned to 7 characters: frame 150 prints "
    /// 3.00s".
    /// </summary>
    static void Say(string line) => Console.WriteLine($"{Host.FrameCount * Host.Step,7:0.00}s  == {line}");

    /// <summary>
    /// Range(2, 9) yields levels 2 to 10; a level is listed while its lock object is active.
    /// </summary>
    static string Locked(LevelSelection levels) =>
        string.Join(" ", Enumerable.Range(2, 9).Where(n => Scenes.Lock(levels, n).activeSelf));

    static bool Walk(float forward)
    {
        CrossPlatformInputManager.SetAxis("Vertical", forward);
        return true;
    }

    /// <summary>Prints what changed on the GamePlay screen; true, so it can lead a RunUntil condition.</summary>
    static bool Screen()
    {
        Watch("text", panel.HelpText.activeSelf ? panel.HelpText.GetComponent<Text>().text : "(hidden)");
        // Only the part before the first '.' is kept, so the timer prints once per change in whole
        // units.
        Watch("timer", panel.timeText.text.Split('.')[0]);
        Watch("panels", Shown(panel.FailPanel, panel.CompletePanel, panel.PausePanel, panel.QuitPanel));
        var tiger = GameObject.Find("TigerLP").GetComponent<TigerMovement>();
        Watch("buttons", Shown(panel.CreepButton, panel.HuntButton, tiger.RunButton, tiger.WalkButton));
        return Watch("bars", $"tiger {Fill("TigerHealthBar")}, sprint {Fill("TigerSprintBar")}, zebra {Fill("ZebraHealth")}");
    }

    /// <summary>
    /// An empty list gives "none", so a change to no shown items still prints.
    /// </summary>
    static string Shown(params GameObject[] items) => string.Join(" ", items.Where(i => i.activeSelf).Select(i => i.name).DefaultIfEmpty("none"));

    static string Fill(string bar) => Percent(GameObject.Find(bar).transform.GetChild(0).GetComponent<Image>().fillAmount);

    /// <summary>
    /// Rounds to the nearest 10 percent: 0.37 gives Round(3.7) = 4, so "40%"; Math.Round sends
    /// halves to even, so 0.25 gives "20%".
    /// </summary>
    static string Percent(float fill) => $"{Math.Round(fill * 10) * 10}%";

    /// <summary>Prints the value when it differs from the last one shown; always true.</summary>
    static bool Watch(string what, string value)
    {
        // Prints on a label's first use or when its value differs from the last one.
        if (!shown.TryGetValue(what, out string old) || old != value)
            Console.WriteLine($"{Host.FrameCount * Host.Step,7:0.00}s  {what}: {value}");
        shown[what] = value;
        return true;
    }
}
