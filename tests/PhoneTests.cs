/*
 * Tests the bridge to Android by recording each AndroidJavaObject call and checking method names
 * and arguments, and checks how ad replies sent to AndroidObj run, replace or reject reward
 * callbacks. xUnit builds a new instance per test, so Game.Reset runs before each one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PhoneTests
{
    public PhoneTests() => Game.Reset();

    /// <summary>
    /// Names of the recorded Android calls, in the order they were made.
    /// </summary>
    static string[] Methods() => AndroidJavaObject.Calls.Select(call => call.method).ToArray();

    [Fact]
    public void CallAndroidPassesTheMethodAndArgumentsAndMenuButtonsCallTheirMethods()
    {
        CallAndroidUtil.GetInstance.CallAndroid("share", 3, "zebra");
        Assert.Equal(new object[] { 3, "zebra" }, AndroidJavaObject.Calls.Single().args);

        Host.Load("MainMenu");
        var menu = Game.Find<SAHNGXAIN>("MainMenu");
        menu.GnegDuo();
        menu.Quit1();
        menu.YINSI();
        Assert.Equal(new[] { "share", "moreGame", "quitGame", "yinsi" }, Methods());
    }

    [Fact]
    public void AndroidToolRunsTheRewardWhenTheAdRepliesAndForwardsItsCalls()
    {
        int rewards = 0;
        AndroidTool.single.CallAdEvent(AndroidToolEnum.None, () => rewards++);
        // An ad request for AndroidToolEnum.None sends "0" as its only argument.
        Assert.Equal(("GameVideo1", "0"), (AndroidJavaObject.Calls.Single().method, AndroidJavaObject.Calls.Single().args.Single()));

        Host.Load("MainMenu");
        // The reply text "0" matches that argument, so it runs the reward registered above.
        GameObject.Find("AndroidObj").SendMessage("AdSuccessCallBack", "0");
        Assert.Equal(1, rewards);

        AndroidTool.single.Ad2Func();
        AndroidTool.single.KeFu();
        AndroidTool.single.MoreGame();
        AndroidTool.single.Hide();
        AndroidTool.single.QuitGame();
        Assert.Equal(new[] { "GameVideo1", "ChaPing", "KeFu", "MoreGame", "Hide", "QuitGame" }, Methods());
    }

    [Fact]
    public void AdReplyForAnEmptySlotOrBadTextThrowsAndANewCallbackReplacesTheOld()
    {
        int first = 0, second = 0;
        AndroidTool.AdCallBack reward = () => second++;
        AndroidTool.single.CallAdEvent(AndroidToolEnum.None, () => first++);
        // A second registration for the same slot replaces the first, which is why only second
        // counts.
        AndroidTool.single.CallAdEvent(AndroidToolEnum.None, reward);
        var android = GameObject.Find("AndroidObj");
        android.SendMessage("AdSuccessCallBack", "0");
        Assert.Equal((0, 1), (first, second));

        // Text that isn't a number fails to parse, while "7" parses but has no registered slot.
        Assert.Throws<FormatException>(() => android.SendMessage("AdSuccessCallBack", "ok"));
        Assert.Throws<KeyNotFoundException>(() => android.SendMessage("AdSuccessCallBack", "7"));
        AndroidTool.single.RemoveEvent(AndroidToolEnum.None, reward);
        // After the only callback is removed, a reply for slot 0 throws a plain Exception rather
        // than a lookup error.
        Assert.Throws<Exception>(() => android.SendMessage("AdSuccessCallBack", "0"));
    }
}
