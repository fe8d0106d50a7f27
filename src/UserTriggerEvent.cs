namespace SmoothMoves
{
    /// <summary>
    /// Game code implements this to react to user-placed animation triggers.
    /// </summary>
    public delegate void UserTriggerDelegate(UserTriggerEvent triggerEvent);
}
