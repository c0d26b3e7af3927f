// A stand-in for the Unity engine, not the engine: objects, components and their messages,
// with Unity's names and signatures, only as far as src/ calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;

        // A destroyed or null Object is false as a bool.
        public static implicit operator bool(Object o) => o is not null && !o.destroyed;

        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var copy = new GameObject(source, out Dictionary<Object, Object> map);
            if (copy.activeSelf) foreach (var c in copy.components) Engine.Send(c, "Awake");
            return (T)map[original];
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // Awake runs here before the position and rotation are set; in Unity the copy's Awake
            // already sees them.
            T copy = Instantiate(original);
            Transform t = copy is GameObject g ? g.transform : ((Component)(Object)copy).transform;
            t.position = position;
            t.rotation = rotation;
            return copy;
        }

        // At the end of the frame, or after t seconds of scaled time.
        public static void Destroy(Object obj, float t = 0f) => Engine.destroys.Add((obj, Time.now + t));

        // Copies the fields of this object; references to the copied object's own parts are remapped.
        internal virtual Object CloneFor(Dictionary<Object, Object> map)
        {
            var copy = (Object)MemberwiseClone();
            map[this] = copy;
            return copy;
        }

        internal void Remap(Dictionary<Object, Object> map)
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(this) is Object o && map.TryGetValue(o, out Object mapped))
                        f.SetValue(this, mapped);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; private set; }
        public GameObject gameObject => this;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.scene.Add(this);
        }

        // The copy that Instantiate makes: every component with its field values.
        internal GameObject(GameObject source, out Dictionary<Object, Object> map)
        {
            map = new Dictionary<Object, Object> { [source] = this };
            name = source.name + "(Clone)";
            tag = source.tag;
            activeSelf = source.activeSelf;
            foreach (var c in source.components) components.Add((Component)c.CloneFor(map));
            foreach (var c in components)
            {
                c.Remap(map);
                if (c is MonoBehaviour m) m.started = false;
            }
            transform = GetComponent<Transform>();
            Engine.scene.Add(this);
        }

        public bool CompareTag(string tag) => this.tag == tag;

        /// <summary>
        /// Only the flag changes in this stub; Unity also sends OnEnable or OnDisable, and Awake on
        /// a first activation.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>()
        {
            foreach (var c in components)
                if (c is T found) return found;
            return default;
        }

        public T AddComponent<T>() where T : Component
        {
            T c = Activator.CreateInstance<T>();
            c.gameObject = this;
            if (c is Transform t)
            {
                // A RectTransform takes the place of the plain Transform.
                if (transform != null) components.Remove(transform);
                transform = t;
            }
            components.Add(c);
            if (activeSelf) Engine.Send(c, "Awake");
            return c;
        }

        public void SendMessage(string methodName, object value = null)
        {
            // Unity sends nothing to an inactive object.
            if (!activeSelf) return;
            foreach (var c in components.ToArray()) Engine.Send(c, methodName, value);
        }

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) =>
            Engine.scene.Find(g => g.activeSelf && g.CompareTag(tag));
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public bool CompareTag(string tag) => gameObject.CompareTag(tag);
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Runs up to the first yield now; Engine.Frame resumes the rest.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            Engine.Resume(c);
            return c;
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 right => rotation * Vector3.right;
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
        public Vector2 sizeDelta { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int notBeforeFrame;
    }
}
