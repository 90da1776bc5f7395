using Xunit;

public unsafe class StreamTests
{
    // A stream buffer whose get and put areas lie in a heap block, owned when allocated is set.
    private static byte* Buffer(int flagOffset, bool allocated)
    {
        byte* buffer = (byte*)Module1.@new(96U);
        sbyte* block = (sbyte*)Module1.@new(32U);
        Module1.die((std.cq*)buffer, block, block + 4, block + 10);
        Module1.dii((std.cq*)buffer, block, block + 32);
        *(int*)(buffer + 56) = 10;
        *(int*)(buffer + flagOffset) = allocated ? 1 : 0;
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
        byte* alt = Buffer(60, true), plain = Buffer(60, true);
        Module1.cet((boost.io.cv*)alt);
        AssertCleared(alt);
        Assert.Equal(0, *(alt + 60));

        *(int*)(plain + 60) = 3;
        Module1.cpu((std.et*)plain);
        AssertCleared(plain);
        Assert.Equal(2, *(int*)(plain + 60));
    }

    [Fact]
    public void ABufferNotAllocatedIsOnlyCleared()
    {
        sbyte* outside = stackalloc sbyte[32];
        byte* alt = Buffer(60, false), plain = Buffer(60, false);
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
        foreach (int virtualBase in new[] { 80, 96, 112, 120 })
        {
            byte* stream = (byte*)Module1.@new((uint)virtualBase + 64U);
            byte* buffer = Buffer(60, true);
            for (int i = 0; i < 64; i++)
            {
                stream[virtualBase - 72 + i] = buffer[i];
            }
            if (virtualBase == 80)
            {
                Module1.cpo((std.ep*)stream);
            }
            else if (virtualBase == 96)
            {
                Module1.cze((std.cy*)stream);
            }
            else if (virtualBase == 112)
            {
                Module1.dfo((std.cw*)stream);
            }
            else
            {
                Module1.dgm((std.kx*)stream);
            }
            AssertCleared(stream + virtualBase - 72);
        }
    }

    [Fact]
    public void AFileBufferWithoutAFileStartsEmpty()
    {
        byte* filebuf = Buffer(60, false);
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
