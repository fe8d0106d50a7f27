namespace SmoothMoves
{
    /// <summary>
    /// A bone-animated object that game code refers to.
    /// </summary>
    public class BoneAnimation
    {
    }
}
