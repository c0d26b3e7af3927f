using UnityEngine;

/// <summary>
/// How the stick is placed on screen.
/// </summary>
public enum JoystickType { Fixed, Floating, Dynamic }
