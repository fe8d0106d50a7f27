namespace SmoothMoves
{
    /// <summary>
    /// Game code implements this to react to collider triggers; handlers return nothing.
    /// </summary>
    public delegate void ColliderTriggerDelegate(ColliderTriggerEvent colliderEvent);

    /// <summary>
    /// The event handed to handlers of a collider trigger.
    /// </summary>
    public class ColliderTriggerEvent
    {
    }
}
