// Stand-in for the Unity engine (UnityEngine): the object tree, components and behaviours that the
// game's scripts call, with a frame loop that a host drives in place of the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string mName;

        public virtual string name { get { return mName; } set { mName = value; } }

        /// <summary>
        /// Unlike Unity, which clones any object, this stub only builds GameObjects that carry a
        /// build function and throws for everything else.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject prefab = original as GameObject;
            if (prefab != null && prefab.build != null)
            {
                return (T)(Object)prefab.build();
            }
            throw new NotSupportedException("only prefabs from Resources can be instantiated");
        }

        /// <summary>The behaviours of that type on active objects, in the order they were added.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            // Only MonoBehaviours are searched here, whereas in Unity other component types, such
            // as Transforms or colliders, are found too.
            List<T> found = new List<T>();
            foreach (MonoBehaviour mb in Host.behaviours)
            {
                if (mb is T && mb.gameObject.activeInHierarchy) found.Add((T)(Object)mb);
            }
            return found.ToArray();
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool mActive = true;
        internal Func<GameObject> build;

        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public bool activeSelf { get { return mActive; } }

        public bool activeInHierarchy
        {
            get { return mActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            mActive = value;
            if (activeInHierarchy) AwakeTree(this);
        }

        internal static void AwakeTree(GameObject obj)
        {
            foreach (Component c in obj.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null) mb.DoAwake();
            }
            foreach (Transform child in obj.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf) AwakeTree(child.gameObject);
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                Host.behaviours.Add(mb);
                if (activeInHierarchy) mb.DoAwake();
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T) return (T)(object)c;
            }
            return default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = new List<T>();
            Collect(this, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject obj, List<T> found)
        {
            if (!obj.activeInHierarchy) return;
            foreach (Component c in obj.components)
            {
                if (c is T) found.Add((T)(object)c);
            }
            foreach (Transform child in obj.transform.children)
            {
                Collect(child.gameObject, found);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
    }

    public class Transform : Component
    {
        Transform mParent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition = Vector3.zero;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent
        {
            get { return mParent; }
            set
            {
                if (mParent != null) mParent.children.Remove(this);
                mParent = value;
                if (mParent != null) mParent.children.Add(this);
            }
        }

        Vector3 lossyScale
        {
            get
            {
                Vector3 p = mParent == null ? Vector3.one : mParent.lossyScale;
                return new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
            }
        }

        /// <summary>World position from the parents' positions and scales.</summary>
        public Vector3 position
        {
            // Rotation is ignored here, unlike Unity, whose world position also turns the local
            // offset by each parent's rotation.
            get
            {
                if (mParent == null) return localPosition;
                Vector3 s = mParent.lossyScale;
                Vector3 p = mParent.position;
                return new Vector3(p.x + s.x * localPosition.x, p.y + s.y * localPosition.y, p.z + s.z * localPosition.z);
            }
            set
            {
                if (mParent == null) { localPosition = value; return; }
                Vector3 s = mParent.lossyScale;
                Vector3 p = mParent.position;
                localPosition = new Vector3((value.x - p.x) / s.x, (value.y - p.y) / s.y, (value.z - p.z) / s.z);
            }
        }

        /// <summary>Finds a child by name or by a path such as "a/b", inactive children included.</summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in current.children)
                {
                    if (child.name == part) { next = child; break; }
                }
                if (next == null) return null;
                current = next;
            }
            return current;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size;
    }

    public class MonoBehaviour : Behaviour
    {
        bool awoken;
        internal bool started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal void DoAwake()
        {
            if (awoken) return;
            awoken = true;
            Host.Send(this, "Awake");
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(routine);
            if (c.Step(Host.time)) coroutines.Add(c);
            return c;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = Host.FindMethod(GetType(), methodName);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSecondsRealtime(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        readonly IEnumerator routine;
        internal float wakeAt;
        internal int frame;

        internal Coroutine(IEnumerator routine) { this.routine = routine; }

        /// <summary>Runs to the next yield; false once the routine has ended.</summary>
        internal bool Step(float now)
        {
            if (!routine.MoveNext()) return false;
            frame = Host.frameCount;
            // Any other yielded value, a nested Coroutine included, resumes on the next frame,
            // whereas Unity would wait for a yielded Coroutine to finish.
            object wait = routine.Current;
            // WaitForSecondsRealtime counts the same simulated time as WaitForSeconds here,
            // whereas in Unity it uses unscaled real time.
            if (wait is WaitForSeconds) wakeAt = now + ((WaitForSeconds)wait).seconds;
            else if (wait is WaitForSecondsRealtime) wakeAt = now + ((WaitForSecondsRealtime)wait).seconds;
            else wakeAt = now;
            return true;
        }
    }

    /// <summary>
    /// The engine's player loop, driven by the host: Start once before a behaviour's first frame,
    /// then Update, OnGUI and the coroutines each frame, on simulated time.
    /// </summary>
    public static class Host
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        public static float time { get; private set; }
        internal static int frameCount;
        public const float FrameTime = 1f / 60f;

        /// <summary>Forgets every behaviour, for a host that builds a new scene.</summary>
        public static void Reset()
        {
            behaviours.Clear();
            time = 0;
            frameCount = 0;
        }

        /// <summary>
        /// Unlike Unity's player loop, this never sends an OnEnable, OnDisable, LateUpdate or
        /// FixedUpdate message.
        /// </summary>
        public static void Frame()
        {
            time += FrameTime;
            frameCount++;
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (!mb.enabled || !mb.gameObject.activeInHierarchy || mb.started) continue;
                mb.started = true;
                Logged(() => Send(mb, "Start"));
            }
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (mb.enabled && mb.gameObject.activeInHierarchy) Logged(() => Send(mb, "Update"));
            }
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (mb.enabled && mb.gameObject.activeInHierarchy) Logged(() => Send(mb, "OnGUI"));
            }
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (!mb.gameObject.activeInHierarchy) { mb.coroutines.Clear(); continue; }
                foreach (Coroutine c in mb.coroutines.ToArray())
                {
                    if (c.frame == frameCount || c.wakeAt > time + 0.0001f) continue;
                    Logged(() => { if (!c.Step(time)) mb.coroutines.Remove(c); });
                }
            }
        }

        /// <summary>Runs frames for that much simulated time.</summary>
        public static void Wait(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>Runs a script call; an exception is printed as the engine's console would and the frame goes on.</summary>
        public static void Logged(Action call)
        {
            try
            {
                call();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
                Console.WriteLine(e.StackTrace);
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Calls the behaviour's message method, if its type has one; each type is looked up once.</summary>
        internal static void Send(MonoBehaviour target, string message)
        {
            (Type, string) key = (target.GetType(), message);
            MethodInfo m;
            if (!messages.TryGetValue(key, out m)) messages[key] = m = FindMethod(key.Item1, message);
            if (m != null) Invoke(m, target, null);
        }

        /// <summary>Calls a script's method; what it throws comes out as itself, not wrapped.</summary>
        internal static void Invoke(MethodInfo method, object target, object[] args)
        {
            try
            {
                method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
