/*
 * Checks that, with no setup call, each listed static pointer already reads as its category name.
 * Thirty pointers must read "generic" and fifteen must read "system".
 */
using Xunit;

public unsafe class StartupTests
{
    [Fact]
    public void LoadingTheModuleSetsTheGenericAndSystemCategories()
    {
        boost.system.error_category*[] generic = { Module1.pl, Module1.aam, Module1.akf, Module1.ala, Module1.aoc, Module1.aqh,
            Module1.aul, Module1.avd, Module1.avq, Module1.awa, Module1.awz, Module1.axr, Module1.aza, Module1.bag, Module1.bfa,
            Module1.bhc, Module1.bji, Module1.bjq, Module1.blc, Module1.blm, Module1.bqu, Module1.brk, Module1.bsc, Module1.bst,
            Module1.buq, Module1.bvm, Module1.bvx, Module1.bwo, Module1.bxd, Module1.bya };
        boost.system.error_category*[] system = { Module1.vb, Module1.akk, Module1.apf, Module1.aut, Module1.avu, Module1.axi,
            Module1.azv, Module1.bgb, Module1.bjm, Module1.blg, Module1.bra, Module1.bsj, Module1.bvd, Module1.bwe, Module1.bxn };
        foreach (boost.system.error_category* category in generic)
        {
            // clc reads the category pointer directly as a character string.
            Assert.Equal("generic", Module1.clc((sbyte*)category));
        }
        foreach (boost.system.error_category* category in system)
        {
            Assert.Equal("system", Module1.clc((sbyte*)category));
        }
    }
}
