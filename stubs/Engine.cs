// Stand-in for Unity's engine services the scripts call: time, saved settings (kept in memory),
// the log, input, the animator's parameters, rigidbodies, colliders and the audio source switch.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale { get; set; } = 1;

        /// <summary>Host's fixed step, scaled by timeScale.</summary>
        public static float deltaTime => Host.Step * timeScale;
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

        /// <summary>A missing key reads 0.</summary>
        public static int GetInt(string key) => saved.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => saved[key] = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("[log] " + message);

        public static void LogError(object message) => Console.WriteLine("[error] " + message);
    }

    public static class Application
    {
        public static void Quit()
        {
            Console.WriteLine("[application] quit");
            Host.QuitRequested = true;
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
    }

    public static class Input
    {
        /// <summary>True during the one frame after Host.Press.</summary>
        public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && Host.pressed == key;
    }

    /// <summary>Keeps the parameters the scripts set; it plays no animation.</summary>
    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (Animator)base.CopyTo(owner);
            copy.bools = new Dictionary<string, bool>(bools);
            return copy;
        }
    }

    public struct AnimatorStateInfo
    {
    }

    public class StateMachineBehaviour : Object
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }
    }

    public enum RigidbodyConstraints
    {
        None = 0,
        FreezeAll = 126,
    }

    /// <summary>Host turns the forces added since its last step into velocity, takes drag off and moves the body.</summary>
    public class Rigidbody : Component
    {
        internal Vector3 force;

        public float mass { get; set; } = 1;
        public float drag { get; set; }
        public Vector3 velocity { get; set; }
        public RigidbodyConstraints constraints { get; set; }

        public void AddRelativeForce(Vector3 relativeForce) => force += transform.rotation * relativeForce;
    }

    /// <summary>Every collider is a trigger here; Host tests a sphere around each.</summary>
    public abstract class Collider : Component
    {
        public bool enabled { get; set; } = true;

        internal abstract float Radius { get; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1, 1, 1);

        internal override float Radius => Math.Max(size.x, Math.Max(size.y, size.z)) / 2;
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;

        internal override float Radius => radius;
    }

    /// <summary>Plays no sound: only whether it is enabled is kept.</summary>
    public class AudioSource : Behaviour
    {
    }
}
