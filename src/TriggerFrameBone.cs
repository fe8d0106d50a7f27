namespace SmoothMoves
{
    /// <summary>
    /// Trigger frame data of a bone.
    /// </summary>
    public class TriggerFrameBone
    {
        /// <summary>
        /// The kinds of event that a bone's trigger raises.
        /// </summary>
        public enum TRIGGER_EVENT_TYPE
        {
        }
    }
}
