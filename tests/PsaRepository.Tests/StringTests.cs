/*
 * Checks the native string routines on values made by Native.Str, whose data pointer comes from
 * _Myptr. Length and capacity are read at offsets 16 and 20. The tests expect up to fifteen
 * characters to be stored in the value itself and longer text to be stored elsewhere. Copy, move,
 * assign and compare calls are tried on both kinds, and ccq must leave any value at length 0 with
 * capacity 15.
 */
using Xunit;

public unsafe class StringTests
{
    [Fact]
    public void StringsCrossTheBoundaryAsAnsiAndUtf16()
    {
        psarepository.Str str;
        // clm stores an ANSI copy of a managed string that clc reads back. Given null it leaves
        // the pointer null, and cln is still called on that value.
        Module1.clm(&str, "dump 1.zip");
        Assert.Equal("dump 1.zip", Module1.clc(*(sbyte**)&str));
        Module1.cln(&str);

        Module1.clm(&str, null);
        Assert.True(*(void**)&str == null);
        Module1.cln(&str);

        fixed (char* wide = "Prüfung")
        {
            // cld reads UTF-16, so the non-ASCII letter comes back unchanged.
            Assert.Equal("Prüfung", Module1.cld(wide));
        }
    }

    [Fact]
    public void NativeStringsAreMadeCopiedComparedMovedAndDestroyed()
    {
        std.cf empty, shortCopy, longCopy, moved;
        std.cf* shortValue = Native.Str("dump"), longValue = Native.Str("a repository path past fifteen");
        Module1.cco(&empty);
        Assert.Equal("", Native.Text(&empty));
        Module1.cco(&shortCopy, shortValue);
        Module1.cco(&longCopy, longValue);
        // cpl returns true for each copy compared with its source, and false for a short copy
        // compared with the long text.
        Assert.True(Module1.cpl(&shortCopy, shortValue));
        Assert.True(Module1.cpl(&longCopy, longValue));
        Assert.False(Module1.cpl(&shortCopy, longValue));

        // dlz assigns the 30-character text to a value that cco built empty.
        Module1.dlz(&empty, longValue);
        Assert.Equal("a repository path past fifteen", Native.Text(&empty));

        Module1.cco(&moved);
        // ccp moves longCopy into moved and leaves longCopy reading as empty.
        Module1.ccp(&moved, &longCopy);
        Assert.Equal("a repository path past fifteen", Native.Text(&moved));
        Assert.Equal("", Native.Text(&longCopy));

        std.bi end;
        // cgw writes into end a pointer 30 characters past moved's data, which is the length of
        // its text.
        Module1.cgw(&moved, &end);
        Assert.True(*(sbyte**)&end == Module1._Myptr(&moved) + 30);

        std.ck wide;
        Module1.cpa(&wide);
        Assert.Equal("", Module1.cld((char*)&wide));
        Module1.ccr(&wide);
        // ccq must handle every kind of value: built by cco or by Native.Str, short or long, moved
        // from or assigned to. Each ends at length 0 with capacity 15.
        foreach (std.cf* s in new[] { &empty, &shortCopy, &longCopy, &moved, shortValue, longValue })
        {
            Module1.ccq(s);
            Assert.Equal(0U, Native.Length(s));
            Assert.Equal(15U, Native.Capacity(s));
        }
    }

    [Fact]
    public void ShortValuesStayInlineAndLongOnesGoToTheHeap()
    {
        // Fifteen characters stay inside the value, so _Myptr points at the value itself. At
        // sixteen it points elsewhere and the capacity is at least 16.
        std.cf* fifteen = Native.Str("123456789012345"), sixteen = Native.Str("1234567890123456");
        Assert.True(Module1._Myptr(fifteen) == (sbyte*)fifteen);
        Assert.Equal(15U, Native.Capacity(fifteen));
        Assert.True(Module1._Myptr(sixteen) != (sbyte*)sixteen);
        Assert.True(Native.Capacity(sixteen) >= 16U);
        Module1.ccq(fifteen);
        Module1.ccq(sixteen);
    }

    [Fact]
    public void MovingALongValueTakesItsBlockAndAShortOneItsCharacters()
    {
        std.cf* longValue = Native.Str("a value of more than fifteen"), shortValue = Native.Str("short");
        std.cf target;
        sbyte* block = Module1._Myptr(longValue);
        Module1.cco(&target);
        // cdm takes over the long value's block, so target's pointer equals the source's old block
        // and the source's length drops to 0.
        Module1.cdm(&target, longValue);
        Assert.True(Module1._Myptr(&target) == block);
        Assert.Equal(0U, Native.Length(longValue));

        // Moving a short value copies its characters into target's own storage and leaves the
        // source empty.
        Module1.ccp(&target, shortValue);
        Assert.Equal("short", Native.Text(&target));
        Assert.True(Module1._Myptr(&target) == (sbyte*)&target);
        Assert.Equal("", Native.Text(shortValue));

        // Moving a value into itself leaves its text unchanged.
        Module1.ccp(&target, &target);
        Assert.Equal("short", Native.Text(&target));
        Module1.ccq(&target);
    }

    [Fact]
    public void EqualityComparesLengthAndEveryCharacter()
    {
        // b differs from a only in its last character and c is a prefix of a. cpl must therefore
        // check both the length and every character, in either order.
        std.cf* a = Native.Str("abc"), b = Native.Str("abd"), c = Native.Str("ab"), d = Native.Str("abc");
        Assert.False(Module1.cpl(a, b));
        Assert.False(Module1.cpl(a, c));
        Assert.False(Module1.cpl(c, a));
        Assert.True(Module1.cpl(a, d));
    }
}
