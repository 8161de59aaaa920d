// Stand-in for the Unity player loop; not Unity API. It runs the scripts frame by frame at a fixed
// step: Start, FixedUpdate, physics and trigger contacts, Update, coroutines, then destroyed objects
// and scene loads. The example program and the tests drive it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityStandardAssets.CrossPlatformInput;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// Every frame advances time by this fixed step, unlike Unity, where frame time varies and
        /// physics steps on its own clock.
        /// </summary>
        public const float Step = 0.02f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static string pendingScene;
        internal static KeyCode pressed;
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<MonoBehaviour> unawake = new List<MonoBehaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
        static KeyCode nextKey;
        static bool loading;

        public static int FrameCount { get; private set; }
        public static string SceneName { get; private set; }
        public static bool QuitRequested { get; internal set; }

        /// <summary>The builder creates the scene's objects and wires their fields, as a scene file would.</summary>
        public static void Register(string sceneName, Action build) => builders[sceneName] = build;

        /// <summary>An empty world: no objects, saved settings, axes or Android calls, time at normal speed.</summary>
        public static void Reset()
        {
            foreach (var go in objects.ToArray())
                Remove(go);
            doomed.Clear();
            unawake.Clear();
            contacts.Clear();
            pendingScene = null;
            SceneName = null;
            pressed = nextKey = KeyCode.None;
            QuitRequested = false;
            Time.timeScale = 1;
            PlayerPrefs.saved.Clear();
            CrossPlatformInputManager.axes.Clear();
            AndroidJavaObject.Calls.Clear();
        }

        /// <summary>Loads a scene now, without running a frame.</summary>
        public static void Load(string sceneName)
        {
            pendingScene = sceneName;
            SwapScene();
        }

        /// <summary>A template for Instantiate: it and its children stay out of the scene and get no calls.</summary>
        public static GameObject Prefab(string name) => new GameObject(name) { prefab = true };

        /// <summary>The key reads as pressed during the next frame.</summary>
        public static void Press(KeyCode key) => nextKey = key;

        public static void Run(float seconds)
        {
            for (int frame = (int)Math.Round(seconds / Step); frame > 0; frame--)
                Frame();
        }

        /// <summary>Runs frames until done holds, for at most the given seconds of frames.</summary>
        public static bool RunUntil(Func<bool> done, float seconds = 60)
        {
            for (int frame = (int)Math.Round(seconds / Step); !done(); frame--)
            {
                if (frame == 0)
                    return false;
                Frame();
            }
            return true;
        }

        /// <summary>
        /// FixedUpdate and the physics step run exactly once per frame here, unlike Unity, which
        /// runs them zero or more times per rendered frame to keep pace with its fixed timestep.
        /// </summary>
        public static void Frame()
        {
            FrameCount++;
            pressed = nextKey;
            nextKey = KeyCode.None;
            foreach (var behaviour in behaviours.ToArray())
                if (!behaviour.started && Runs(behaviour))
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            Each("FixedUpdate");
            Physics();
            Each("Update");
            foreach (var behaviour in behaviours.ToArray())
                behaviour.TickCoroutines();
            foreach (var gone in doomed.ToArray())
                Remove(gone);
            doomed.Clear();
            if (pendingScene != null)
                SwapScene();
            pressed = KeyCode.None;
        }

        internal static IEnumerable<GameObject> Scene() => objects.Where(go => go.activeInHierarchy && !go.InPrefab);

        internal static GameObject Root(Object target)
        {
            Transform top = ((target as GameObject) ?? ((Component)target).gameObject).transform;
            while (top.parent != null)
                top = top.parent;
            return top.gameObject;
        }

        internal static IEnumerable<GameObject> Tree(GameObject top) =>
            new[] { top }.Concat(top.transform.Children.SelectMany(child => Tree(child.gameObject)));

        internal static void Awaken(MonoBehaviour behaviour)
        {
            if (loading)
                unawake.Add(behaviour);
            else if (!behaviour.gameObject.InPrefab)
                Call(behaviour, "Awake");
        }

        /// <summary>Finds the script's method by name, private too, and lets its exceptions through.</summary>
        internal static void Call(MonoBehaviour behaviour, string method, params object[] args)
        {
            var key = (behaviour.GetType(), method);
            if (!methods.TryGetValue(key, out MethodInfo found))
                methods[key] = found = key.Item1.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // An exception thrown by a script leaves Frame and stops the run, unlike Unity, which
            // logs it and goes on with the next call.
            found?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, found.GetParameters().Length == 0 ? null : args, null);
        }

        internal static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(parent == null ? source.name + "(Clone)" : source.name) { tag = source.tag, activeSelf = source.activeSelf };
            copies[source] = copy;
            copy.components.Clear();
            foreach (var component in source.components)
            {
                Component twin = component.CopyTo(copy);
                copy.components.Add(twin);
                copies[component] = twin;
                if (twin is MonoBehaviour behaviour)
                    behaviours.Add(behaviour);
            }
            copy.transform = (Transform)copy.components[0];
            copy.transform.Attach(parent);
            foreach (var child in source.transform.Children)
                Copy(child.gameObject, copy.transform, copies);
            return copy;
        }

        static bool Runs(MonoBehaviour behaviour) =>
            !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy && !behaviour.gameObject.InPrefab;

        static void Each(string method)
        {
            foreach (var behaviour in behaviours.ToArray())
                if (behaviour.started && Runs(behaviour))
                    Call(behaviour, method);
        }

        static void Physics()
        {
            float dt = Time.deltaTime;
            var present = Scene().SelectMany(go => go.components).ToList();
            foreach (var body in present.OfType<Rigidbody>())
            {
                if (body.constraints == RigidbodyConstraints.FreezeAll)
                    body.velocity = Vector3.zero;
                else
                {
                    body.velocity = (body.velocity + body.force * (dt / body.mass)) * Math.Max(0, 1 - body.drag * dt);
                    body.transform.position += body.velocity * dt;
                }
                body.force = Vector3.zero;
            }
            var colliders = present.OfType<Collider>().Where(c => c.enabled).ToList();
            var touching = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    // Any two enabled colliders on different objects whose spheres overlap raise
                    // trigger calls here, with no Rigidbody needed; Unity sends trigger messages
                    // only when at least one of the pair has a Rigidbody.
                    if (a.gameObject != b.gameObject && Vector3.Distance(a.transform.position, b.transform.position) < a.Radius + b.Radius)
                        touching.Add((a, b));
                }
            foreach (var (a, b) in touching.Where(pair => !contacts.Contains(pair)).ToList())
                Touch("OnTriggerEnter", a, b);
            // A pair that ends because a collider was switched off or removed sends nothing.
            foreach (var (a, b) in contacts.Where(pair => !touching.Contains(pair)).ToList())
                if (colliders.Contains(a) && colliders.Contains(b))
                    Touch("OnTriggerExit", a, b);
            contacts = touching;
        }

        static void Touch(string method, Collider a, Collider b)
        {
            foreach (var behaviour in a.gameObject.components.OfType<MonoBehaviour>().ToArray())
                Call(behaviour, method, b);
            foreach (var behaviour in b.gameObject.components.OfType<MonoBehaviour>().ToArray())
                Call(behaviour, method, a);
        }

        static void Remove(Object gone)
        {
            if (gone is GameObject go)
            {
                if (go.destroyed)
                    return;
                foreach (var child in go.transform.Children.ToArray())
                    Remove(child.gameObject);
                go.transform.Attach(null);
                objects.Remove(go);
                foreach (var component in go.components)
                    Remove(component);
                go.destroyed = true;
            }
            else
            {
                gone.destroyed = true;
                if (gone is MonoBehaviour behaviour)
                    behaviours.Remove(behaviour);
            }
        }

        /// <summary>Everything not kept by DontDestroyOnLoad goes; the new scene is built, then woken.</summary>
        static void SwapScene()
        {
            string sceneName = pendingScene;
            pendingScene = null;
            foreach (var go in objects.Where(go => !Root(go).kept).ToArray())
                Remove(go);
            loading = true;
            SceneName = sceneName;
            builders[sceneName]();
            loading = false;
            var woken = unawake.ToArray();
            unawake.Clear();
            foreach (var behaviour in woken)
                Call(behaviour, "Awake");
        }
    }
}
