using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelSelectTests
{
    public LevelSelectTests()
    {
        Host.Reset();
        Scenes.Register();
    }

    [Fact]
    public void Level2ButtonStoresTheLevelAndAsksForAnAd()
    {
        Host.Load("LevelSelection");
        Host.Frame();
        GameObject.Find("LevelSelection").GetComponent<LevelSelection>().Level2();

        Assert.Equal(2, GamePlay.zebraCount);
        Assert.Equal(100, LevelSelection.levelTime);
        Assert.Equal(2, PlayerPrefs.GetInt("LevelNumber"));
        Assert.Equal("chaping", AndroidJavaObject.Calls.Single().method);
    }
}
