/// <summary>
/// Player input actions, with NONE as the zero default value.
/// </summary>
public enum INPUTACTION
{
    NONE,
    PUNCH,
    KICK,
    JUMP,
    DEFEND,
    WEAPONATTACK
}
