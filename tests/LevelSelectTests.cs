/*
 * Tests LevelSelection. The level buttons store each level's settings in static fields and
 * PlayerPrefs, then load GamePlay after a delay. Finishing a level unlocks only the next one once
 * the screen runs a frame, and Back leads to MainMenu. Unlocking is driven by setting LevelNumber
 * and the static Complete flag before frames run.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelSelectTests
{
    public LevelSelectTests() => Game.Reset();

    [Fact]
    public void Level2ButtonStoresTheLevelAndLoadsGamePlayAfterFiveSeconds()
    {
        // The button acts at once: two zebras, 100 s, level 2 stored and one chaping call. The
        // scene changes only between 4.9 and 5.1 s, with the loading panel shown and its slider
        // full.
        var screen = Game.LevelSelect();
        screen.Level2();

        Assert.Equal(2, GamePlay.zebraCount);
        Assert.Equal(100, LevelSelection.levelTime);
        Assert.Equal(2, PlayerPrefs.GetInt("LevelNumber"));
        Assert.Equal("chaping", AndroidJavaObject.Calls.Single().method);
        Host.Run(4.9f);
        Assert.Equal("LevelSelection", Host.SceneName);
        Assert.True(screen.LoadingPanel.activeSelf);
        Assert.Equal(1, screen.Slider.fillAmount);
        Host.Run(0.2f);
        Assert.Equal("GamePlay", Host.SceneName);
    }

    [Fact]
    public void EachLevelButtonSetsItsAnimalsPointsAndTime()
    {
        // Each tuple is (zebra count, points, seconds). For example, level 5 gives 4 zebras, 1000
        // points and 150 s.
        var expected = new[] { (1, 100, 200), (2, 200, 100), (3, 400, 120), (2, 500, 100), (4, 1000, 150),
            (5, 1000, 200), (3, 2000, 100), (2, 2000, 80), (4, 4000, 130), (5, 5000, 120) };
        var screen = Game.LevelSelect();
        for (int level = 1; level <= 10; level++)
        {
            typeof(LevelSelection).GetMethod("Level" + level).Invoke(screen, null);
            Assert.Equal(expected[level - 1], (GamePlay.zebraCount, LevelSelection.levelpoints, (int)LevelSelection.levelTime));
            Assert.Equal(level, PlayerPrefs.GetInt("LevelNumber"));
        }
    }

    [Fact]
    public void Level1StartsWithTheZebraAndTheTigerPlacedAndTheClockAtTheLevelTime()
    {
        var panel = Game.Play(1);

        // The first zebra stands at the origin. When fewer than three zebras exist, the elephant's
        // position is added, and every position must be one of the three spawn spots.
        var zebras = GameObject.FindGameObjectsWithTag("zebra").Select(z => z.transform.position.ToString()).ToList();
        var elephant = GameObject.Find("Elephant(Clone)");
        Assert.Equal("(0.0, 0.0, 0.0)", zebras[0]);
        if (zebras.Count < 3)
            zebras.Add(elephant.transform.position.ToString());
        Assert.Subset(new[] { "(0.0, 0.0, 0.0)", "(60.0, 0.0, 60.0)", "(-60.0, 0.0, 60.0)" }.ToHashSet(), zebras.ToHashSet());
        // The tiger starts at one of three spots 30 units from the origin, and the clock shows
        // level 1's 200 s.
        Assert.Contains(Game.Tiger.transform.position.ToString(), new[] { "(0.0, 0.0, -30.0)", "(30.0, 0.0, 0.0)", "(-30.0, 0.0, 0.0)" });
        Assert.Equal("200.00", panel.timeText.text);
    }

    [Fact]
    public void ACompletedLevelUnlocksTheNextOnTheLevelSelectScreen()
    {
        // Completing level 1 stores 2 under UnlockLevel2, hides lock 2, keeps lock 3 shown and
        // clears Complete.
        PlayerPrefs.SetInt("LevelNumber", 1);
        LevelSelection.Complete = true;
        var screen = Game.LevelSelect();
        Host.Frame();

        Assert.Equal(2, PlayerPrefs.GetInt("UnlockLevel2"));
        Assert.False(Scenes.Lock(screen, 2).activeSelf);
        Assert.True(Scenes.Lock(screen, 3).activeSelf);
        Assert.False(LevelSelection.Complete);
    }

    [Fact]
    public void EachLevelUnlocksOnlyTheNextAndTheKeyMustHoldTheLevelNumber()
    {
        var screen = Game.LevelSelect();
        for (int level = 1; level <= 9; level++)
        {
            PlayerPrefs.SetInt("LevelNumber", level);
            LevelSelection.Complete = true;
            Host.Run(0.04f);
            Assert.Equal(level + 1, PlayerPrefs.GetInt("UnlockLevel" + (level + 1)));
            // After finishing level n, only the locks above n + 1 stay shown; after level 3, for
            // example, locks 5 to 10.
            Assert.All(Enumerable.Range(2, 9), n => Assert.Equal(n > level + 1, Scenes.Lock(screen, n).activeSelf));
        }

        Game.Reset();
        // UnlockLevel3 holding 1 rather than 3 keeps lock 3 shown. Level 10 has no next level, so
        // Complete stays set and UnlockLevel11 reads its default of 0.
        PlayerPrefs.SetInt("UnlockLevel3", 1);
        PlayerPrefs.SetInt("LevelNumber", 10);
        LevelSelection.Complete = true;
        screen = Game.LevelSelect();
        Host.Frame();
        Assert.True(Scenes.Lock(screen, 3).activeSelf);
        Assert.True(LevelSelection.Complete);
        Assert.Equal(0, PlayerPrefs.GetInt("UnlockLevel11"));
    }

    [Fact]
    public void BackButtonFlagsTheMainMenuUnlessAdsAreOff()
    {
        Game.LevelSelect().BackButton();
        Host.Frame();
        Assert.Equal("MainMenu", Host.SceneName);
        Assert.True(MainMenu.BacKButtonPressed);

        Game.Reset();
        // With ads set to 1, Back still reaches MainMenu but leaves BacKButtonPressed false.
        PlayerPrefs.SetInt("ads", 1);
        Game.LevelSelect().BackButton();
        Host.Frame();
        Assert.Equal("MainMenu", Host.SceneName);
        Assert.False(MainMenu.BacKButtonPressed);
    }
}
