// A stand-in for the Unity engine, not the engine: the frame loop that the host drives in game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The host's handle on the stand-in: Start() wakes the scene built so far, Step() runs one frame
    /// of Time.deltaTime, Run() runs frames for a span of game time, Reset() empties the scene.
    /// </summary>
    public static class Engine
    {
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<(MonoBehaviour owner, string method, double at, float rate)> invokes = new List<(MonoBehaviour, string, double, float)>();
        private static readonly List<(Object obj, double at)> doomed = new List<(Object, double)>();
        private static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static bool running;

        public static int frameCount { get; private set; }
        internal static double time;
        internal static IEnumerable<GameObject> Objects { get { return objects.Where(g => !g.destroyed); } }

        /// <summary>Destroys the whole scene at once, so singletons cached by the game read as null.</summary>
        public static void Reset()
        {
            // Unlike a Unity scene unload, which sends OnDisable and OnDestroy, this only flags
            // every object and component as destroyed, so no script hears of it and pending
            // coroutines and invokes are dropped without running.
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            objects.Clear(); coroutines.Clear(); exceptions.Clear(); invokes.Clear(); doomed.Clear(); touching.Clear();
            running = false; frameCount = 0; time = 0; Input.pressedFrame = -1;
            Random.InitState(0);
        }

        /// <summary>Marks a built object and its children as a prefab: kept out of the scene, only cloned.</summary>
        public static GameObject Prefab(GameObject go)
        {
            go.isAsset = true;
            foreach (Transform child in go.transform.children) Prefab(child.gameObject);
            return go;
        }

        public static void Start()
        {
            running = true;
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null && go.activeInHierarchy) WakeAll(go);
        }

        public static void Step()
        {
            if (!running) Start();
            frameCount++;
            time += Time.deltaTime;
            List<MonoBehaviour> live = Behaviours().ToList();
            foreach (MonoBehaviour mb in live)
            {
                if (!mb.started && Alive(mb)) { mb.started = true; Call(mb, "Start", null, false); }
            }
            foreach (MonoBehaviour mb in live)
            {
                if (mb.started && Alive(mb)) Call(mb, "Update", null, false);
            }
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (!co.done && Ready(co)) Advance(co);
            }
            coroutines.RemoveAll(c => c.done);
            for (int i = 0; i < invokes.Count; i++)
            {
                var inv = invokes[i];
                if (inv.at > time + 1e-6) continue;
                if (inv.rate < 0) invokes.RemoveAt(i--);
                else invokes[i] = (inv.owner, inv.method, inv.at + inv.rate, inv.rate);
                if (Alive(inv.owner)) Call(inv.owner, inv.method, null, false);
            }
            Triggers();
            foreach (var d in doomed.Where(d => d.at <= time + 1e-6).ToList())
            {
                doomed.Remove(d);
                Kill(d.obj);
            }
        }

        /// <summary>Runs frames for that much game time, or until the condition holds.</summary>
        public static void Run(float seconds, Func<bool> until = null)
        {
            double end = time + seconds;
            while (time < end - 1e-6 && (until == null || !until())) Step();
        }

        /// <summary>Every component of that type on an active object, in the order the objects were made.</summary>
        public static T[] All<T>()
        {
            return Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
        }

        /// <summary>Every exception a script threw, which Unity logs while the game goes on.</summary>
        public static readonly List<Exception> exceptions = new List<Exception>();

        private static void LogException(Exception e)
        {
            exceptions.Add(e);
            Debug.Log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
        }

        internal static void Register(GameObject go) { objects.Add(go); }

        private static IEnumerable<MonoBehaviour> Behaviours()
        {
            foreach (GameObject go in objects.ToArray())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components.ToArray())
                        if (c is MonoBehaviour mb) yield return mb;
        }

        private static bool Alive(MonoBehaviour mb)
        {
            return mb && mb.enabled && mb.awoken && mb.gameObject.activeInHierarchy;
        }

        private static void WakeAll(GameObject go)
        {
            foreach (Component c in go.components.ToArray()) Awaken(c);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeInHierarchy) WakeAll(child.gameObject);
        }

        internal static void Awaken(Component c)
        {
            // Before the engine is running, added components stay unawoken until the first Start
            // or Step, whereas Unity calls Awake and OnEnable inside AddComponent or Instantiate
            // itself.
            if (!running || !(c is MonoBehaviour mb)) return;
            if (!mb.awoken)
            {
                mb.awoken = true;
                Call(mb, "Awake", null, false);
            }
            if (mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable", null, false);
        }

        internal static void Activated(GameObject go)
        {
            if (running) WakeAll(go);
        }

        internal static void Deactivating(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (Transform child in go.transform.children.ToArray()) Deactivating(child.gameObject);
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour mb)) continue;
                StopCoroutines(mb, null);
                if (mb.awoken && mb.enabled) Call(mb, "OnDisable", null, false);
            }
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            doomed.Add((obj, time + t));
        }

        private static void Kill(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) Kill(child.gameObject);
                if (go.activeInHierarchy) Deactivating(go);
                foreach (Component c in go.components.ToArray()) Kill(c);
                go.transform.parent = null;
                go.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    StopCoroutines(mb, null);
                    CancelInvoke(mb);
                    if (mb.awoken) Call(mb, "OnDestroy", null, false);
                }
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        /// <summary>
        /// Calls a message method by name on a component, private ones too; one parameter gets the
        /// value. A method that returns IEnumerator runs as a coroutine of that component.
        /// </summary>
        internal static bool Call(MonoBehaviour mb, string name, object value, bool withValue)
        {
            MethodInfo m = Find(mb.GetType(), name);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 1 ? new[] { value } : new object[0];
            object result;
            try
            {
                result = m.Invoke(mb, args);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
                return true;
            }
            // Here any message that returns an IEnumerator starts a coroutine, Update included,
            // whereas Unity runs such a return as a coroutine only for Start and the collision and
            // trigger messages and reports an error for Update.
            if (result is IEnumerator routine) mb.StartCoroutine(routine);
            return true;
        }

        private static MethodInfo Find(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            }
            methods[(type, name)] = found;
            return found;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.Log("Coroutine couldn't be started because " + owner.name + " is inactive");
                return null;
            }
            Coroutine co = new Coroutine { owner = owner, root = routine };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in coroutines)
                if (co.owner == owner && (routine == null || co.root == routine)) co.done = true;
        }

        private static bool Ready(Coroutine co)
        {
            if (co.waitFor != null) return co.waitFor.done;
            if (co.waitWww != null) return co.waitWww.isDone;
            return frameCount >= co.resumeFrame && time >= co.resumeTime - 1e-6;
        }

        private static void Advance(Coroutine co)
        {
            co.waitFor = null; co.waitWww = null;
            while (!co.done)
            {
                if (!co.owner || !co.owner.gameObject.activeInHierarchy) { co.done = true; return; }
                IEnumerator top = co.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    LogException(e);
                    co.done = true;
                    return;
                }
                if (!more)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) co.done = true;
                    continue;
                }
                object y = top.Current;
                co.resumeFrame = frameCount + 1;
                co.resumeTime = 0;
                if (y is WaitForSeconds w) { co.resumeTime = time + w.seconds; co.resumeFrame = 0; }
                else if (y is Coroutine other) co.waitFor = other;
                else if (y is WWW www) co.waitWww = www;
                else if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                return;
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float rate)
        {
            invokes.Add((owner, method, time + delay, rate));
        }

        internal static void CancelInvoke(MonoBehaviour owner)
        {
            invokes.RemoveAll(i => ReferenceEquals(i.owner, owner));
        }

        /// <summary>Sends OnTriggerEnter2D once to both sides when two enabled colliders begin to overlap.</summary>
        private static void Triggers()
        {
            List<Collider2D> all = Physics2D.Live().ToList();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    // Any two enabled colliders on different objects count as triggers here, with
                    // no isTrigger flag or Rigidbody2D needed, and only the entry message is sent,
                    // whereas Unity requires a trigger collider and a Rigidbody2D and also sends
                    // OnTriggerStay2D and OnTriggerExit2D.
                    if (all[i].gameObject == all[j].gameObject || !all[i].Overlaps(all[j])) continue;
                    var pair = (all[i], all[j]);
                    now.Add(pair);
                    if (touching.Contains(pair)) continue;
                    all[i].gameObject.SendMessage("OnTriggerEnter2D", all[j], SendMessageOptions.DontRequireReceiver);
                    all[j].gameObject.SendMessage("OnTriggerEnter2D", all[i], SendMessageOptions.DontRequireReceiver);
                }
            touching.Clear();
            touching.UnionWith(now);
        }

        /// <summary>
        /// Clones a game object with its children and components; the fields Unity would copy are
        /// copied, and references into the original's own hierarchy point at the copy.
        /// </summary>
        internal static T Clone<T>(T original) where T : Object
        {
            GameObject source = original is GameObject g ? g : (original as Component).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CloneTree(source, map);
            foreach (var pair in map.ToArray())
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            if (running && copy.activeInHierarchy) WakeAll(copy);
            return (T)map[original];
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name + (map.Count == 0 ? "(Clone)" : ""));
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.tag = source.tag;
            copy.active = source.active;
            copy.transform.position = source.transform.position;
            copy.transform.rotation = source.transform.rotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType());
                cc.gameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children)
                CloneTree(child.gameObject, map).transform.parent = copy.transform;
            return copy;
        }

        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Every field declared in a type of this stub assembly is copied, private ones
                    // included, whereas Unity copies its built-in components' own serialized state
                    // rather than their fields.
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField)) || t.Assembly == typeof(Engine).Assembly;
                    if (!serialized || f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly) continue;
                    // Values that are not engine Objects, arrays or generic lists pass through as
                    // they are, so a clone shares plain class instances and dictionaries with the
                    // original, whereas Unity gives the clone its own copy of each Serializable
                    // class field and does not copy dictionaries at all.
                    f.SetValue(to, Repoint(f.GetValue(from), map));
                }
            }
        }

        private static object Repoint(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o && map.TryGetValue(o, out Object mapped)) return mapped;
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Repoint(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Repoint(item, map));
                return copy;
            }
            return value;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}
