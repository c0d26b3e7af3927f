/*
 * A joystick that appears where the pointer goes down and hides again on release. Once the input
 * passes a threshold, its background is dragged along after the pointer. The threshold is kept
 * non-negative through MoveThreshold. HandleInput moves the background first and then passes the
 * input on to the base Joystick logic.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DynamicJoystick : Joystick
{
    [SerializeField] private float moveThreshold = 1;

    public float MoveThreshold { get { return moveThreshold; } set { moveThreshold = Mathf.Abs(value); } }

    protected override void Start()
    {
        // Passing the serialized value through the setter turns a negative Inspector value into
        // its absolute value.
        MoveThreshold = moveThreshold;
        base.Start();
        background.gameObject.SetActive(false);
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        background.anchoredPosition = ScreenPointToAnchoredPosition(eventData.position);
        background.gameObject.SetActive(true);
        base.OnPointerDown(eventData);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        background.gameObject.SetActive(false);
        base.OnPointerUp(eventData);
    }

    protected override void HandleInput(float magnitude, Vector2 normalised, Vector2 radius, Camera cam)
    {
        if (magnitude > moveThreshold)
        {
            // Moves the background by the distance past the threshold along the input direction,
            // scaled by radius. For example, a magnitude of 1.5 with a threshold of 1 shifts it by
            // half the radius.
            background.anchoredPosition += normalised * (magnitude - moveThreshold) * radius;
        }
        base.HandleInput(magnitude, normalised, radius, cam);
    }
}
