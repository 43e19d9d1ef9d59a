// Stand-in for the Unity engine, not Unity itself: the scene and the frame loop that Unity runs.
// Engine is not a Unity class; the start and the tests use it to build the scene and run frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the scene list and runs it one fixed 0.02 s frame at a time, in the order Frame lays
    /// out. Script methods are found by name and cached per type, and the exceptions they throw are
    /// logged and kept. Clone copies a prefab tree, pointing references inside it at the copies.
    /// </summary>
    public static class Engine
    {
        /// <summary>Each frame is a fixed 1/50 s.</summary>
        public const float frameTime = 0.02f;

        /// <summary>What scripts threw; Unity logs it and goes on.</summary>
        public static readonly List<Exception> exceptions = new List<Exception>();

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        static readonly HashSet<Component> awoken = new HashSet<Component>(ReferenceEqualityComparer.Instance);
        static readonly HashSet<Component> started = new HashSet<Component>(ReferenceEqualityComparer.Instance);
        static readonly HashSet<Component> enabledLive = new HashSet<Component>(ReferenceEqualityComparer.Instance);
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static int frame;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public string invoke;
            public float wakeAt;
            public int frame;
        }

        /// <summary>Destroys the whole scene and sets time, input and sound back to their start.</summary>
        public static void Reset()
        {
            foreach (GameObject g in scene.ToList())
                Kill(g);
            doomed.Clear();
            awoken.Clear();
            started.Clear();
            enabledLive.Clear();
            routines.Clear();
            exceptions.Clear();
            Physics2D.touching.Clear();
            Time.timeScale = 1;
            Time.time = Time.deltaTime = 0;
            Input.touches = new Touch[0];
            Input.held.Clear();
            GUI.pressed = null;
            AudioListener.pause = false;
            AudioListener.heard.Clear();
            Social.reports.Clear();
        }

        /// <summary>Takes an object and its children out of the scene, to be used only as a prefab.</summary>
        public static GameObject MakePrefab(GameObject prefab)
        {
            scene.RemoveAll(g => g.transform == prefab.transform || IsUnder(g.transform, prefab.transform));
            return prefab;
        }

        static bool IsUnder(Transform t, Transform root) => t.parent != null && (t.parent == root || IsUnder(t.parent, root));

        /// <summary>Runs one frame, in Unity's order.</summary>
        public static void Frame()
        {
            frame++;
            Time.deltaTime = frameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            // Unity calls Awake and then OnEnable as soon as an active object gets the script.
            // This stub waits for the next frame and runs all Awakes before any OnEnable.
            foreach (MonoBehaviour b in Live())
                if (awoken.Add(b))
                    Call(b, "Awake");
            // OnEnable runs for each script that has come live since the last frame.
            enabledLive.IntersectWith(Live());
            foreach (MonoBehaviour b in Live())
                if (enabledLive.Add(b))
                    Call(b, "OnEnable");
            foreach (MonoBehaviour b in Live())
                if (started.Add(b))
                    Call(b, "Start");
            // Unity runs FixedUpdate on its own fixed timestep, zero or more times per frame, and
            // sends LateUpdate after coroutines. This stub runs FixedUpdate exactly once per frame
            // and sends no LateUpdate.
            if (Time.timeScale != 0)
            {
                foreach (MonoBehaviour b in Live().Where(started.Contains))
                    Call(b, "FixedUpdate");
                Physics2D.Step(Time.deltaTime);
            }
            foreach (MonoBehaviour b in Live().Where(started.Contains))
                Call(b, "Update");
            foreach (Routine r in routines.ToList())
            {
                if (r.frame == frame || Time.time + 0.0001f < r.wakeAt)
                    continue;
                routines.Remove(r);
                if (!r.owner)
                    continue;
                if (r.invoke != null)
                    Call(r.owner, r.invoke);
                else
                    Step(r);
            }
            foreach (MonoBehaviour b in Live().Where(started.Contains))
                Call(b, "OnGUI");
            GUI.pressed = null;
            foreach (Object obj in doomed.ToList())
                Kill(obj);
            doomed.Clear();
        }

        static List<MonoBehaviour> Live() =>
            scene.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(b => b.enabled && b).ToList();

        /// <summary>Calls a script's method found by name, private ones too, as Unity sends its messages.</summary>
        internal static object Call(Component target, string name, params object[] args)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo method))
                methods[(type, name)] = method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return null;
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                exceptions.Add(e.InnerException);
                Console.Error.WriteLine(e.InnerException);
                return null;
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, string name)
        {
            if (Call(owner, name) is IEnumerator body)
                Step(new Routine { owner = owner, body = body });
        }

        internal static void Invoke(MonoBehaviour owner, string name, float time) =>
            routines.Add(new Routine { owner = owner, invoke = name, wakeAt = Time.time + time, frame = frame });

        static void Step(Routine r)
        {
            if (!r.body.MoveNext())
                return;
            r.wakeAt = Time.time + (r.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            r.frame = frame;
            routines.Add(r);
        }

        /// <summary>
        /// Unity calls OnDisable and OnDestroy on an enabled script it destroys; this stub's Kill
        /// calls neither.
        /// </summary>
        static void Kill(Object obj)
        {
            if (obj is Component component)
            {
                component.owner.components.Remove(component);
                component.destroyed = true;
            }
            else if (obj is GameObject g)
            {
                foreach (Transform child in g.transform.children.ToList())
                    Kill(child.gameObject);
                g.transform.parent = null;
                scene.Remove(g);
                g.destroyed = true;
                foreach (Component c in g.components)
                    c.destroyed = true;
            }
        }

        /// <summary>Copies an object with its children and their components' saved fields into the scene.</summary>
        internal static GameObject Clone(GameObject original)
        {
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(original, null, map);
            copy.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component)
                    CopyFields(pair.Key, pair.Value, map);
            return copy;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes)
            {
                tag = source.tag, layer = source.layer, active = source.active,
            };
            copy.transform.parent = parent;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
                map[c] = copy.AddComponent(c.GetType());
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        /// <summary>Unity saves the public fields; references inside the copy point to the copy.</summary>
        static void CopyFields(Object source, Object copy, Dictionary<Object, Object> map)
        {
            for (Type type = source.GetType(); type != typeof(Object); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    // Only public fields are copied, and arrays or lists stay shared with the
                    // original. Unity deep-copies serialized arrays and lists and also copies
                    // private [SerializeField] fields.
                    if (!field.IsPublic || field.IsInitOnly)
                        continue;
                    object value = field.GetValue(source);
                    if (value is Object obj && map.TryGetValue(obj, out Object mapped))
                        value = mapped;
                    field.SetValue(copy, value);
                }
        }
    }
}
