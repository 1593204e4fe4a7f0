// Stand-in for the Unity engine (see README): the object model the scripts call. Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name;

        static bool Dead(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => Dead(a) ? Dead(b) : !Dead(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !Dead(o);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Destruction is immediate here, while Unity delays it to the end of the frame. Passing a
        /// component throws InvalidCastException, whereas Unity destroys just that component.
        /// </summary>
        public static void Destroy(Object obj) => ((GameObject)obj).Remove();

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // Only GameObjects can be copied here. MemberwiseClone copies fields as they are, so a
            // field pointing at an object in the original hierarchy still points at the original,
            // while Unity remaps it to the copy.
            GameObject copy = ((GameObject)original).Copy(null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true;
        public string tag = "Untagged";
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
        public AudioSource audio => GetComponent<AudioSource>();
        public Renderer renderer => GetComponent<Renderer>();

        public void SetActiveRecursively(bool state)
        {
            activeSelf = state;
            foreach (Transform child in transform.children) child.gameObject.SetActiveRecursively(state);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
            {
                MethodInfo m = Engine.Method(b, methodName);
                if (m == null) continue;
                // Finding no method of that name passes silently here, while Unity's default
                // SendMessage logs an error when no receiver is found.
                object result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
                if (result is IEnumerator routine) b.StartCoroutine(routine);
            }
        }

        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split('/');
            IEnumerable<GameObject> found = Engine.objects.Where(o => o.activeSelf && o.name == parts[0] && (!name.StartsWith("/") || o.transform.parent == null));
            foreach (string part in parts.Skip(1))
                found = found.SelectMany(o => o.transform.children).Select(t => t.gameObject).Where(o => o.activeSelf && o.name == part);
            return found.FirstOrDefault();
        }

        internal void Remove()
        {
            destroyed = true;
            Engine.objects.Remove(this);
            transform.parent = null;
            foreach (Component c in components) { c.destroyed = true; Engine.EndCoroutines(c); }
            foreach (Transform child in transform.children.ToList()) child.gameObject.Remove();
        }

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name) { tag = tag, activeSelf = activeSelf };
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            copy.transform.localScale = transform.localScale;
            foreach (Component c in components.Where(c => !(c is Transform)))
            {
                Component clone = c.Clone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour b) b.awoken = b.started = false;
                copy.components.Add(clone);
            }
            foreach (Transform child in transform.children.ToList()) child.gameObject.Copy(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public AudioSource audio => GetComponent<AudioSource>();
        public Renderer renderer => GetComponent<Renderer>();
        public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
        public Animation animation => GetComponent<Animation>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public Component GetComponent(string type) => gameObject.GetComponent(type);

        public Component GetComponentInChildren(Type type) =>
            GetComponent(type) ?? transform.children.Select(t => t.GetComponentInChildren(type)).FirstOrDefault(c => c != null);

        internal Component Clone() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
        public Coroutine StartCoroutine_Auto(IEnumerator routine) => Engine.Run(this, routine);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.timers.Add(new Engine.Timer { owner = this, method = Engine.Method(this, methodName), next = Time.time + time, rate = repeatRate });

        public static void print(object message) => Debug.Log(message);
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float resumeAt;
        internal int frame;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
