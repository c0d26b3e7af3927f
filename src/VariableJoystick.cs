using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Acts as a FixedJoystick, FloatingJoystick or DynamicJoystick, as joystickType says.
/// </summary>
public class VariableJoystick : Joystick
{
    [SerializeField] private float moveThreshold = 1;
    [SerializeField] private JoystickType joystickType = JoystickType.Fixed;

    protected override void Start()
    {
        // A negative threshold becomes positive, as in DynamicJoystick.
        moveThreshold = Mathf.Abs(moveThreshold);
        base.Start();
        // Floating and Dynamic stay hidden until a press.
        background.gameObject.SetActive(joystickType == JoystickType.Fixed);
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        if (joystickType != JoystickType.Fixed)
        {
            background.anchoredPosition = ScreenPointToAnchoredPosition(eventData.position);
            background.gameObject.SetActive(true);
        }
        base.OnPointerDown(eventData);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        if (joystickType != JoystickType.Fixed)
        {
            background.gameObject.SetActive(false);
        }
        base.OnPointerUp(eventData);
    }

    protected override void HandleInput(float magnitude, Vector2 normalised, Vector2 radius, Camera cam)
    {
        // Dynamic drags the background by the overshoot past moveThreshold.
        if (joystickType == JoystickType.Dynamic && magnitude > moveThreshold)
        {
            background.anchoredPosition += normalised * (magnitude - moveThreshold) * radius;
        }
        base.HandleInput(magnitude, normalised, radius, cam);
    }
}
