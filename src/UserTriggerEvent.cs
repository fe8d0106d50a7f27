namespace SmoothMoves
{
    /// <summary>
    /// Game code implements this to react to user-placed animation triggers.
    /// </summary>
    public delegate void UserTriggerDelegate(UserTriggerEvent triggerEvent);

    /// <summary>
    /// The event handed to handlers of a user-placed animation trigger.
    /// </summary>
    public class UserTriggerEvent
    {
    }
}
