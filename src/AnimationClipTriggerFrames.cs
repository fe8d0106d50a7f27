namespace SmoothMoves
{
    /// <summary>
    /// Trigger frame data of an animation clip, saved in an AnimationClipTriggerFramesContainer asset.
    /// </summary>
    [System.Serializable]
    public class AnimationClipTriggerFrames
    {
    }
}
