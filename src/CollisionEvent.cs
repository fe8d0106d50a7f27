namespace SmoothMoves
{
    /// <summary>
    /// Game code implements this to react to collisions; handlers return nothing.
    /// </summary>
    public delegate void CollisionDelegate(CollisionEvent collisionEvent);

    /// <summary>
    /// The event handed to handlers of a collision.
    /// </summary>
    public class CollisionEvent
    {
    }
}
