/*
 * Checks the scripts' helpers with xUnit facts: a bit set, a pool that hands instances back per
 * hash, list search helpers and a duplicate check for lists. Small helpers turn ints into trigger
 * event types and supply two distinct handler methods.
 */
using System;
using System.Collections.Generic;
using SmoothMoves;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Casting is allowed for any int even though the enum declares no members, so the facts get
    /// distinct values 0 to 3.
    /// </summary>
    static TriggerFrameBone.TRIGGER_EVENT_TYPE Type(int value)
    {
        return (TriggerFrameBone.TRIGGER_EVENT_TYPE)value;
    }

    /// <summary>
    /// These handlers do nothing; they only give two different methods for delegate matching.
    /// </summary>
    void OnTrigger(ColliderTriggerEvent colliderEvent)
    {
    }

    void OnOtherTrigger(ColliderTriggerEvent colliderEvent)
    {
    }

    [Fact]
    public void BitSetHoldsAddedPositionsAnd32WrapsToBitZero()
    {
        var set = new BitSet();
        set.Add(3);
        set.Add(31);
        Assert.True(set.Contains(3));
        Assert.True(set.Contains(31));
        Assert.False(set.Contains(4));
        Assert.False(set.Contains(0));
        // 32 is one past bit 31, and the fact expects it to land on bit 0.
        set.Add(32);
        Assert.True(set.Contains(0));
    }

    [Fact]
    public void HashPoolGivesBackPushedInstancesPerHashLastFirst()
    {
        var generated = 0;
        HashPool<TriggerFrameBoneCurrent>.delegateGenerator generate = () =>
        {
            generated++;
            return new TriggerFrameBoneCurrent();
        };
        var pool = HashPool<TriggerFrameBoneCurrent>.Instance;
        var first = pool.Pop(1, generate);
        var second = new TriggerFrameBoneCurrent();
        Assert.Equal(1, generated);

        pool.Push(1, first);
        pool.Push(1, second);
        // Hash 2 has nothing pushed, so it generates anew although hash 1 holds two; hash 1 then
        // gives back second before first, and a third pop on the drained hash generates again.
        Assert.NotSame(first, pool.Pop(2, generate));
        Assert.Equal(2, generated);
        Assert.Same(second, pool.Pop(1, generate));
        Assert.Same(first, pool.Pop(1, generate));
        Assert.Equal(2, generated);
        pool.Pop(1, generate);
        Assert.Equal(3, generated);
    }

    [Fact]
    public void SeriouslyUtilsFindsFirstIndexAndBothListContainsAgree()
    {
        var data = new List<string> { "a", null, "b", "a" };
        // A new string equal to "a" must match at 0, so matching goes by value, and the duplicate
        // at 3 is not reported.
        Assert.Equal(0, SeriouslyUtils.ListIndexOf(data, new string('a', 1)));
        Assert.Equal(1, SeriouslyUtils.ListIndexOf(data, null));
        Assert.Equal(-1, SeriouslyUtils.ListIndexOf(data, "c"));
        Assert.Equal(-1, SeriouslyUtils.ListIndexOf<string>(null, "a"));

        var types = new List<TriggerFrameBone.TRIGGER_EVENT_TYPE> { Type(0), Type(2) };
        for (var value = 0; value < 4; value++)
        {
            // Only 0 and 2 are in the list; the written and inferred call forms must agree.
            Assert.Equal(value % 2 == 0, SeriouslyUtils.ListContains<TriggerFrameBone.TRIGGER_EVENT_TYPE>(types, Type(value)));
            Assert.Equal(value % 2 == 0, SeriouslyUtils.ListContains(types, Type(value)));
        }
        Assert.False(SeriouslyUtils.ListContains<TriggerFrameBone.TRIGGER_EVENT_TYPE>(null, Type(0)));
        Assert.False(SeriouslyUtils.ListContains(null, Type(0)));
    }

    [Fact]
    public void MemorySafeContainsMatchesEnumsClassesAndDelegates()
    {
        var types = new List<TriggerFrameBone.TRIGGER_EVENT_TYPE> { Type(1) };
        Assert.True(types.MemorySafeContains(Type(1)));
        Assert.False(types.MemorySafeContains(Type(2)));

        var bone = new BoneAnimation();
        var bones = new List<BoneAnimation> { bone };
        Assert.True(bones.MemorySafeContains(bone));
        Assert.False(bones.MemorySafeContains(new BoneAnimation()));

        var handlers = new List<ColliderTriggerDelegate> { new ColliderTriggerDelegate(OnTrigger) };
        // A fresh delegate over the same method on the same object counts as contained.
        Assert.True(handlers.MemorySafeContains(new ColliderTriggerDelegate(OnTrigger)));
        Assert.False(handlers.MemorySafeContains(new ColliderTriggerDelegate(OnOtherTrigger)));

        Assert.False(new List<BoneAnimation>().MemorySafeContains(bone));
        // Unlike ListContains, a null list here throws rather than answering false.
        Assert.Throws<NullReferenceException>(() => ((List<BoneAnimation>)null).MemorySafeContains(bone));
    }
}
