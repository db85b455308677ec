// Stand-in for the Unity engine, not Unity itself: scene objects, components and the engine's own
// components (Transform, Renderer, Animation, Rigidbody, Collider, Camera, AudioSource), with only
// the members that the game's scripts and the example host use. Host.cs runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;
        internal virtual bool Alive => !destroyed;

        /// <summary>False for null and for a destroyed object, as in Unity.</summary>
        public static implicit operator bool(Object o) => o is not null && o.Alive;

        /// <summary>Copies a GameObject with its children and components, as Unity does.</summary>
        public static Object Instantiate(Object original) => Instantiate(original, null, null);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
            Instantiate(original, (Vector3?)position, rotation);

        /// <summary>Takes effect at the end of the frame, children included.</summary>
        public static void Destroy(Object obj)
        {
            // Only a GameObject can be destroyed here, because the cast throws for a component;
            // Unity's Destroy removes just that component.
            if (obj) Host.pendingDestroy.Add((GameObject)obj);
        }

        static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
        {
            // Only a GameObject can be copied, because the cast throws for a component; Unity
            // copies a component together with its GameObject.
            var source = (GameObject)original;
            var map = new Dictionary<Object, Object>();
            var copy = source.CopyTree(map, null);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            copy.name = source.name + "(Clone)";
            foreach (var pair in map.Where(p => p.Key is Component && p.Key is not Transform))
                ((Component)pair.Value).CopyFields((Component)pair.Key, map);
            Host.Say("created " + copy.name);
            foreach (var component in map.Values.OfType<MonoBehaviour>()) Host.Call(component, "Awake");
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool activeSelf = true;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Bind(transform);
            Host.scene.Add(this);
        }

        public GameObject gameObject => this;
        public Renderer renderer => GetComponent<Renderer>();
        public Animation animation => GetComponent<Animation>();
        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Collider collider => GetComponent<Collider>();
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Sets this object and all its children active or inactive.</summary>
        public void SetActiveRecursively(bool state)
        {
            if (activeSelf != state) Host.Say(name + (state ? " shown" : " hidden"));
            SetTree(state);
        }

        void SetTree(bool state)
        {
            activeSelf = state;
            foreach (var child in transform.children) child.gameObject.SetTree(state);
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = Bind(new T());
            if (component is MonoBehaviour behaviour) Host.Call(behaviour, "Awake");
            return component;
        }

        T Bind<T>(T component) where T : Component
        {
            component.go = this;
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name) => Host.Active().FirstOrDefault(o => o.name == name);
        public static GameObject FindWithTag(string tag) => Host.Active().FirstOrDefault(o => o.tag == tag);
        public static GameObject[] FindGameObjectsWithTag(string tag) => Host.Active().Where(o => o.tag == tag).ToArray();

        /// <summary>Stand-in's own, for the host: takes this object and its children out of the
        /// scene and keeps them as an asset (a prefab) that Instantiate copies.</summary>
        public GameObject KeepAsAsset()
        {
            Host.scene.Remove(this);
            foreach (var child in transform.children) child.gameObject.KeepAsAsset();
            return this;
        }

        internal GameObject CopyTree(Dictionary<Object, Object> map, Transform parent)
        {
            var copy = new GameObject(name) { tag = tag, activeSelf = activeSelf };
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            if (parent != null) copy.transform.SetParent(parent);
            map[this] = copy;
            map[transform] = copy.transform;
            foreach (var component in components.Where(c => c is not Transform))
                map[component] = copy.Bind((Component)Activator.CreateInstance(component.GetType()));
            foreach (var child in transform.children.ToList()) child.gameObject.CopyTree(map, copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal override bool Alive => go != null && go.Alive;
        public override string name { get => go.name; set => go.name = value; }
        public GameObject gameObject => go;
        public Transform transform => go.transform;
        public Renderer renderer => go.renderer;
        public Animation animation => go.animation;
        public Rigidbody rigidbody => go.rigidbody;
        public Collider collider => go.collider;
        public string tag { get => go.tag; set => go.tag = value; }
        public T GetComponent<T>() where T : Component => go.GetComponent<T>();

        /// <summary>Copies the fields of a component into this copy; a reference into the copied tree
        /// points into the copy, and a Material is copied.</summary>
        internal void CopyFields(Component source, Dictionary<Object, Object> map)
        {
            // Every instance field is copied, private and unserialized ones included; Unity's
            // Instantiate copies only serialized fields.
            for (var type = GetType(); type != typeof(Component); type = type.BaseType)
                foreach (var field in type.GetFields(System.Reflection.BindingFlags.Instance |
                             System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic |
                             System.Reflection.BindingFlags.DeclaredOnly))
                {
                    if (field.DeclaringType == typeof(MonoBehaviour)) continue;
                    var value = field.GetValue(source);
                    if (value is Material material) value = new Material(material, this);
                    else if (value is Object o && map.TryGetValue(o, out var mapped)) value = mapped;
                    field.SetValue(this, value);
                }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the IEnumerator method of that name at once up to its first yield.</summary>
        public void StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            var routine = new Host.Routine { owner = this, steps = (System.Collections.IEnumerator)method.Invoke(this, null) };
            Host.routines.Add(routine);
            Host.Step(routine);
        }

        public void StopAllCoroutines() => Host.routines.RemoveAll(r => r.owner == this);
    }

    public class Transform : Component
    {
        internal Vector3 localPosition;
        internal Quaternion localRotation = Quaternion.identity;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>Setting the parent keeps the world position, as in Unity.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                var world = position;
                SetParent(value);
                position = world;
            }
        }

        internal void SetParent(Transform value)
        {
            parentTransform?.children.Remove(this);
            parentTransform = value;
            value?.children.Add(this);
        }

        public Vector3 position
        {
            // World position and rotation ignore scale, which this stub lacks; Unity's Transform
            // applies scale as well.
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public void Rotate(Vector3 eulerAngles) => localRotation = localRotation * Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
        public void Translate(Vector3 translation) => position = position + rotation * translation;
        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material shared;
        public Material material => shared ??= new Material(null, this);
    }

    public class Material
    {
        readonly Component owner;
        Texture texture;
        public Shader shader;

        internal Material(Material source, Component owner)
        {
            this.owner = owner;
            texture = source?.texture;
            shader = source?.shader;
        }

        public Texture mainTexture
        {
            get => texture;
            set
            {
                if (texture != value) Host.Say(owner.name + " texture " + (value == null ? "none" : value.name));
                texture = value;
            }
        }
    }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        /// <summary>
        /// Width and height are ignored here; Unity makes a texture of that size.
        /// </summary>
        public Texture2D(int width, int height) { }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Always gives a new shader of that name; Unity returns null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Animation : Component
    {
        string last;

        public void Play(string animation)
        {
            last = animation;
            Host.Say(name + " plays " + animation);
        }

        /// <summary>
        /// Stays true for the last clip passed to Play; Unity reports true only while that clip is
        /// still running.
        /// </summary>
        public bool IsPlaying(string animation) => last == animation;
    }

    public class Rigidbody : Component
    {
        public float mass = 1;
        public Vector3 velocity;

        /// <summary>
        /// Velocity changes at once by force × deltaTime / mass; Unity applies the force during its
        /// next physics step, over the fixed timestep.
        /// </summary>
        public void AddForce(Vector3 force) => velocity = velocity + force * (Time.deltaTime / mass);
    }

    public class Collider : Component { }

    public class Camera : Behaviour
    {
        public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
        public static Camera mainCamera => main;

        /// <summary>The stand-in's screen looks straight down: screen point (x, y) is world spot (x, z).</summary>
        public Ray ScreenPointToRay(Vector3 position) => new Ray(new Vector3(position.x, 1000, position.y), new Vector3(0, -1, 0));
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool loop;

        public void Play() => Host.Say("sound " + clip?.name + (loop ? " (loop)" : ""));
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class GUISkin : Object { }
}
