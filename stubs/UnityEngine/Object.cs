// A stand-in for the Unity engine, not the engine: objects, game objects, components and cloning.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull == bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Unity's ToString gives the name followed by the type in parentheses, while this stub
        /// gives only the name.
        /// </summary>
        public override string ToString() { return name; }

        /// <summary>Takes effect at the end of the frame, or after t seconds of game time.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            if (obj) Engine.ScheduleDestroy(obj, t);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return Engine.Clone(original);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T copy = Engine.Clone(original);
            Transform t = copy is GameObject g ? g.transform : (copy as Component).transform;
            t.position = position;
            t.rotation = rotation;
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in Engine.Objects)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (c is T found) return found;
            }
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Engine.All<T>();
        }
    }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException(string message) : base(message) { }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool isAsset;
        public string tag = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.Register(this);
        }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && !isAsset && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            if (!value) Engine.Deactivating(this);
            active = value;
            if (!was && activeInHierarchy) Engine.Activated(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            c.Added();
            if (activeInHierarchy) Engine.Awaken(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found && !c.destroyed) return found;
            return default(T);
        }

        /// <summary>Calls the method on every component; inactive objects get no messages, destroyed ones throw.</summary>
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            if (destroyed) throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
            if (!activeInHierarchy) return;
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour mb && Engine.Call(mb, methodName, value, true)) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.Log("SendMessage " + methodName + " has no receiver on " + name);
        }

        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public static GameObject Find(string name)
        {
            return Engine.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.Objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        internal virtual void Added() { }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            gameObject.SendMessage(methodName, value, options);
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour mb && mb.awoken && gameObject.activeInHierarchy)
                    Engine.Call(mb, value ? "OnEnable" : "OnDisable", null, false);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, started;

        public Coroutine StartCoroutine(System.Collections.IEnumerator routine)
        {
            return Engine.StartCoroutine(this, routine);
        }

        public void StopCoroutine(System.Collections.IEnumerator routine) { Engine.StopCoroutines(this, routine); }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }
        public void StopAllCoroutines() { Engine.StopCoroutines(this, null); }

        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Engine.CancelInvoke(this); }
    }

    public class Transform : Component
    {
        private Vector3 pos;
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        /// <summary>
        /// Rotation and scale are plain fields that never reach the children, and only position is
        /// passed down, whereas in Unity a parent's rotation and scale also turn and scale its
        /// children.
        /// </summary>
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        /// <summary>World position; moving a transform moves its children with it.</summary>
        public Vector3 position
        {
            get { return pos; }
            set
            {
                Vector3 delta = value - pos;
                pos = value;
                foreach (Transform child in children) child.position = child.position + delta;
            }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public void Translate(Vector3 translation) { position = position + translation; }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal System.Collections.IEnumerator root;
        internal readonly Stack<System.Collections.IEnumerator> stack = new Stack<System.Collections.IEnumerator>();
        internal int resumeFrame;
        internal double resumeTime;
        internal Coroutine waitFor;
        internal WWW waitWww;
        internal bool done;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }
}
