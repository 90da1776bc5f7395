/*
 * Exercises the container helpers on stack buffers laid out as the module's 32-bit structures:
 * lower bound on a sorted array, bucket counts and load limits of an unordered table, fill and
 * copy, and vector<bool> bit positions.
 */
using Xunit;

public unsafe class ContainerTests
{
    [Fact]
    public void SearchFillCopyAndBucketArithmeticWork()
    {
        uint* sorted = stackalloc uint[] { 1U, 3U, 3U, 5U };
        uint value = 3U;
        Assert.True(Module1.dau(sorted, sorted + 4, &value, null) == sorted + 1);

        // A 24-byte table with the bucket count at +4, the max load factor as a float at +12, the
        // load limit at +16 and the bucket pointer at +20. At load factor 1, 10 elements need 11
        // buckets, the first listed prime not below 10.
        byte* table = stackalloc byte[24];
        *(float*)(table + 12) = 1.0f;
        Assert.Equal(11U, Module1.dbc((boost.unordered.detail.lr*)table, 10U));

        *(uint*)(table + 4) = 11U;
        *(uint*)(table + 20) = 1U;
        *(float*)(table + 12) = 1.5f;
        // With 11 buckets and load factor 1.5, the expected limit is 17, which is 11 × 1.5 = 16.5
        // rounded up.
        Module1.dbg((boost.unordered.detail.lr*)table);
        Assert.Equal(17U, *(uint*)(table + 16));

        uint* filled = stackalloc uint[3];
        uint seven = 7U;
        Assert.True(Module1.cjf(filled, 3U, &seven) == filled + 3);
        Assert.Equal(new uint[] { 7U, 7U, 7U }, new[] { filled[0], filled[1], filled[2] });

        uint* copy = stackalloc uint[4];
        Assert.True(Module1.ckh(sorted, sorted + 4, copy, null, null, default) == copy + 4);
        Assert.Equal(5U, copy[3]);

        // A bit position is a word address plus a bit index. Advancing 5 from bit 30 of word 1000
        // gives 35 = 32 + 3, so the position becomes the next 4-byte word, 1004, at bit 3.
        int* bit = stackalloc int[] { 1000, 30 }, start = stackalloc int[] { 1000, 30 };
        Module1.chj((std.bx*)bit, 5);
        Assert.Equal(new[] { 1004, 3 }, new[] { bit[0], bit[1] });
        Assert.Equal(5, Module1.ciq((std.bx*)bit, (std.bx*)start));
    }

    [Fact]
    public void LowerBoundFindsTheFirstNotBelowTheValue()
    {
        uint* sorted = stackalloc uint[] { 1U, 3U, 3U, 5U };
        uint below = 0U, between = 4U, above = 6U;
        Assert.True(Module1.dau(sorted, sorted + 4, &below, null) == sorted);
        Assert.True(Module1.dau(sorted, sorted + 4, &between, null) == sorted + 3);
        Assert.True(Module1.dau(sorted, sorted + 4, &above, null) == sorted + 4);
        Assert.True(Module1.dau(sorted, sorted, &between, null) == sorted);
    }

    [Fact]
    public void BucketCountsArePrimesAndTheLastPrimeCapsThem()
    {
        byte* table = stackalloc byte[24];
        *(float*)(table + 12) = 1.0f;
        // At load factor 1, 12 elements need 17 buckets, the next prime after 11. A request past
        // the last prime is capped at 4294967291. At load factor 2, 20 elements need 10 buckets,
        // so the result is 11.
        Assert.Equal(17U, Module1.dbc((boost.unordered.detail.lr*)table, 12U));
        Assert.Equal(4294967291U, Module1.dbc((boost.unordered.detail.lr*)table, 4294967292U));
        *(float*)(table + 12) = 2.0f;
        Assert.Equal(11U, Module1.dbc((boost.unordered.detail.lr*)table, 20U));
    }

    [Fact]
    public void TheLoadLimitIsZeroWithoutBuckets()
    {
        byte* table = stackalloc byte[24];
        *(uint*)(table + 4) = 11U;
        *(float*)(table + 12) = 1.0f;
        *(uint*)(table + 16) = 99U;
        *(uint*)(table + 20) = 0U;
        // With a null bucket pointer the old limit of 99 gives way to 0.
        Module1.dbg((boost.unordered.detail.lr*)table);
        Assert.Equal(0U, *(uint*)(table + 16));
    }

    [Fact]
    public void BitPositionsMoveBackAcrossWords()
    {
        int* bit = stackalloc int[] { 1004, 3 }, start = stackalloc int[] { 1000, 30 };
        // Going back 5 from word 1004, bit 3, returns to word 1000, bit 30, undoing the forward
        // step.
        Module1.chj((std.bx*)bit, -5);
        Assert.Equal(new[] { 1000, 30 }, new[] { bit[0], bit[1] });
        Module1.chj((std.bx*)bit, -2);
        Assert.Equal(new[] { 1000, 28 }, new[] { bit[0], bit[1] });
        Assert.Equal(-2, Module1.ciq((std.bx*)bit, (std.bx*)start));
    }
}
