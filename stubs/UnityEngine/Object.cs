// Stand-in for the Unity engine (UnityEngine): objects, game objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string _name = "";
        internal bool destroyed;

        public virtual string name { get => _name; set => _name = value; }

        static bool IsNull(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object o) => o is Object u ? this == u : o is null && IsNull(this);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>A deep copy of a game object (or of the game object of a component) with its children and components.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            if (original is GameObject g) return (T)(Object)g.CloneTree();
            if (original is Component c) return (T)(Object)c.gameObject.CloneTree().GetComponent(c.GetType());
            // This stub copies only game objects and components; Unity's Instantiate also copies
            // other objects, such as ScriptableObject assets.
            throw new ArgumentException("Instantiate: not a game object or component");
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T copy = Instantiate(original);
            Transform t = copy is GameObject g ? g.transform : ((Component)(Object)copy).transform;
            t.position = position;
            t.rotation = rotation;
            return copy;
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            T copy = Instantiate(original);
            Transform t = copy is GameObject g ? g.transform : ((Component)(Object)copy).transform;
            t.SetParent(parent, false);
            return copy;
        }

        /// <summary>Removes the object at the end of the frame.</summary>
        public static void Destroy(Object obj) => Destroy(obj, 0f);

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Host.ScheduleDestroy(obj, Time.time + t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            Host.DestroyNow(obj);
        }

        /// <summary>
        /// Empty in this stub, so nothing happens; Unity keeps such an object alive when a new
        /// scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object obj) { }

        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool _activeSelf = true;
        /// <summary>
        /// A plain field in this stub, so any string is accepted; Unity refuses a tag that is not
        /// defined in the project.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            Host.Register(this);
        }

        public GameObject(string name, params Type[] types) : this(name)
        {
            foreach (var t in types) AddComponent(t);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => _activeSelf;
        public bool activeInHierarchy => _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            bool before = activeInHierarchy;
            _activeSelf = value;
            if (!before && activeInHierarchy) Host.Activated(this);
            else if (before && !activeInHierarchy) Host.Deactivated(this);
        }

        public T GetComponent<T>() where T : class => components.FirstOrDefault(c => c is T && !c.destroyed) as T;
        public Component GetComponent(Type t) => components.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destroyed);
        public T[] GetComponents<T>() where T : class => components.Where(c => c is T && !c.destroyed).Cast<T>().ToArray();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class
        {
            var list = new List<T>();
            foreach (var g in transform.SelfAndDescendants().Select(t => t.gameObject))
                if (includeInactive || g.activeInHierarchy) list.AddRange(g.GetComponents<T>());
            return list.ToArray();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type t)
        {
            var c = (Component)Activator.CreateInstance(t);
            c.gameObject = this;
            components.Add(c);
            if (activeInHierarchy) Host.Awaken(c);
            return c;
        }

        /// <summary>Calls the method of this name (public or not) on every component that has one.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour && !c.destroyed) Host.CallMethod(c, methodName, value, value != null);
        }

        /// <summary>
        /// This stub matches the whole name only; Unity also reads a name containing '/' as a path
        /// down the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Host.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        internal GameObject CloneTree()
        {
            var map = new Dictionary<Object, Object>();
            var copy = CopyShell(this, null, map);
            foreach (var pair in map.ToArray())
                if (pair.Key is MonoBehaviour src) CopyFields(src, (MonoBehaviour)pair.Value, map);
            copy.name = name + "(Clone)";
            copy.transform.position = transform.position;
            copy.transform.rotation = transform.rotation;
            if (copy.activeInHierarchy) Host.Activated(copy);
            return copy;
        }

        static GameObject CopyShell(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var g = new GameObject(src.name) { _activeSelf = src._activeSelf, tag = src.tag, layer = src.layer };
            map[src] = g;
            map[src.transform] = g.transform;
            g.transform.CopyLocal(src.transform);
            if (parent != null) g.transform.SetParentRaw(parent);
            foreach (var c in src.components.Skip(1).Where(c => !c.destroyed))
            {
                Component n = c is MonoBehaviour ? (Component)Activator.CreateInstance(c.GetType()) : c.ShallowCopy();
                n.gameObject = g;
                if (n is Behaviour nb) nb.enabled = ((Behaviour)c).enabled;
                g.components.Add(n);
                map[c] = n;
            }
            foreach (var child in src.transform.children.ToArray())
                CopyShell(child.gameObject, g.transform, map);
            return g;
        }

        /// <summary>As Unity serializes a script: its public fields are copied, references inside the copied tree point at the copies.</summary>
        static void CopyFields(MonoBehaviour src, MonoBehaviour dst, Dictionary<Object, Object> map)
        {
            // This stub copies only public fields, including ones marked NonSerialized, and plain
            // class objects stay shared between the original and the copy. Unity also copies
            // private fields marked SerializeField, skips NonSerialized ones and gives the copy
            // its own instances of serializable classes.
            for (Type t = src.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out var m) ? m : o;
            if (v is Array a)
            {
                var n = (Array)a.Clone();
                for (int i = 0; i < n.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
                return n;
            }
            if (v is IList l && v.GetType().IsGenericType)
            {
                var n = (IList)Activator.CreateInstance(v.GetType());
                foreach (var e in l) n.Add(CopyValue(e, map));
                return n;
            }
            return v;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) where T : class => gameObject.GetComponentsInChildren<T>(includeInactive);
        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
        internal virtual Component ShallowCopy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        bool _enabled = true;
        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (gameObject != null && gameObject.activeInHierarchy && this is MonoBehaviour m && m.awoken)
                    Host.CallMethod(this, value ? "OnEnable" : "OnDisable", null, false);
            }
        }
        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>Calls the method of this name on this script after the delay, while the script lives.</summary>
        public void Invoke(string methodName, float time) => Host.ScheduleInvoke(this, methodName, Time.time + time);
        public void CancelInvoke() => Host.CancelInvokes(this, null);
        public void CancelInvoke(string methodName) => Host.CancelInvokes(this, methodName);
        public bool IsInvoking(string methodName) => Host.IsInvoking(this, methodName);
        public static void print(object message) => Debug.Log(message);
    }
}
