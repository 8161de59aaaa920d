// Stand-in for Unity's Java bridge and the Android activity: it shows no ad and answers nothing by
// itself. Each call on the activity is printed and kept in Calls for the host to read; the
// activity's replies come back through GameObject.SendMessage.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public static readonly List<(string method, object[] args)> Calls = new List<(string method, object[] args)>();

        public void Call(string methodName, params object[] args)
        {
            Calls.Add((methodName, args));
            Console.WriteLine($"[android] {methodName}({string.Join(", ", args)})");
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaClass(string className) => this.className = className;

        /// <summary>Only the player's current activity is known here.</summary>
        public T GetStatic<T>(string fieldName)
        {
            if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity" && new AndroidJavaObject() is T activity)
                return activity;
            throw new InvalidOperationException($"no Java field {className}.{fieldName} here");
        }
    }
}
