/*
 * Checks that cck gives every caller the same instance until ccl has been called once for each
 * cck. After that, wy is null and wz is 0. Also checks that cli and clj read bytes 4 and 5 of a
 * log block.
 */
using Xunit;

public unsafe class RepositoryTests
{
    [Fact]
    public void TheFirstHolderCreatesTheInstanceAndTheLastReleaseDeletesIt()
    {
        bu.DumpRepositoryImpl* first = Module1.cck();
        Assert.True(first != null);
        Assert.True(Module1.cck() == first);
        // With null as its second argument, cal returns the same pointer it was given.
        Assert.True(Module1.cal((IDumpRepository*)first, null) == (IDumpRepository*)first);
        Module1.ccl(first);
        Assert.True(Module1.wy == first);
        Module1.ccl(first);
        Assert.True(Module1.wy == null);
        Assert.Equal(0, Module1.wz);
        // A third ccl, with no hold left, still leaves wz at 0.
        Module1.ccl(first);
        Assert.Equal(0, Module1.wz);
    }

    [Fact]
    public void TheRepositoryLogReadsItsTwoFlags()
    {
        byte* log = stackalloc byte[8];
        log[4] = 1;
        log[5] = 0;
        // Both bytes are swapped between the two halves, so neither reader can pass by reading the
        // other's byte.
        Assert.True(Module1.cli((zalnotor.RepositoryLog*)log));
        Assert.False(Module1.clj((zalnotor.RepositoryLog*)log));
        log[4] = 0;
        log[5] = 1;
        Assert.False(Module1.cli((zalnotor.RepositoryLog*)log));
        Assert.True(Module1.clj((zalnotor.RepositoryLog*)log));
    }
}
