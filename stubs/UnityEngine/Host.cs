// Stand-in for the Unity engine, not Unity itself: the frame loop and scene switching. Every member of
// Host is the stand-in's own, for the host program and the tests; the scripts never call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public double resumeAt;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly HashSet<GameObject> pendingDestroy = new HashSet<GameObject>();
        internal static readonly List<Routine> routines = new List<Routine>();
        internal static string pendingLoad;
        internal static double time;
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<string> hud = new List<string>();
        static string lastHud = "";

        /// <summary>Exceptions thrown by the scripts, printed and kept, as Unity logs them.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        /// <summary>While set, nothing is printed (a scene being built).</summary>
        public static bool Quiet;
        public static string SceneName { get; private set; }
        public static Vector3 Pointer;
        public static bool PointerDown, PointerHeld;
        public static Vector3 Tilt;
        public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();

        /// <summary>Every object of the scene, active or not; assets are not in it.</summary>
        public static IEnumerable<GameObject> Objects => scene.Where(o => o.Alive);
        internal static IEnumerable<GameObject> Active() => Objects.Where(o => o.activeInHierarchy);

        public static void Say(string line)
        {
            if (!Quiet) Console.WriteLine(line);
        }

        /// <summary>Registers the builder of a scene. A name passed to Application.LoadLevel finds
        /// the builder of that name, or else the one whose name it ends with.</summary>
        public static void AddScene(string name, Action build) => builders[name] = build;

        /// <summary>Drops every object of the scene and its coroutines, then builds the named scene.</summary>
        public static void Load(string name)
        {
            var build = builders.TryGetValue(name, out var exact) ? exact
                : builders.FirstOrDefault(b => name.EndsWith(b.Key)).Value;
            if (build == null) throw new ArgumentException("no scene " + name);
            foreach (var o in scene) o.destroyed = true;
            scene.Clear();
            routines.Clear();
            pendingDestroy.Clear();
            pendingLoad = null;
            lastHud = "";
            var quiet = Quiet;
            Quiet = true;
            try { build(); }
            finally { Quiet = quiet; }
            SceneName = name;
            Say("scene loaded: " + name);
        }

        /// <summary>One frame of 1/60 s: Start, Update, coroutines, bodies, OnGUI, then destroys and a
        /// scene load. A pointer press and keys down last one frame.</summary>
        public static void Frame()
        {
            Time.deltaTime = Time.timeScale / 60f;
            time += Time.deltaTime;
            foreach (var b in Behaviours().Where(b => !b.started && b.gameObject.activeInHierarchy).ToList())
            {
                b.started = true;
                Call(b, "Start");
            }
            Each(Behaviours().Where(b => b.started), "Update");
            foreach (var r in routines.ToList())
                if (routines.Contains(r) && r.owner.Alive && time >= r.resumeAt - 1e-4) Step(r);
            foreach (var body in Active().Select(o => o.rigidbody).Where(b => b != null).ToList())
                body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
            hud.Clear();
            Each(Behaviours(), "OnGUI");
            var line = string.Join(" | ", hud.Where((text, i) => i == 0 || hud[i - 1] != text));
            if (line != lastHud) Say(line == "" ? "HUD off" : "HUD " + line);
            lastHud = line;
            foreach (var o in pendingDestroy.ToList()) Remove(o, true);
            pendingDestroy.Clear();
            PointerDown = false;
            KeysDown.Clear();
            if (pendingLoad != null) Load(pendingLoad);
        }

        /// <summary>A trigger contact between two objects: each one's scripts get OnTriggerEnter with
        /// the other's collider.</summary>
        public static void Contact(GameObject a, GameObject b)
        {
            foreach (var component in a.components.OfType<MonoBehaviour>().ToList()) Call(component, "OnTriggerEnter", b.collider);
            foreach (var component in b.components.OfType<MonoBehaviour>().ToList()) Call(component, "OnTriggerEnter", a.collider);
        }

        static IEnumerable<MonoBehaviour> Behaviours() => Objects.SelectMany(o => o.components.OfType<MonoBehaviour>());

        /// <summary>Calls the method on each behaviour that is still alive and active when its turn comes.</summary>
        static void Each(IEnumerable<MonoBehaviour> behaviours, string method)
        {
            foreach (var b in behaviours.ToList())
                if (b.Alive && b.gameObject.activeInHierarchy) Call(b, method);
        }

        static void Remove(GameObject o, bool top)
        {
            if (o.destroyed) return;
            if (top) Say("destroyed " + o.name);
            foreach (var child in o.transform.children.ToList()) Remove(child.gameObject, false);
            o.destroyed = true;
            o.transform.SetParent(null);
            scene.Remove(o);
            routines.RemoveAll(r => r.owner.gameObject == o);
        }

        internal static void Call(MonoBehaviour target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try { m.Invoke(target, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Fail(e.InnerException); }
        }

        internal static void Step(Routine r)
        {
            try
            {
                if (!r.steps.MoveNext()) routines.Remove(r);
                else r.resumeAt = time + ((r.steps.Current as WaitForSeconds)?.seconds ?? 0);
            }
            catch (Exception e)
            {
                routines.Remove(r);
                Fail(e);
            }
        }

        static void Fail(Exception e)
        {
            Errors.Add(e);
            Console.WriteLine("exception: " + e);
        }

        internal static void Label(string text) => hud.Add(text);
    }
}
