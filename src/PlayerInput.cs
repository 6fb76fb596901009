/// <summary>
/// Four laser directions plus Null, which, as the first member, is the enum's default.
/// </summary>
public class PlayerInput
{
    public enum ActionDirection
    {
        Null,
        Up,
        Down,
        Left,
        Right
    }
}
