using Xunit;

public unsafe class StartupTests
{
    [Fact]
    public void LoadingTheModuleSetsTheGenericAndSystemCategories()
    {
        Assert.Equal("generic", Module1.clc((sbyte*)Module1.pl));
        Assert.Equal("system", Module1.clc((sbyte*)Module1.vb));
    }
}
