namespace SmoothMoves
{
    /// <summary>
    /// Serializable class for current node frame data on a bone and its trigger component
    /// </summary>
    [System.Serializable]
    public class TriggerFrameBoneCurrent
    {
        /// <summary>The index of the trigger and its parent bone's node</summary>
        public int boneNodeIndex;

        /// <summary>The current name of the animation that the current frame data is assigned to</summary>
        public string animationName;

        /// <summary>The current index of the animation layer that the current frame data is on</summary>
        public int animationLayer;
    }
}
