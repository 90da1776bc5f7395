/*
 * Checks routines that tear down stream buffers built by hand in 96-byte blocks. Buffer passes
 * offsets 0, 4 and 10 of a 32-byte block to die, passes offsets 0 and 32 to dii, and stores 10 at
 * offset 56. AssertCleared expects dhx, dia, dhz and dib to return null and offset 56 to be 0.
 */
using System;
using Xunit;

public unsafe class StreamTests
{
    // A stream buffer whose get and put areas lie in a heap block, owned when allocated is set.
    private static byte* Buffer(bool allocated)
    {
        byte* buffer = (byte*)Module1.@new(96U);
        sbyte* block = (sbyte*)Module1.@new(32U);
        Module1.die((std.cq*)buffer, block, block + 4, block + 10);
        Module1.dii((std.cq*)buffer, block, block + 32);
        *(int*)(buffer + 56) = 10;
        *(int*)(buffer + 60) = allocated ? 1 : 0;
        return buffer;
    }

    private static void AssertCleared(byte* buffer)
    {
        Assert.True(Module1.dhx((std.cq*)buffer) == null);
        Assert.True(Module1.dia((std.cq*)buffer) == null);
        Assert.True(Module1.dhz((std.cq*)buffer) == null);
        Assert.True(Module1.dib((std.cq*)buffer) == null);
        Assert.Equal(0, *(int*)(buffer + 56));
    }

    [Fact]
    public void AnAllocatedBufferIsFreedAndItsPointersCleared()
    {
        byte* alt = Buffer(true), plain = Buffer(true);
        // cet clears an owned buffer and leaves byte 60 at 0.
        Module1.cet((boost.io.cv*)alt);
        AssertCleared(alt);
        Assert.Equal(0, *(alt + 60));

        *(int*)(plain + 60) = 3;
        // cpu also clears the buffer, but it lowers offset 60 from 3 to 2 rather than zeroing it.
        Module1.cpu((std.et*)plain);
        AssertCleared(plain);
        Assert.Equal(2, *(int*)(plain + 60));
    }

    [Fact]
    public void ABufferNotAllocatedIsOnlyCleared()
    {
        sbyte* outside = stackalloc sbyte[32];
        byte* alt = Buffer(false), plain = Buffer(false);
        // The die pointers are moved to a stack block first. If either routine freed them while
        // offset 60 is 0, it would free stack memory.
        Module1.die((std.cq*)alt, outside, outside, outside + 32);
        Module1.die((std.cq*)plain, outside, outside, outside + 32);
        Module1.cet((boost.io.cv*)alt);
        Module1.cpu((std.et*)plain);
        AssertCleared(alt);
        AssertCleared(plain);
    }

    [Fact]
    public void TheStringStreamsDestroyTheirBuffer()
    {
        (int, Action<IntPtr>)[] streams =
        {
            (80, p => Module1.cpo((std.ep*)p)), (96, p => Module1.cze((std.cy*)p)),
            (112, p => Module1.dfo((std.cw*)p)), (120, p => Module1.dgm((std.kx*)p)),
        };
        // The test places an owned buffer's first 64 bytes at each stream's offset minus 72. It
        // sizes the block as that offset plus 64, then checks the copy is cleared after the
        // destructor runs.
        foreach ((int virtualBase, Action<IntPtr> destructor) in streams)
        {
            byte* stream = (byte*)Module1.@new((uint)virtualBase + 64U);
            new Span<byte>(Buffer(true), 64).CopyTo(new Span<byte>(stream + virtualBase - 72, 64));
            destructor((IntPtr)stream);
            AssertCleared(stream + virtualBase - 72);
        }
    }

    [Fact]
    public void AFileBufferWithoutAFileStartsEmpty()
    {
        byte* filebuf = Buffer(false);
        // With a null file and _Openfl, czl leaves dhx and dhz null, sets byte 76 to 1, sets
        // offset 80 to null and sets offset 72 to bmd. A second call with _Newfl sets byte 76 back
        // to 0.
        Module1.czl((std.cx*)filebuf, null, std.cx._Initfl._Openfl);
        Assert.True(Module1.dhx((std.cq*)filebuf) == null);
        Assert.True(Module1.dhz((std.cq*)filebuf) == null);
        Assert.Equal(1, *(filebuf + 76));
        Assert.True(*(_iobuf**)(filebuf + 80) == null);
        Assert.Equal(Module1.bmd, *(int*)(filebuf + 72));
        Module1.czl((std.cx*)filebuf, null, std.cx._Initfl._Newfl);
        Assert.Equal(0, *(filebuf + 76));
    }
}
