/*
 * Calls a method on the current Android activity by name, passing the given arguments. The
 * activity is fetched anew on each call, and the using blocks dispose both Java references
 * afterward. A lazily created shared instance, which the setter can replace, is the access point.
 */
using UnityEngine;

public class CallAndroidUtil
{
    private static CallAndroidUtil instance;
    public static CallAndroidUtil GetInstance
    {
        get
        {
            if (instance == null)
            {
                instance = new CallAndroidUtil();
            }
            return instance;
        }
        set
        {
            instance = value;
        }
    }
    public void CallAndroid(string str, params object[] args)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call(str, args);
            }
        }
    }
}
