using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// On-screen stick: a press or drag gives the pointer's offset from the background's centre over
/// its radius, clamped to the unit circle; a release gives zero.
/// </summary>
public class Joystick : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    /// <summary>
    /// 0 on an axis that axisOptions leaves out.
    /// </summary>
    public float Horizontal { get { return axisOptions == AxisOptions.Vertical ? 0 : input.x; } }
    public float Vertical { get { return axisOptions == AxisOptions.Horizontal ? 0 : input.y; } }

    [SerializeField] private AxisOptions axisOptions = AxisOptions.Both;
    [SerializeField] protected RectTransform background;

    private Vector2 input = Vector2.zero;

    protected virtual void Start()
    {
    }

    public virtual void OnPointerDown(PointerEventData eventData)
    {
        OnDrag(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        // The radius is half the background's size.
        Vector2 radius = background.sizeDelta / 2;
        input = (ScreenPointToAnchoredPosition(eventData.position) - background.anchoredPosition) / radius;
        HandleInput(input.magnitude, input.normalized, radius, null);
    }

    protected virtual void HandleInput(float magnitude, Vector2 normalised, Vector2 radius, Camera cam)
    {
        // Past the rim the input keeps its direction at length 1.
        if (magnitude > 1)
        {
            input = normalised;
        }
    }

    public virtual void OnPointerUp(PointerEventData eventData)
    {
        input = Vector2.zero;
    }

    /// <summary>
    /// A screen point in the stick's own space, where the background's anchoredPosition lives.
    /// </summary>
    protected Vector2 ScreenPointToAnchoredPosition(Vector2 screenPosition)
    {
        return screenPosition - (Vector2)transform.position;
    }
}
