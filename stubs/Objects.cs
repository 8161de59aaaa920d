// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, coroutines and script attributes): only the members the scripts call, run by Host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        static bool Alive(Object o) => !ReferenceEquals(o, null) && !o.destroyed;

        // As in Unity, a destroyed object compares equal to null and reads as false.
        public static implicit operator bool(Object o) => Alive(o);
        public static bool operator ==(Object a, Object b) => Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
        public static bool operator !=(Object a, Object b) => !(a == b);

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object obj) => Host.doomed.Add(obj);

        public static void DontDestroyOnLoad(Object target) => Host.Root(target).kept = true;

        /// <summary>Copies the object's GameObject with its children and components, then runs Awake.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var copies = new Dictionary<Object, Object>();
            GameObject copy = Host.Copy(original as GameObject ?? ((Component)(Object)original).gameObject, null, copies);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var behaviour in copies.Values.OfType<MonoBehaviour>())
                Host.Awaken(behaviour);
            return (T)copies[original];
        }

        internal Object Clone() => (Object)MemberwiseClone();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool prefab, kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Host.objects.Add(this);
        }

        public string tag { get; set; } = "Untagged";
        public Transform transform { get; internal set; }
        public GameObject gameObject => this;
        public bool activeSelf { get; internal set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        internal bool InPrefab => Host.Root(this).prefab;

        /// <summary>Deactivating stops the coroutines of the object and of its children.</summary>
        public void SetActive(bool value)
        {
            if (!value)
                foreach (var behaviour in Host.Tree(this).SelectMany(go => go.components).OfType<MonoBehaviour>())
                    behaviour.StopAllCoroutines();
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return default;
        }

        /// <summary>A RectTransform takes the place of the Transform of a new object.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            if (component is Transform rect)
            {
                components[0] = transform = rect;
                return component;
            }
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Host.behaviours.Add(behaviour);
                Host.Awaken(behaviour);
            }
            return component;
        }

        public static GameObject Find(string name) => Host.Scene().FirstOrDefault(go => go.name == name);

        /// <summary>
        /// A tag that no object carries gives an empty array here; Unity throws when the tag is not
        /// defined in the project's tag list.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) => Host.Scene().Where(go => go.tag == tag).ToArray();

        /// <summary>Calls the named method, private too, on each script of this object.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray())
                Host.Call(behaviour, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal virtual Component CopyTo(GameObject owner)
        {
            var copy = (Component)Clone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal sealed class Routine
        {
            internal IEnumerator steps;
            internal float wait;
            internal int frame;
        }

        internal bool started;
        List<Routine> routines = new List<Routine>();

        /// <summary>Runs the routine to its first yield at once; Host resumes it each frame.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            // The routine starts here even on an inactive GameObject, while Unity refuses to start
            // a coroutine there and logs an error. This stub also returns nothing instead of a
            // Coroutine.
            var running = new Routine { steps = routine };
            routines.Add(running);
            Resume(running);
        }

        public void StopAllCoroutines() => routines.Clear();

        public static void print(object message) => Debug.Log(message);

        void Resume(Routine running)
        {
            running.frame = Host.FrameCount;
            if (!running.steps.MoveNext())
                routines.Remove(running);
            else
                running.wait = running.steps.Current is WaitForSeconds delay ? delay.seconds : 0;
        }

        /// <summary>WaitForSeconds counts scaled time; a routine stopped meanwhile is not resumed.</summary>
        internal void TickCoroutines()
        {
            foreach (var running in routines.ToArray())
                if (routines.Contains(running) && running.frame != Host.FrameCount && (running.wait -= Time.deltaTime) <= 1e-4f)
                    Resume(running);
        }

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CopyTo(owner);
            copy.started = false;
            copy.routines = new List<Routine>();
            return copy;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// The attribute has no effect here: AddComponent adds only the requested component, while
        /// Unity also adds each required component that is missing.
        /// </summary>
        public RequireComponent(Type requiredComponent)
        {
        }
    }
}
