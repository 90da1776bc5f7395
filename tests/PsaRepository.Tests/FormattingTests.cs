/*
 * Checks field padding and per-item setup, reset and copy routines by reading and writing raw
 * offsets of blocks built by hand. Pad calls cka with '*' as the fill and returns the result as
 * text. Item allocates a 112-byte block, runs cco on the values at offsets 4 and 28, clears byte
 * 88, and calls cit with ' ' before any test reads the item.
 */
using Xunit;

public unsafe class FormattingTests
{
    private static string Pad(string text, long width, int flags, sbyte prefix, bool center)
    {
        std.cf* res = Native.Str("old"), value = Native.Str(text);
        // The result starts out holding "old". The expected outputs never contain it, which shows
        // cka replaces the contents rather than appending to them.
        Module1.cka(res, Module1._Myptr(value), (uint)text.Length, width, (sbyte)'*', flags, prefix, center);
        return Native.Text(res);
    }

    private static boost.io.detail.eg* Item()
    {
        var item = (boost.io.detail.eg*)Module1.@new(112U);
        Module1.cco((std.cf*)((byte*)item + 4));
        Module1.cco((std.cf*)((byte*)item + 28));
        *((byte*)item + 88) = 0;
        Module1.cit(item, (sbyte)' ');
        return item;
    }

    [Fact]
    public void FieldsArePaddedToTheirWidth()
    {
        // Width 5 with "ab" adds three fill characters. With flags 0 they go before the text, with
        // flag 64 after it, and centered they split 2 before and 1 after. A prefix takes the last
        // of the three places, just before the text.
        Assert.Equal("***ab", Pad("ab", 5L, 0, 0, false));
        Assert.Equal("ab***", Pad("ab", 5L, 64, 0, false));
        Assert.Equal("**ab*", Pad("ab", 5L, 0, 0, true));
        Assert.Equal("** ab", Pad("ab", 5L, 0, (sbyte)' ', false));
    }

    [Fact]
    public void AFieldThatFitsIsNotPadded()
    {
        // No fill is added when the width is at most the text length. A prefix is still written at
        // width 0. An empty text with width -1 gives an empty result.
        Assert.Equal("abc", Pad("abc", 3L, 0, 0, false));
        Assert.Equal("abc", Pad("abc", 2L, 0, 0, true));
        Assert.Equal(" abc", Pad("abc", 0L, 0, (sbyte)' ', false));
        Assert.Equal("", Pad("", -1L, 64, 0, false));
    }

    [Fact]
    public void AnItemIsResetAndCopied()
    {
        boost.io.detail.eg* source = Item(), copy = Item();
        byte* s = (byte*)source;
        // After cit with ' ', a new item holds -1 at offset 0, long.MaxValue at 96, 6 at 64, the
        // fill ' ' at 72 and 513 at 76.
        Assert.Equal(-1, *(int*)s);
        Assert.Equal(long.MaxValue, *(long*)(s + 96));
        Assert.Equal(6L, *(long*)(s + 64));
        Assert.Equal((sbyte)' ', *(sbyte*)(s + 72));
        Assert.Equal(513, *(int*)(s + 76));

        *(int*)s = 2;
        // This text is 28 characters long, so the copy needs its own storage. The pointer check
        // below shows cjk did not share the source's data.
        Module1.dlz((std.cf*)(s + 4), Native.Str("a result longer than sixteen"));
        Module1.dlz((std.cf*)(s + 28), Native.Str(" bytes"));
        *(long*)(s + 56) = 8L;
        *(int*)(s + 104) = 1;
        Module1.cjk(copy, source);
        byte* c = (byte*)copy;
        Assert.Equal(2, *(int*)c);
        Assert.Equal("a result longer than sixteen", Native.Text((std.cf*)(c + 4)));
        Assert.True(Module1._Myptr((std.cf*)(c + 4)) != Module1._Myptr((std.cf*)(s + 4)));
        Assert.Equal(" bytes", Native.Text((std.cf*)(c + 28)));
        Assert.Equal(8L, *(long*)(c + 56));
        Assert.Equal(1, *(int*)(c + 104));

        // Calling cit again, this time with '#', empties the value at offset 4 of the source and
        // zeroes its offsets 56 and 104.
        Module1.cit(source, (sbyte)'#');
        Assert.Equal("", Native.Text((std.cf*)(s + 4)));
        Assert.Equal(0L, *(long*)(s + 56));
        Assert.Equal(0, *(int*)(s + 104));

        var state = (boost.io.detail.ew*)(c + 56);
        // chh is given the copy's region at offset 56 and the reset source's. Afterwards the copy
        // holds 0 at 56 and '#' at 72, both taken from the source.
        Module1.chh(state, (boost.io.detail.ew*)(s + 56));
        Assert.Equal(0L, *(long*)(c + 56));
        Assert.Equal((sbyte)'#', *(sbyte*)(c + 72));
        Module1.cgr(source);
        Module1.cgr(copy);
    }

    [Fact]
    public void ZeroPaddingSettlesWithAlignmentAndSign()
    {
        boost.io.detail.eg* item = Item();
        byte* i = (byte*)item;
        *(int*)(i + 104) = 3;
        // Starting from 3 at offset 104 with the reset flags, chr sets 104 to 1 and the fill to
        // '0'. It changes offset 76 from 513 to 769: 513 with the 192 bits cleared is still 513,
        // and adding 256 gives 769.
        Module1.chr(item);
        Assert.Equal(1, *(int*)(i + 104));
        Assert.Equal((sbyte)'0', *(sbyte*)(i + 72));
        Assert.Equal(513 & ~192 | 256, *(int*)(i + 76));

        Module1.cit(item, (sbyte)' ');
        *(int*)(i + 104) = 3;
        *(int*)(i + 76) = 64;
        // With 64 at offset 76, the starting value 3 settles to 2 and the fill stays ' '. With 32
        // at offset 76 and 2 at offset 104, chr sets offset 104 to 0.
        Module1.chr(item);
        Assert.Equal(2, *(int*)(i + 104));
        Assert.Equal((sbyte)' ', *(sbyte*)(i + 72));

        *(int*)(i + 104) = 2;
        *(int*)(i + 76) = 32;
        Module1.chr(item);
        Assert.Equal(0, *(int*)(i + 104));
    }

    [Fact]
    public void RoomForItemsIsRefusedPastTheLimit()
    {
        boost.io.detail.eg* items = Module1.cgq(3U, null);
        Assert.True(items != null);
        Module1.delete(items);
        Assert.True(Module1.cgq(0U, null) == null);
        // Counts of 0 and 38347923 both make cgq return null. A count of 3 returns a block that
        // delete releases.
        Assert.True(Module1.cgq(38347923U, null) == null);
    }
}
