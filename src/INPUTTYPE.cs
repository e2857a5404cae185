/// <summary>
/// Input device kinds, spaced by five: keyboard 0, joypad 5, touchscreen 10.
/// </summary>
public enum INPUTTYPE
{
    KEYBOARD = 0,
    JOYPAD = 5,
    TOUCHSCREEN = 10
}
