using UnityEngine;

/// <summary>
/// Used to serialize the AnimationClipTriggerFrames class.
/// </summary>
public class AnimationClipTriggerFramesContainer : ScriptableObject
{
    /// <summary>
    /// Public field, so Unity serializes it into this asset's saved data.
    /// </summary>
    public SmoothMoves.AnimationClipTriggerFrames AnimClipTriggerFrame;
}
