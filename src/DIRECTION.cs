/// <summary>
/// Opposite directions are negatives of each other, so negating one reverses it.
/// </summary>
public enum DIRECTION
{
    Right = -1,
    Left = 1,
    Up = 2,
    Down = -2
}
