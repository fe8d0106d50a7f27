namespace SmoothMoves
{
    /// <summary>
    /// A texture atlas that bone animations draw from.
    /// </summary>
    public class TextureAtlas
    {
    }
}
