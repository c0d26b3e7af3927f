/*
 * A Joystick subclass that adds nothing, so it behaves exactly like the base Joystick.
 */
using UnityEngine;

public class FixedJoystick : Joystick
{
    
}
