using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class JoystickTests : SceneTest
{
    // A stick at the screen's origin whose background is 100 wide, so its radius is 50.
    static (T stick, RectTransform background) Stick<T>() where T : Joystick
    {
        var background = new GameObject("Background").AddComponent<RectTransform>();
        background.sizeDelta = new Vector2(100, 100);
        var stick = Make<T>();
        Set(stick, "background", background);
        Engine.Frame();
        return (stick, background);
    }

    static PointerEventData At(float x, float y) => new PointerEventData(null) { position = new Vector2(x, y) };

    static void AssertInput(Joystick stick, float horizontal, float vertical)
    {
        Assert.Equal(horizontal, stick.Horizontal, 4);
        Assert.Equal(vertical, stick.Vertical, 4);
    }

    [Fact]
    public void FixedStickGivesTheDragClampedToOneAndZeroOnReleaseOrAnExcludedAxis()
    {
        var (stick, _) = Stick<FixedJoystick>();
        // Input is the offset over the radius 50: 25 / 50 = 0.5.
        stick.OnPointerDown(At(25, 0));
        AssertInput(stick, 0.5f, 0);
        stick.OnDrag(At(30, 40));
        AssertInput(stick, 0.6f, 0.8f);
        // A drag 200 down is past the radius, so the input is clamped to length 1: (0, -1).
        stick.OnDrag(At(0, -200));
        AssertInput(stick, 0, -1);
        stick.OnPointerUp(At(0, -200));
        AssertInput(stick, 0, 0);

        Set(stick, "axisOptions", AxisOptions.Horizontal);
        stick.OnDrag(At(30, 40));
        AssertInput(stick, 0.6f, 0);
        // No new drag is needed: the last input is read through the axis option now set.
        Set(stick, "axisOptions", AxisOptions.Vertical);
        AssertInput(stick, 0, 0.8f);
    }

    [Fact]
    public void FloatingStickShowsItsBackgroundAtThePressAndHidesItOnRelease()
    {
        var (stick, background) = Stick<FloatingJoystick>();
        Assert.False(background.gameObject.activeSelf);
        stick.OnPointerDown(At(200, 100));
        Assert.True(background.gameObject.activeSelf);
        Assert.Equal(new Vector2(200, 100), background.anchoredPosition);
        AssertInput(stick, 0, 0);
        stick.OnDrag(At(200, 75));
        // The background sits at the press, so 25 below it gives -25 / 50 = -0.5.
        AssertInput(stick, 0, -0.5f);
        stick.OnPointerUp(At(200, 75));
        Assert.False(background.gameObject.activeSelf);
    }

    [Fact]
    public void DynamicStickBackgroundFollowsADragPastTheThreshold()
    {
        var (stick, background) = Stick<DynamicJoystick>();
        stick.OnPointerDown(At(10, 10));
        stick.OnDrag(At(50, 10));
        Assert.Equal(new Vector2(10, 10), background.anchoredPosition);
        // The drag is 150 from the centre at 10, 100 past the radius of 50, so the background
        // follows by 100 to 110 and the input stays 1; at 50 it is inside and stays put.
        stick.OnDrag(At(160, 10));
        Assert.Equal(new Vector2(110, 10), background.anchoredPosition);
        AssertInput(stick, 1, 0);
    }

    [Fact]
    public void VariableStickSetToFloatingActsAsFloatingAndPushesThePlayer()
    {
        var background = new GameObject("Background").AddComponent<RectTransform>();
        background.sizeDelta = new Vector2(100, 100);
        var stick = Make<VariableJoystick>();
        Set(stick, "background", background);
        Set(stick, "joystickType", JoystickType.Floating);
        var player = Make<JoystickPlayerExample>();
        player.variableJoystick = stick;
        player.rb = player.gameObject.AddComponent<Rigidbody>();
        player.speed = 10;
        Engine.Frame(0.01f);
        Assert.False(background.gameObject.activeSelf);

        stick.OnPointerDown(At(300, 300));
        Assert.True(background.gameObject.activeSelf);
        Assert.Equal(new Vector2(300, 300), background.anchoredPosition);
        stick.OnDrag(At(330, 340));
        Engine.Frame(0.01f);
        // 0.12 and 0.16 keep the 3:4 ratio of the drag's (30, 40) from the press.
        Assert.Equal(0.12f, player.rb.velocity.x, 4);
        Assert.Equal(0.16f, player.rb.velocity.z, 4);
        stick.OnPointerUp(At(330, 340));
        Assert.False(background.gameObject.activeSelf);
    }
}
