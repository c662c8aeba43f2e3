// Stand-in for the Unity engine (UnityEngine): the host's frame loop, for start/ and tests only.
// It calls the scripts' messages as Unity does: Awake and OnEnable on activation, Start before the
// first Update, Update every frame, OnMouseDown on the front-most collider under a click, Invoke
// when due, and Destroy at the end of the frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public const float FrameStep = 0.02f;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static readonly List<(Object obj, float due)> destroys = new List<(Object, float)>();

        internal static IEnumerable<GameObject> Objects => objects.Where(g => !g.destroyed);

        /// <summary>Forgets every object and sets the clock back to 0: a new scene.</summary>
        public static void Reset()
        {
            foreach (var g in objects)
            {
                g.destroyed = true;
                foreach (var c in g.components) c.destroyed = true;
            }
            objects.Clear();
            invokes.Clear();
            destroys.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            Time.frameCount = 0;
            Input.mouseDown = false;
            GUIUtility.hotControl = 0;
        }

        internal static void Register(GameObject g) => objects.Add(g);

        /// <summary>Every live object of the scene, active or not.</summary>
        public static IEnumerable<GameObject> AllObjects => Objects.ToList();

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++) Frame();
        }

        public static void RunSeconds(float seconds) => RunFrames((int)Math.Ceiling(seconds / FrameStep - 1e-4));

        /// <summary>Runs frames until the condition holds, at most the given seconds; true when it held.</summary>
        public static bool RunUntil(Func<bool> done, float maxSeconds)
        {
            float end = Time.time + maxSeconds;
            while (!done())
            {
                if (Time.time >= end) return false;
                Frame();
            }
            return true;
        }

        /// <summary>A mouse click at a screen point, played in the next frame.</summary>
        public static void Click(Vector3 screenPoint)
        {
            Input.mousePosition = screenPoint;
            Input.mouseDown = true;
            Frame();
        }

        public static void ClickWorld(Vector3 worldPoint) => Click(Camera.main.WorldToScreenPoint(worldPoint));

        static void Frame()
        {
            Time.frameCount++;
            Time.deltaTime = FrameStep;
            // Time.time is the frame count times a fixed 0.02-second step and ignores timeScale,
            // unlike Unity, where frame lengths vary and scaled time stops at timeScale 0.
            Time.time = (float)Math.Round(Time.frameCount * (double)FrameStep, 4);

            foreach (var m in Behaviours().Where(m => !m.started).ToList())
                if (Live(m)) { m.started = true; CallMethod(m, "Start", null, false); }

            if (Input.mouseDown) MouseDown();

            foreach (var m in Behaviours().ToList())
                if (Live(m) && m.started) CallMethod(m, "Update", null, false);

            foreach (var inv in invokes.Where(v => v.due <= Time.time + 1e-4).ToList())
            {
                invokes.Remove(inv);
                if (!inv.target.destroyed) CallMethod(inv.target, inv.method, null, false);
            }

            foreach (var d in destroys.Where(v => v.due <= Time.time + 1e-4).ToList())
            {
                destroys.Remove(d);
                if (!d.obj.destroyed) DestroyNow(d.obj);
            }
            objects.RemoveAll(g => g.destroyed);
            Input.mouseDown = false;
        }

        static bool Live(MonoBehaviour m) => !m.destroyed && m.enabled && m.gameObject.activeInHierarchy;

        static IEnumerable<MonoBehaviour> Behaviours() =>
            objects.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>());

        static void MouseDown()
        {
            var cam = Camera.main;
            if (cam == null) return;
            Vector3 p = cam.ScreenToWorldPoint(Input.mousePosition);
            // Takes the first Collider2D of each active object whose bounds contain the point in x
            // and y, with the lowest z in front. Unity instead casts a ray from the camera against
            // the collider's real shape.
            var hit = objects.Where(g => !g.destroyed && g.activeInHierarchy)
                .Select(g => g.GetComponent<Collider2D>())
                .Where(c => c != null && c.enabled && c.bounds.Contains2D(p))
                .OrderBy(c => c.transform.position.z)
                .FirstOrDefault();
            if (hit == null) return;
            foreach (var m in hit.gameObject.components.OfType<MonoBehaviour>().ToList())
                if (Live(m)) CallMethod(m, "OnMouseDown", null, false);
        }

        internal static void Awaken(Component c)
        {
            if (c is not MonoBehaviour m) return;
            if (!m.awoken) { m.awoken = true; CallMethod(m, "Awake", null, false); }
            if (!m.destroyed && m.enabled && m.gameObject.activeInHierarchy) CallMethod(m, "OnEnable", null, false);
        }

        internal static void Activated(GameObject g)
        {
            foreach (var t in g.transform.SelfAndDescendants().ToList())
                if (t.gameObject.activeInHierarchy)
                    foreach (var c in t.gameObject.components.ToList()) Awaken(c);
        }

        internal static void Deactivated(GameObject g)
        {
            // OnDisable goes to every awoken, enabled script below g even when its object was
            // already inactive, while Unity calls it only for scripts that were active.
            foreach (var t in g.transform.SelfAndDescendants().ToList())
                foreach (var m in t.gameObject.components.OfType<MonoBehaviour>().ToList())
                    if (m.awoken && m.enabled) CallMethod(m, "OnDisable", null, false);
        }

        internal static void ScheduleDestroy(Object obj, float due) => destroys.Add((obj, due));

        internal static void DestroyNow(Object obj)
        {
            if (obj is GameObject g)
            {
                foreach (var t in g.transform.SelfAndDescendants().Reverse().ToList())
                {
                    foreach (var c in t.gameObject.components) { c.destroyed = true; if (c is MonoBehaviour m) CallMethod(m, "OnDestroy", null, false); }
                    t.gameObject.destroyed = true;
                    invokes.RemoveAll(v => v.target.gameObject == null || ReferenceEquals(v.target.gameObject, t.gameObject));
                }
                g.transform.SetParentRaw(null);
            }
            else if (obj is Component c && c is not Transform)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                if (c is MonoBehaviour m) invokes.RemoveAll(v => ReferenceEquals(v.target, m));
            }
            else obj.destroyed = true;
        }

        internal static void ScheduleInvoke(MonoBehaviour m, string method, float due) => invokes.Add((m, method, due));
        internal static void CancelInvokes(MonoBehaviour m, string method) => invokes.RemoveAll(v => ReferenceEquals(v.target, m) && (method == null || v.method == method));
        internal static bool IsInvoking(MonoBehaviour m, string method) => invokes.Any(v => ReferenceEquals(v.target, m) && v.method == method);

        /// <summary>Calls a method of the script by name, public or not; with an argument when it takes one.</summary>
        static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();

        /// <summary>Calls a method of the script by name, public or not; with an argument when it takes one.</summary>
        internal static void CallMethod(Component c, string name, object arg, bool hasArg)
        {
            var key = (c.GetType(), name, hasArg);
            if (!methods.TryGetValue(key, out var mi)) methods[key] = mi = FindMethod(c.GetType(), name, hasArg);
            if (mi == null) return;
            try
            {
                // An exception from a message is rethrown to the caller with its original stack,
                // while Unity logs it and goes on with the frame.
                mi.Invoke(c, mi.GetParameters().Length == 1 ? new[] { arg } : null);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        static MethodInfo FindMethod(Type type, string name, bool hasArg)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                var ms = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(mi => mi.Name == name).ToList();
                var found = (hasArg ? ms.FirstOrDefault(x => x.GetParameters().Length == 1) : null)
                    ?? ms.FirstOrDefault(x => x.GetParameters().Length == 0) ?? ms.FirstOrDefault(x => x.GetParameters().Length == 1);
                if (found != null) return found;
            }
            return null;
        }
    }
}
