internal partial class Module1
{
    internal static unsafe boost.system.error_category* pl, aam, vb, akf, ala, akk, aoc, aqh, apf, aul, avd, aut, avq, awa, avu,
        awz, axr, axi, aza, bag, azv, bfa, bhc, bgb, bji, bjq, bjm, blc, blm, blg, bqu, brk, bra, bsc, bst, bsj, buq, bvm, bvd,
        bvx, bwo, bwe, bxd, bya, bxn;

    // The shared Logger, its count of holders, and the two settings copied into Logger+0 and Logger+4.
    internal static unsafe zalnotor.Logger* aoz;
    internal static int aox, aou, aow;

    // The shared dump repository and its count of holders.
    internal static unsafe bu.DumpRepositoryImpl* wy;
    internal static int wz;

    internal static unsafe std._Fac_node* bqe;
    internal static int bmd;
    internal static unsafe zalnotor.ProfLogger* bly;

    // The module's initializers, which the C++/CLI runtime ran when the module loaded.
    static unsafe Module1()
    {
        cbz(); cca(); ccb(); cks(); ckt(); cku(); cnr(); cns(); cnt(); cqf(); cqg(); cqh(); crk(); crl(); crm();
        crr(); crs(); crt(); csl(); csm(); csn(); cuo(); cup(); cuq(); cxy(); cxz(); cya(); cza(); czb(); czc();
        deb(); dec(); ded(); deq(); der(); des(); dfi(); dfj(); dfk(); dgg(); dgh(); dgi(); dgn(); dgo(); dgp();
        ddh();
    }
}
