using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from an empty world with the example's scenes, and plays as the UI would.</summary>
static class Game
{
    public static void Reset()
    {
        Host.Reset();
        Scenes.Register();
        Random.InitState(1);
        LevelSelection.Complete = false;
        MainMenu.BacKButtonPressed = false;
    }

    public static LevelSelection LevelSelect()
    {
        Host.Load("LevelSelection");
        Host.Frame();
        return Find<LevelSelection>("LevelSelection");
    }

    /// <summary>Presses the level's button and runs until GamePlay and its animals have started.</summary>
    public static GamePlayPanel Play(int level)
    {
        typeof(LevelSelection).GetMethod("Level" + level).Invoke(LevelSelect(), null);
        Assert.True(Host.RunUntil(() => Host.SceneName == "GamePlay", 6));
        Host.Run(0.04f);
        return Find<GamePlayPanel>("GamePlayPanel");
    }

    public static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();

    public static GameObject Tiger => GameObject.Find("TigerLP");
    public static GameObject Zebra => GameObject.Find("Zebra(Clone)");
    public static UnityEngine.UI.Image Bar(string name) => GameObject.Find(name).transform.GetChild(0).GetComponent<UnityEngine.UI.Image>();

    public static void Place(GameObject go, float x, float z, float facing = 0)
    {
        go.transform.position = new Vector3(x, 0, z);
        go.transform.rotation = Quaternion.Euler(0, facing, 0);
    }
}
