// Does the host's and a game's part for the scripts, as Unity and game code would.
using System;
using System.Collections.Generic;
using SmoothMoves;

var container = new AnimationClipTriggerFramesContainer();
container.AnimClipTriggerFrame = new AnimationClipTriggerFrames();
Console.WriteLine("container holds trigger frames: " + (container.AnimClipTriggerFrame != null));

var handlers = new List<ColliderTriggerDelegate>();
ColliderTriggerDelegate onTrigger = colliderEvent => Console.WriteLine("handler raised with a " + colliderEvent.GetType().Name);
// Offers the same handler twice; MemorySafeContains keeps the second offer out, so the loop below
// raises it once.
for (var offer = 1; offer <= 2; offer++)
{
    var isNew = !handlers.MemorySafeContains(onTrigger);
    if (isNew) handlers.Add(onTrigger);
    Console.WriteLine("offer " + offer + " of the handler: " + (isNew ? "added" : "already kept"));
}
foreach (var handler in handlers)
{
    handler(new ColliderTriggerEvent());
}

// The hash serves only as the pool key within this run; .NET string hashes can differ between
// runs.
var hash = "Walk".GetHashCode();
var pool = HashPool<TriggerFrameBoneCurrent>.Instance;
HashPool<TriggerFrameBoneCurrent>.delegateGenerator newFrame = () => new TriggerFrameBoneCurrent();
// Both pops use one key with nothing pushed, so each gets a new frame, given bone nodes 3 and 4
// below.
var frames = new[] { pool.Pop(hash, newFrame), pool.Pop(hash, newFrame) };
for (var i = 0; i < frames.Length; i++)
{
    frames[i].boneNodeIndex = i + 3;
    frames[i].animationName = "Walk";
    frames[i].animationLayer = 1;
    Console.WriteLine("frame " + i + ": bone node " + frames[i].boneNodeIndex + ", animation " + frames[i].animationName + ", layer " + frames[i].animationLayer);
}
pool.Push(hash, frames[1]);
// Pushing frame 1 back and popping under the same key returns that same object, so this prints
// True.
Console.WriteLine("frame popped again is frame 1, reused: " + ReferenceEquals(frames[1], pool.Pop(hash, newFrame)));

var marked = new BitSet();
marked.Add(frames[0].boneNodeIndex);
marked.Add(frames[1].boneNodeIndex);
// Only nodes 3 and 4 were added, so 2 and 5 print False.
foreach (var index in new[] { 2, 3, 4, 5 })
{
    Console.WriteLine("bone node " + index + " marked: " + marked.Contains(index));
}
