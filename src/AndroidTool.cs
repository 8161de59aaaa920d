/*
 * Bridges the game to the current Android activity through one persistent object that holds the
 * activity reference and one ad callback per enum value. CallAdEvent stores a callback and
 * requests a video ad tagged with the enum's number. AdSuccessCallBack parses that number back
 * from a string and runs the stored callback. The other public methods log and then call one
 * activity method by name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AndroidTool : MonoBehaviour
{
    private static AndroidTool _single;
    static string objName = "AndroidObj";
    static string gameVideo1 = "GameVideo1";
    static string gameVideo2 = "ChaPing";

    public static AndroidTool single
    {
        get
        {
            // AddComponent runs Awake immediately, so the dictionary and activity reference are
            // ready before the first return. DontDestroyOnLoad keeps the object across scene
            // loads.
            if (_single == null)
            {
                GameObject obj = new GameObject(objName);
                _single = obj.AddComponent<AndroidTool>();
                DontDestroyOnLoad(obj);
            }
            return _single;
        }
    }
    AndroidJavaClass jc;
    AndroidJavaObject jo;
    Dictionary<int, Delegate> actions;
    private void Awake()
    {
        actions = new Dictionary<int, Delegate>();
        // Seeding every enum value as a key lets the later reads in AdSuccessCallBack and
        // RemoveEvent find each type.
        foreach (int index in Enum.GetValues(typeof(AndroidToolEnum)))
        {
            actions.Add(index, null);
        }
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
    }

    public delegate void AdCallBack();

    /// <summary>
    /// 注册广告事件
    /// </summary>
    /// <param name="type">注册枚举</param>
    /// <param name="callBack">注册的回调函数</param>
    public void CallAdEvent(AndroidToolEnum type, AdCallBack callBack)
    {
        // Assignment replaces any earlier callback for this type rather than combining with it.
        actions[(int)type] = callBack;
        Ad1Func(type);
    }

    /// <summary>
    /// 调到安卓播放视频广告1
    /// </summary>
    /// <param name="i">传入枚举 广告结束后返回数据</param>
    void Ad1Func(AndroidToolEnum i = AndroidToolEnum.None)
    {
        int v = (int)i;
        Debug.Log(string.Format("视频广告{0}", i));
        // The enum's integer is sent as a decimal string; for example, value 2 goes as "2".
        jo.Call(gameVideo1, v.ToString());
    }

    /// <summary>
    /// 调到安卓播放插屏广告
    /// </summary>
    public void Ad2Func()
    {
        Debug.Log("插屏广告");
        jo.Call(gameVideo2);
    }

    /// <summary>
    /// 弹出客服框
    /// </summary>
    public void KeFu()
    {
        Debug.Log("Kefu");
        jo.Call("KeFu");
    }

    /// <summary>
    /// 关游戏 调安卓推出时候的弹出推荐游戏框
    /// </summary>
    public void MoreGame()
    {
        Debug.Log("MoreGame");
        jo.Call("MoreGame");
    }

    /// <summary>
    /// 调安卓隐藏
    /// </summary>
    public void Hide()
    {
        Debug.Log("Hide");
        jo.Call("Hide");
    }

    /// <summary>
    /// 退出游戏
    /// </summary>
    public void QuitGame()
    {
        Debug.Log("QuitGame");
        jo.Call("QuitGame");
    }

    void AdSuccessCallBack(string iStr = "0")
    {
        // int.Parse throws on non-numeric text, and a number with no dictionary key throws
        // KeyNotFoundException.
        int i = int.Parse(iStr);
        if (actions[i] == null)
        {
            throw new Exception(string.Format("此委托没有数据{0}", (AndroidToolEnum)i));
        }
        else
        {
            ((AdCallBack)actions[i])();
        }
    }

    /// <summary>
    /// 删除事件
    /// </summary>
    /// <param name="type">枚举</param>
    /// <param name="callBack">回调函数</param>
    public void RemoveEvent(AndroidToolEnum type, AdCallBack callBack)
    {
        // Delegate subtraction gives null when callBack is the one stored, so a later
        // AdSuccessCallBack for this type throws. A non-matching callBack leaves the entry
        // unchanged.
        actions[(int)type] = (AdCallBack)actions[(int)type] - callBack;
    }
}
