// A stand-in for the Unity engine, not the engine: built-in components as plain value holders
// (no physics, animation or rendering), the event-system pointer types, one UnityEngine.UI type
// and TextMeshPro's label, with Unity's names and signatures, only as far as src/ calls them.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
    public enum ForceMode2D { Force, Impulse }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools = new Dictionary<string, bool>();
        Dictionary<string, int> ints = new Dictionary<string, int>();

        // A copy gets parameters of its own.
        internal override Object CloneFor(Dictionary<Object, Object> map)
        {
            var copy = (Animator)base.CloneFor(map);
            (copy.bools, copy.ints) = (new Dictionary<string, bool>(bools), new Dictionary<string, int>(ints));
            return copy;
        }

        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
        public void SetInteger(string name, int value) => ints[name] = value;
        public int GetInteger(string name) => ints.TryGetValue(name, out int value) ? value : 0;
    }

    public class SpriteRenderer : Component
    {
        public bool flipX { get; set; }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float rotation { get; set; }

        // Moves the body's object to the point; z stays.
        public void MovePosition(Vector2 position) => transform.position = new Vector3(position.x, position.y, transform.position.z);

        // Only src/'s impulse on a body of mass 1: the force is the change of velocity.
        public void AddForce(Vector2 force, ForceMode2D mode) => velocity += force;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }

        // Only src/'s VelocityChange: the force is the change of velocity.
        public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
    }

    public class Collider2D : Behaviour { }

    public class Collision2D
    {
        // Host part: a contact with the other object, for SendMessage("OnCollisionEnter2D", ...).
        public Collision2D(GameObject other) => gameObject = other;
        public GameObject gameObject { get; }
    }

    public class Camera : Behaviour { }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour { }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }
        public Vector2 position { get; set; }
    }

    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text { get; set; }
    }
}
