/*
 * Tests GamePlayPanel and the zebra's distance checks. Most tests go through Game.Play, which
 * presses a level button and waits for GamePlay; they then read the clock, kill counter, buttons
 * and texts after set spans of simulated time. Much of the panel's state sits in static fields
 * such as zebraCounter, GameOver and the button flags, so tests set those fields directly to reach
 * a case. AndroidJavaObject.Calls records Android calls, and tests clear it before the span they
 * count.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

public class GamePlayTests
{
    /// <summary>The kills each level needs, levels 1 to 10.</summary>
    static readonly int[] targets = { 1, 2, 3, 2, 4, 5, 3, 2, 4, 5 };

    public GamePlayTests() => Game.Reset();

    [Fact]
    public void ClockHoldsDuringTheGoalTextThenRunsOutIntoTheFailPanel()
    {
        // Level 8 gives 80 s. The clock still reads 80.00 after 1 s, while the goal text shows,
        // and reads between 78 and 79.5 two seconds later.
        var panel = Game.Play(8);
        Host.Run(1);
        Assert.Equal("80.00", panel.timeText.text);
        Host.Run(2);
        Assert.InRange(float.Parse(panel.timeText.text), 78, 79.5f);
        AndroidJavaObject.Calls.Clear();

        // Another 79.5 s runs the clock out: the fail panel shows, time slows to 0.01, and exactly
        // one chaping call is made.
        Host.Run(79.5f);
        Assert.True(panel.FailPanel.activeSelf);
        Assert.Equal(0.01f, Time.timeScale);
        Assert.Single(AndroidJavaObject.Calls, call => call.method == "chaping");
    }

    [Fact]
    public void AKillCountsOnceAndTheLevelsTargetCompletesIt()
    {
        var panel = Game.Play(2);
        AndroidJavaObject.Calls.Clear();
        // The static flag counts one kill even across 0.1 s of frames. Level 2 needs two kills, so
        // the complete panel opens only on the second.
        GamePlayPanel.ZebraisKilled = true;
        Host.Run(0.1f);
        Assert.Equal(1, GamePlayPanel.zebraCounter);
        Assert.False(panel.CompletePanel.activeSelf);

        GamePlayPanel.ZebraisKilled = true;
        Host.Frame();
        Assert.Equal(2, GamePlayPanel.zebraCounter);
        Assert.True(panel.CompletePanel.activeSelf);
        Assert.True(LevelSelection.Complete);
        // Counting from when the calls were cleared, the whole sequence makes exactly one chaping
        // call.
        Host.Run(0.1f);
        Assert.Single(AndroidJavaObject.Calls, call => call.method == "chaping");
    }

    [Fact]
    public void EachLevelCompletesAtExactlyItsKillTarget()
    {
        // A panel added to a bare object outside any scene is enough to call LevelCompleteCheck.
        var panel = new GameObject("panel").AddComponent<GamePlayPanel>();
        for (int level = 1; level <= 10; level++)
        {
            PlayerPrefs.SetInt("LevelNumber", level);
            // Each level tries one kill below the target, one above, then exactly the target; for
            // level 1 that is 0, 2 and 1. The static LevelIsComplete is cleared first each time,
            // so an earlier true cannot pass the check.
            foreach (int kills in new[] { targets[level - 1] - 1, targets[level - 1] + 1, targets[level - 1] })
            {
                GamePlayPanel.LevelIsComplete = false;
                GamePlayPanel.zebraCounter = kills;
                panel.LevelCompleteCheck();
                Assert.Equal(kills == targets[level - 1], GamePlayPanel.LevelIsComplete);
            }
        }
    }

    [Fact]
    public void PanelButtons()
    {
        var panel = Game.Play(1);
        // Pausing slows time to 0.01 rather than stopping it, and resuming restores it to 1.
        panel.PauseButton();
        Assert.True(panel.PausePanel.activeSelf);
        Assert.Equal(0.01f, Time.timeScale);
        panel.ResumeButton();
        Assert.False(panel.PausePanel.activeSelf);
        Assert.Equal(1, Time.timeScale);

        // Escape opens the quit panel. QuitNo closes it and leaves time at 1; QuitYes requests
        // quit.
        Host.Press(KeyCode.Escape);
        Host.Frame();
        Assert.True(panel.QuitPanel.activeSelf);
        panel.QuitNo();
        Assert.False(panel.QuitPanel.activeSelf);
        Assert.Equal(1, Time.timeScale);
        panel.QuitYes();
        Assert.True(Host.QuitRequested);

        AndroidJavaObject.Calls.Clear();
        panel.GG();
        Assert.Equal("chaping", AndroidJavaObject.Calls.Single().method);

        // With GameOver set, Restart reloads GamePlay with a new panel object, and Next then leads
        // to LevelSelection.
        GamePlayPanel.GameOver = true;
        Host.Frame();
        panel.RestartButton();
        Host.Frame();
        Assert.Equal("GamePlay", Host.SceneName);
        Assert.NotSame(panel, Game.Find<GamePlayPanel>("GamePlayPanel"));
        Game.Find<GamePlayPanel>("GamePlayPanel").NextButton();
        Host.Frame();
        Assert.Equal("LevelSelection", Host.SceneName);

        // Home leads to MainMenu and restores time to 1.
        Game.Play(1).HomeButton();
        Host.Frame();
        Assert.Equal("MainMenu", Host.SceneName);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void CreepAndHuntButtonsFollowTheZebrasDistance()
    {
        var panel = Game.Play(2);
        // Moves the tiger to the given z and waits 0.06 s before reading the Creep and Hunt
        // buttons.
        bool[] Buttons(float z)
        {
            Game.Place(Game.Tiger, 0, z);
            Host.Run(0.06f);
            return new[] { panel.CreepButton.activeSelf, panel.HuntButton.activeSelf };
        }

        // At 10 units only Creep shows, at 3 both show, back at 10 Hunt is hidden again, and at 18
        // neither shows.
        Assert.Equal(new[] { true, false }, Buttons(-10));
        Assert.Equal(new[] { true, true }, Buttons(-3));
        Assert.Equal(new[] { true, false }, Buttons(-10));
        Assert.Equal(new[] { false, false }, Buttons(-18));
        // After passing 3 units, touching at 1.5 hides both buttons while Zebra.Colliding is set.
        // HuntAnimal still sets startHunting.
        Buttons(-3);
        Assert.Equal(new[] { false, false }, Buttons(-1.5f));
        Assert.True(Zebra.Colliding);

        panel.HuntAnimal();
        Assert.True(GamePlayPanel.startHunting);
    }

    [Fact]
    public void CreepCheckSetsHuntWithin5ClearsItFrom6AndCreepFrom15()
    {
        Game.Play(2);
        var zebra = Game.Zebra.GetComponent<Zebra>();
        void At(float distance, bool creep, bool hunt)
        {
            Game.Place(Game.Tiger, 0, -distance);
            zebra.LionCreepCheck();
            Assert.Equal((creep, hunt), (GamePlayPanel.CreepButtonOn, GamePlayPanel.HuntButtonOn));
        }

        // The flags are cleared first. Creep needs under 15 units. Hunt turns on under 5, stays on
        // at 5.5 and turns off only at 6.
        GamePlayPanel.CreepButtonOn = GamePlayPanel.HuntButtonOn = false;
        At(15, false, false);
        At(14.9f, true, false);
        At(4.9f, true, true);
        At(5.5f, true, true);
        At(6, true, false);
        At(15, false, false);
    }

    [Fact]
    public void GameOverTriggerEndsTheGameWhenTheTigerEntersIt()
    {
        var panel = Game.Play(1);
        // A zebra at z = 148 leaves the game running; the tiger at 150 ends it.
        Game.Place(Game.Zebra, 0, 148);
        Host.Run(0.04f);
        Assert.False(GamePlayPanel.GameOver);

        Game.Place(Game.Tiger, 0, 150);
        Host.Run(0.04f);
        Assert.True(GamePlayPanel.GameOver);
        Assert.True(panel.FailPanel.activeSelf);
    }

    [Fact]
    public void TutorialTypesTheGoalThenOnLevel1TheCreepAndHuntHints()
    {
        var panel = Game.Play(1);
        var text = panel.HelpText.GetComponent<Text>();
        // The goal text types out: it starts as a single character, is longer 0.2 s later and is
        // hidden by 1.9 s.
        Assert.Equal("捕", text.text);
        // While the goal text types, full Vertical input reads back as 0 after one frame.
        CrossPlatformInputManager.SetAxis("Vertical", 1);
        Host.Frame();
        Assert.Equal(0, CrossPlatformInputManager.GetAxis("Vertical"));
        Host.Run(0.2f);
        Assert.Equal("捕获1", text.text);
        Host.Run(1.7f);
        Assert.False(panel.HelpText.activeSelf);

        // Places the tiger and checks the hint's first character after 0.1 s (null while hidden),
        // then checks its whole text 2 s later.
        void Hint(float z, string first, string whole)
        {
            Game.Place(Game.Tiger, 0, z);
            Host.Run(0.1f);
            Assert.Equal(first, panel.HelpText.activeSelf ? text.text : null);
            Host.Run(2);
            Assert.Equal(whole, text.text);
        }
        Hint(-10, "爬", "爬向斑马并按下狩猎按钮.");
        Assert.False(panel.HelpText.activeSelf);
        Hint(-1.5f, "当", "当斑马停止奔跑");
    }

    [Fact]
    public void EachLevelsGoalTextNamesItsKillTarget()
    {
        for (int level = 1; level <= 10; level++)
        {
            // Reset before each level keeps one run's static state out of the next. Each goal text
            // names that level's kill target.
            Game.Reset();
            var panel = Game.Play(level);
            Host.Run(2);
            Assert.Equal($"捕获{targets[level - 1]}只斑马完成关卡.", panel.HelpText.GetComponent<Text>().text);
        }
    }

    [Fact]
    public void MinimapGivesItsRadiusTurnsItsArrowAndFindsItsMarkerRect()
    {
        Host.Load("GamePlay");
        // Loading the scene without running a frame is enough here. The map radius is 50, a
        // 30-degree roll turns the arrow, and MarkerGroupRect is the MarkerGroup transform.
        Assert.Equal(50, Game.Find<InnerMap>("InnerMap").getMapRadius());
        var turn = Quaternion.Euler(0, 0, 30);
        Game.Find<MapArrow>("MapArrow").rotate(turn);
        Assert.Equal(30, GameObject.Find("MapArrow").transform.eulerAngles.z, 3);
        Assert.Same(GameObject.Find("MarkerGroup").transform, Game.Find<MarkerGroup>("MarkerGroup").MarkerGroupRect);
    }
}
