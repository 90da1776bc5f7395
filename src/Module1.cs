/*
 * Declares the native functions this partial class calls from the zalnotor library, libc, libm,
 * libxml2 and kernel32, and implements small helpers that work on native objects through raw
 * pointers and fixed byte offsets. Memory is taken with @new, bound to malloc, and given back with
 * delete or din, both bound to free. Objects are built in place by zeroing a few words and then
 * calling initializer routines, and torn down by destroying their contents before their blocks are
 * freed. Several helpers share static state: cck and ccl count references to one repository object
 * in wz and wy, coo and cop do the same for the logger in aoz and aox, ddj and ddg keep a linked
 * list headed by bqe, and many parameterless methods cache category pointers from dio or dip in
 * globals. Acquire and release calls on the shared objects must be balanced, since only the last
 * release frees the object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Each ThisCall import passes its first pointer argument as the receiver object, so callers
    /// must hand it a pointer to a live native object of the declared type. SetLastError=true makes
    /// the runtime capture the native error code right after each call.
    /// </summary>
    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dhc(std._Container_base0* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint dhd(std.locale.id* p0);

    /// <summary>
    /// With the U1 return marshaling the native result is read as a single byte, so any nonzero
    /// byte arrives as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool dhe(std.ch* p0, short p1, sbyte p2);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte dhf(std.ch* p0, sbyte p1);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte dhg(std.ch* p0, sbyte p1, sbyte p2);

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint dhh(std.locale.facet** p0, std.locale* p1);

    [return: MarshalAs(UnmanagedType.U1)]
    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool dhi(std.ios_base* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dhj(std.ios_base* p0, int p1);

    /// <summary>
    /// C# overloads without an EntryPoint all bind to the same exported name, so dhk, dhm, dik,
    /// diy, djc, dju, make_dir and the two dki forms each reach one native symbol with differing
    /// argument lists. dky is the exception, because its second form names dky_init.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe int dhk(std.ios_base* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dhk(std.ios_base* p0, int p1);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long dhl(std.ios_base* p0, long p1);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe long dhm(std.ios_base* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe long dhm(std.ios_base* p0, long p1);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void dhn(std.cq* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dho(std.cs* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void dhp(std.cs* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe std.cq* dhq(std.cs* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe std.cs* dhr(std.cs* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe std.cj* dhs(std.cj* p0, std.cq* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void dht(std.cj* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cj* dhu(std.cj* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dhv(std.cq* p0, sbyte p1);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long dhw(std.cq* p0, sbyte* p1, long p2);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* dhx(std.cq* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* dhy(std.cq* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* dhz(std.cq* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* dia(std.cq* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe sbyte* dib(std.cq* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void dic(std.cs* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cq* did(std.cq* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void die(std.cq* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cj* dif(std.cs* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe sbyte dig(std.cs* p0, sbyte p1);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dih(std.cj* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void dii(std.cq* p0, sbyte* p1, sbyte* p2);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe sbyte* dij(std.cq* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte dik(std.cs* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale* dil(std.cs* p0, std.locale* p1, std.locale* p2);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte dik(std.cs* p0, sbyte p1);

    [DllImport("libc", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Imports marked only with DllImport and PreserveSig use the platform's default calling
    /// convention and do not capture the last native error, unlike the ThisCall and Cdecl imports
    /// above.
    /// </summary>
    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe zalnotor.tRepository* dim();

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("libc", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("libc", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void din(void* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.system.error_category* dio();

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.system.error_category* dip();

    /// <summary>
    /// memmove copies correctly even when the source and destination ranges overlap. Its length is
    /// a 32-bit byte count.
    /// </summary>
    [DllImport("libc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memchr(void* p0, int p1, uint p2);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("libc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    [return: MarshalAs(UnmanagedType.U1)]
    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool diq(type_info* p0, type_info* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe std.locale._Locimp* dir([MarshalAs(UnmanagedType.U1)] bool p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale._Locimp* dis();

    [return: MarshalAs(UnmanagedType.U1)]
    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern bool dit();

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void diu(sbyte* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern void div(int p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern void diw(int p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe void dix(sbyte* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe std.exception* diy(std.exception* p0, std.exception* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe std.exception* diy(std.exception* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void diz(std.exception* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* dja(std.exception* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern void djb();

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe std.bad_cast* djc(std.bad_cast* p0, std.bad_cast* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe std.bad_cast* djc(std.bad_cast* p0, sbyte* p1);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void djd(std.bad_cast* p0);

    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LocalFree(void* p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cf* dje(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe zalnotor.DiscoveredInfo* djf(zalnotor.DiscoveredInfo* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* djg(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* djh(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe zalnotor.tRepository* dji(zalnotor.tRepository* p0, std.cf* p1, std.cf* p2, std.cf* p3, [MarshalAs(UnmanagedType.U1)] bool p4);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void djj(zalnotor.tRepository* p0, std.cf* p1, std.cf* p2, std.cf* p3, std.cf* p4);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void djk(zalnotor.tRepository* p0, std.cf* p1, std.cf* p2, std.cf* p3, std.cf* p4, std.cf* p5, std.dj* p6, zalnotor.PackSettings* p7, std.db* p8, std.ja* p9, std.cf* p10, std.cf* p11);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern void djl(uint p0);

    [return: MarshalAs(UnmanagedType.U1)]
    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool djm(zalnotor.tRepository* p0, std.cf* p1, std.cf* p2, std.cf* p3, std.cf* p4, [MarshalAs(UnmanagedType.U1)] bool p5, zalnotor.BackupInfo* p6);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe void djn(zalnotor.tRepository* p0, std.cf* p1, std.cf* p2);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* djo(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe zalnotor.RepositoryCache* djp(zalnotor.RepositoryCache* p0, zalnotor.tRepository* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe zalnotor.RepositoryCache.SyncStatus djq(zalnotor.RepositoryCache* p0, std.cf* p1, std.cf* p2);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe void djr(zalnotor.RepositoryCache* p0, std.cf* p1, std.cf* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cf* djs(zalnotor.CreationDateMixin* p0, std.cf* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* djt(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe zalnotor.BackupInfo* dju(zalnotor.BackupInfo* p0, zalnotor.BackupInfo* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe zalnotor.BackupInfo* dju(zalnotor.BackupInfo* p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void djv(zalnotor.BackupInfo* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* djw(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void djx(std.cf* p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cf* djy(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint djz(cwrpexception* p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ck* dka(cwrpexception* p0, std.ck* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* diy(std.exception* p0, sbyte** p1);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dkb(std.locale.facet* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cj* dkc(std.cj* p0, int p1);

    /// <summary>
    /// The libxml2 functions take and return xmlChar byte strings. cvv and cvw pass the raw bytes
    /// of native buffers to them by casting sbyte pointers to byte pointers, with no conversion.
    /// </summary>
    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _xmlAttr* xmlSetProp(_xmlNode* p0, byte* p1, byte* p2);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* xmlGetProp(_xmlNode* p0, byte* p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe void xmlUnlinkNode(_xmlNode* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* dkd(std.cf* p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cf* dke(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe void dkf(log4cpp.CategoryStream* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe log4cpp.Category* dkg();

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe log4cpp.Category* dkh(std.cf* p0);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* xmlNodeGetContent(_xmlNode* p0);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* xmlGetNodePath(_xmlNode* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe void dki(sbyte* p0, sbyte* p1, std.ck* p2, std.cg* p3);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cg* dkj();

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dkk(boost.filesystem.path* p0, boost.filesystem.path* p1, boost.system.error_code* p2);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.filesystem.file_status* dkl(boost.filesystem.file_status* p0, boost.filesystem.path* p1, boost.system.error_code* p2);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe byte* xmlXPathCastToString(_xmlXPathObject* p0);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _xmlNode* xmlNewChild(_xmlNode* p0, _xmlNs* p1, byte* p2, byte* p3);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int xmlXPathCastToBoolean(_xmlXPathObject* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* dkm(uint p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* dkn(std.cf* p0, std.cf* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* dko(boost.filesystem.path* p0, boost.filesystem.path* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.filesystem.path* dkp(boost.filesystem.path* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe ulong dkq(boost.filesystem.path* p0, boost.system.error_code* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe int make_dir(boost.filesystem.path* p0, int p1, int p2, int p3);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int make_dir(std.cf* p0, int p1, int p2, int p3);

    [DllImport("libc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fclose(_iobuf* p0);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.cf* dkr(std.cf* p0, std.cf* p1, std.cf* p2);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _xmlXPathContext* xmlXPathNewContext(_xmlDoc* p0);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int xmlXPathRegisterNs(_xmlXPathContext* p0, byte* p1, byte* p2);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _xmlXPathObject* xmlXPathEvalExpression(byte* p0, _xmlXPathContext* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe void dki(char* p0, char* p1, std.cf* p2, std.cg* p3);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.path* dks(boost.filesystem.path* p0, boost.filesystem.path* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.filesystem.path* dkt(boost.filesystem.path* p0, boost.filesystem.path* p1);

    [return: MarshalAs(UnmanagedType.U1)]
    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe bool dku(boost.filesystem.path* p0, boost.system.error_code* p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe byte* xmlStrdup(byte* p0);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe int xmlStrcmp(byte* p0, byte* p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe int xmlStrlen(byte* p0);

    [return: MarshalAs(UnmanagedType.U1)]
    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool dkv(std.ios_base* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cj* dkw(std.cj* p0, sbyte* p1, long p2);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlNode* xmlDocSetRootElement(_xmlDoc* p0, _xmlNode* p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe byte* xmlNodeListGetString(_xmlDoc* p0, _xmlNode* p1, int p2);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlDoc* xmlNewDoc(byte* p0);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlNode* xmlNewTextChild(_xmlNode* p0, _xmlNs* p1, byte* p2, byte* p3);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _xmlNode* xmlAddChild(_xmlNode* p0, _xmlNode* p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe int xmlSaveFileTo(_xmlOutputBuffer* p0, _xmlDoc* p1, sbyte* p2);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlNode* xmlNewNode(_xmlNs* p0, byte* p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlDoc* xmlParseMemory(sbyte* p0, int p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlNode* xmlNewDocNode(_xmlDoc* p0, _xmlNs* p1, byte* p2, byte* p3);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _xmlNode* xmlDocGetRootElement(_xmlDoc* p0);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlCharEncodingHandler* xmlGetCharEncodingHandler(xmlCharEncoding p0);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int xmlSaveFile(sbyte* p0, _xmlDoc* p1);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe int xmlSaveFileEnc(sbyte* p0, _xmlDoc* p1, sbyte* p2);

    [DllImport("libxml2.so.2"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe _xmlNode* xmlNewCDataBlock(_xmlDoc* p0, byte* p1, int p2);

    [DllImport("libxml2.so.2"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _xmlNode* xmlNewText(byte* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    internal static extern unsafe void GetSystemTimeAsFileTime(boost.date_time.winapi.FILETIME* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dkx(std.cp* p0, int* p1, sbyte* p2, sbyte* p3, sbyte** p4);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dky(std.cq* p0);

    /// <summary>
    /// This overload binds to the entry point dky_init, not dky. czl calls the one-argument dky
    /// first and calls this one only when a file is supplied.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", EntryPoint = "dky_init", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void dky(std.cq* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

    [SuppressUnmanagedCodeSecurity, DllImport("libc", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe sbyte* PSA_GetParam(sbyte* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe int PSA_FreeString(sbyte* p0);

    /// <summary>
    /// ceil comes from libm. dbg uses it to round the bucket-limit product up.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("libm.so.6", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern double ceil(double p0);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    internal static extern unsafe sbyte* PSA_GetLastPsaPmmError();

    /// <summary>
    /// Sleep takes milliseconds. dew multiplies its interval, counted in seconds, by 1000 before
    /// calling it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// _close is bound to libc close and takes a file descriptor number, not a pointer.
    /// </summary>
    [DllImport("libc", EntryPoint = "close", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern int _close(int p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.filesystem.file_status* dkz(boost.filesystem.directory_entry* p0, boost.filesystem.file_status* p1, boost.system.error_code* p2);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.filesystem.path.iterator* dla(boost.filesystem.path* p0, boost.filesystem.path.iterator* p1);

    [DllImport("zalnotor"), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe boost.filesystem.path.iterator* dlb(boost.filesystem.path* p0, boost.filesystem.path.iterator* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dlc(boost.filesystem.path.iterator* p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dld(boost.filesystem.path.iterator* p0);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dle(boost.filesystem.directory_iterator* p0, boost.filesystem.path* p1, boost.system.error_code* p2);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dlf(boost.filesystem.directory_iterator* p0, boost.system.error_code* p1);

    [DllImport("zalnotor"), MethodImpl(MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe boost.system.error_code* dlg(boost.system.error_code* p0, void** p1);

    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CloseHandle(void* p0);

    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int LockFileEx(void* p0, uint p1, uint p2, uint p3, uint p4, _OVERLAPPED* p5);

    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int UnlockFileEx(void* p0, uint p1, uint p2, uint p3, _OVERLAPPED* p4);

    /// <summary>
    /// CreateFileA takes an ANSI file name. LockFileEx, UnlockFileEx and CloseHandle work on the
    /// handle it returns; dez is the helper here that calls CloseHandle.
    /// </summary>
    [DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    [SuppressUnmanagedCodeSecurity, DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    internal static extern unsafe void dlh(std.ci* p0);

    [DllImport("zalnotor", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dli(std.ct* p0);

    /// <summary>
    /// This two-pointer delete overload does nothing. The construct-in-place helpers call it on
    /// their failure path, so a failed in-place construction leaves the storage with whoever
    /// supplied it.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Each exception-destructor helper of this form casts its object to std.exception and calls
    /// diz. That relies on the exception part sitting at offset 0 of the derived layout. bzq, bzs,
    /// bzu, cab, caj, cax through cbq, ccf, cch, cux, cuz and dgr all follow the same form.
    /// </summary>
    internal static unsafe void bzo(std.logic_error* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void bzq(std.invalid_argument* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void bzs(std.out_of_range* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void bzu(std.runtime_error* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cab(std.system_error* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void caj(std.ios_base.failure* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe IDumpRepository* cal(IDumpRepository* self, IDumpRepository* other)
    {
        return self;
    }

    /// <summary>
    /// Releases a shared-count handle. The 32-bit value at offset 0 is passed to cas only when it
    /// is nonzero, so an empty handle is a no-op.
    /// </summary>
    internal static unsafe void cau(boost.detail.shared_count* self)
    {
        uint counter = *(uint*)self;
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void cax(boost.io.format_error* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cba(boost.io.bad_format_string* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cbc(boost.io.too_few_args* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cbe(boost.io.too_many_args* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cbm(boost.gregorian.bad_day_of_month* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cbo(boost.gregorian.bad_year* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cbq(boost.gregorian.bad_month* self)
    {
        diz((std.exception*)self);
    }

    /// <summary>
    /// The numeric-overflow exceptions are torn down through djd on a bad_cast view instead of diz,
    /// so their layout begins with the bad_cast part. cbu and cbw do the same.
    /// </summary>
    internal static unsafe void cbt(boost.numeric.negative_overflow* self)
    {
        djd((std.bad_cast*)self);
    }

    internal static unsafe void cbu(boost.numeric.positive_overflow* self)
    {
        djd((std.bad_cast*)self);
    }

    internal static unsafe void cbw(boost.numeric.bad_numeric_cast* self)
    {
        djd((std.bad_cast*)self);
    }

    /// <summary>
    /// Static initializers of this form fetch a category pointer once and cache it in a global. cbz
    /// and cca call dio, and ccb calls dip. Code reading pl, aam or vb therefore depends on these
    /// having run first.
    /// </summary>
    internal static unsafe void cbz()
    {
        pl = dio();
    }

    internal static unsafe void cca()
    {
        aam = dio();
    }

    internal static unsafe void ccb()
    {
        vb = dip();
    }

    /// <summary>
    /// Destroys a path object by treating it as an std.ck and calling cdu with true and 0, the same
    /// call ccr makes.
    /// </summary>
    internal static unsafe void ccc(boost.filesystem.path* self)
    {
        cdu((std.ck*)self, true, 0U);
    }

    internal static unsafe void ccf(zalnotor.InputStreamException* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cch(zalnotor.OutputStreamException* self)
    {
        diz((std.exception*)self);
    }

    /// <summary>
    /// Acquires the shared DumpRepositoryImpl. The first call, with wz at or below 0, allocates 16
    /// bytes, constructs them through cci with 1, stores the result in wy and sets wz to 1. Every
    /// later call only increments wz and returns the cached wy.
    /// </summary>
    internal static unsafe bu.DumpRepositoryImpl* cck()
    {
        if (wz <= 0)
        {
            // If malloc returns null, cci is skipped and wy is set to null while wz still becomes
            // 1, so callers must check the returned pointer.
            bu.DumpRepositoryImpl* dumpRepositoryImpl = (bu.DumpRepositoryImpl*)@new(16U);
            bool flag = false;
            bu.DumpRepositoryImpl* result;
            // flag becomes true only after cci returns. If cci throws, the finally block frees the
            // raw 16-byte block, so the failed construction keeps no memory.
            try
            {
                if (dumpRepositoryImpl != null)
                {
                    result = cci(dumpRepositoryImpl, 1);
                }
                else
                {
                    result = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(dumpRepositoryImpl);
                }
            }
            wy = result;
            wz = 1;
        }
        else
        {
            // Example: three cck calls leave wz at 3 with one shared instance, and ccl must then
            // run three times before that instance is destroyed.
            wz++;
        }
        return wy;
    }

    /// <summary>
    /// Releases one reference taken by cck. The object torn down is always the static wy. When wz
    /// is already 0, the call does nothing, so surplus releases do not drive the count negative.
    /// </summary>
    internal static unsafe void ccl(bu.DumpRepositoryImpl* repository)
    {
        if (wz > 0)
        {
            // Only the last reference destroys the instance: ccj runs the teardown and delete
            // frees the 16-byte block. wy is then cleared, so a later cck builds a fresh instance.
            if (wz == 1)
            {
                wz = 0;
                bu.DumpRepositoryImpl* ptr = wy;
                if (wy != null)
                {
                    ccj(wy);
                    delete(ptr);
                }
                wy = null;
            }
            else
            {
                wz--;
            }
        }
    }

    /// <summary>
    /// Copy-construct. Zeroing the length word at offset 16 and the capacity word at offset 20
    /// gives cds a known starting state. cdo then receives start 0 and count uint.MaxValue, the
    /// widest possible range of _Right.
    /// </summary>
    [SpecialName]
    internal static unsafe std.cf* cco(std.cf* self, std.cf* _Right)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        cds(self, false, 0U);
        cdo(self, _Right, 0U, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Default construction: the length and capacity words are zeroed and cds runs with false.
    /// Nothing is copied in.
    /// </summary>
    internal static unsafe std.cf* cco(std.cf* self)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        cds(self, false, 0U);
        return self;
    }

    /// <summary>
    /// Constructs from a NUL-terminated byte string. The loop counts bytes up to the terminator, so
    /// "abc" gives num 3, and an empty string skips the loop and gives 0. The first byte is read
    /// unconditionally, so _Ptr must point at readable memory.
    /// </summary>
    internal static unsafe std.cf* cco(std.cf* self, sbyte* _Ptr)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        cds(self, false, 0U);
        uint num;
        if (*_Ptr == 0)
        {
            num = 0U;
        }
        else
        {
            sbyte* ptr = _Ptr;
            do
            {
                ptr++;
            }
            while (*ptr != 0);
            num = (uint)(ptr - _Ptr);
        }
        cdo(self, _Ptr, num);
        return self;
    }

    /// <summary>
    /// Move-assignment. Assigning an object to itself returns at once. Otherwise cds runs on self
    /// with true before cdm moves _Right's contents in.
    /// </summary>
    internal static unsafe std.cf* ccp(std.cf* self, std.cf* _Right)
    {
        if (self != _Right)
        {
            cds(self, true, 0U);
            cdm(self, _Right);
        }
        return self;
    }

    /// <summary>
    /// Destroys the object by calling cds with true. cmf and cwa make the same call when they
    /// release elements.
    /// </summary>
    internal static unsafe void ccq(std.cf* self)
    {
        cds(self, true, 0U);
    }

    /// <summary>
    /// Copy-assignment through cdo over the widest range. The address comparison skips the copy
    /// when an object is assigned to itself.
    /// </summary>
    internal static unsafe std.cf* dlz(std.cf* self, std.cf* _Right)
    {
        if (self != _Right)
        {
            cdo(self, _Right, 0U, uint.MaxValue);
        }
        return self;
    }

    internal static unsafe void ccr(std.ck* self)
    {
        cdu(self, true, 0U);
    }

    /// <summary>
    /// Moves _Right into self, with the capacity word at offset 20 choosing the storage mode. Below
    /// 16, the characters live inside the object, so length plus one bytes (the text and its
    /// terminator) are copied. At 16 or more, only the heap pointer at offset 0 is taken, and
    /// _Right's pointer is set to null so the two objects never share one buffer.
    /// </summary>
    internal static unsafe void cdm(std.cf* self, std.cf* _Right)
    {
        if (*(uint*)((byte*)_Right + 20) < 16U)
        {
            // Example: an inline length of 5 gives num 6. num is 0 only when the length word is
            // uint.MaxValue, because adding 1 wraps; the copy is then skipped.
            uint num = *(uint*)((byte*)_Right + 16) + 1U;
            if (num != 0U)
            {
                memmove(self, _Right, num);
            }
        }
        else
        {
            sbyte** ptr = (sbyte**)self;
            bool flag = false;
            try
            {
                if (self != null)
                {
                    *(sbyte**)self = *(sbyte**)_Right;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(ptr, self);
                }
            }
            *(sbyte**)_Right = null;
        }
        *(int*)((byte*)self + 16) = *(int*)((byte*)_Right + 16);
        *(int*)((byte*)self + 20) = *(int*)((byte*)_Right + 20);
        // Length and capacity are copied before _Right is passed to cds with false. self keeps the
        // values it just received while _Right is set up anew.
        cds(_Right, false, 0U);
    }

    /// <summary>
    /// Resets an optional locale. The byte at offset 0 marks it as engaged, and the locale lives at
    /// offset 4. bzv runs only when the flag is set, and the flag is then cleared, so a second call
    /// does nothing. cgt does the same for the part at offset 32 of its object.
    /// </summary>
    internal static unsafe void cdw(boost.dn* self)
    {
        if (*(byte*)self != 0)
        {
            bzv((std.locale*)((byte*)self + 4));
            *(sbyte*)self = 0;
        }
    }

    /// <summary>
    /// cdy forwards to cei, which frees an array of 112-byte formatting items. When the first
    /// pointer is nonzero, dhc runs, ceo destroys each item in the range [first, last), and the
    /// block is freed. The three pointer words at 0, 4 and 8 are then zeroed, so a repeated call is
    /// a no-op.
    /// </summary>
    internal static unsafe void cdy(std.dq* self)
    {
        cei(self);
    }

    internal static unsafe void ceh(std.ea* self)
    {
        ceq((std.ef*)self);
    }

    internal static unsafe void cei(std.dq* self)
    {
        if (*(int*)self != 0)
        {
            dhc((std._Container_base0*)self);
            ceo(self, *(boost.io.detail.eg**)self, *(boost.io.detail.eg**)((byte*)self + 4));
            delete(*(void**)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    internal static unsafe void cen(std.ef* self)
    {
        ceq(self);
    }

    /// <summary>
    /// Calls cgr on each item from _First up to _Last in 112-byte steps, and an empty range does
    /// nothing. _Last must lie a whole number of steps after _First, because the loop stops only on
    /// equality. Example: a 224-byte range destroys two items.
    /// </summary>
    internal static unsafe void ceo(std.dq* self, boost.io.detail.eg* _First, boost.io.detail.eg* _Last)
    {
        boost.io.detail.eg* item = _First;
        if (item != _Last)
        {
            do
            {
                cgr(item);
                item = (boost.io.detail.eg*)((byte*)item + 112);
            }
            while (item != _Last);
        }
    }

    /// <summary>
    /// Iterator constructor that stores _Parg as the iterator's only word. chi, cmu, cmv and cnd
    /// build their iterators the same way from their first pointer argument.
    /// </summary>
    internal static unsafe std.bi* cep(std.bi* self, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(sbyte**)self = _Parg;
        return self;
    }

    /// <summary>
    /// The same teardown as cei without per-element destruction: after dhc, the block is freed and
    /// the first, last and end words are zeroed.
    /// </summary>
    internal static unsafe void ceq(std.ef* self)
    {
        if (*(int*)self != 0)
        {
            dhc((std._Container_base0*)self);
            delete(*(void**)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    /// <summary>
    /// Tears down a stream buffer. When the byte at 60 is set, dhz is checked: dib runs if it
    /// returns non-null and dia otherwise, then the pointer from dhx is freed. Afterwards the flag
    /// is cleared, die and dii receive null pointers, and offset 56 is zeroed.
    /// </summary>
    internal static unsafe void cet(boost.io.cv* self)
    {
        if (*(byte*)((byte*)self + 60) != 0)
        {
            if (dhz((std.cq*)self) != null)
            {
                dib((std.cq*)self);
            }
            else
            {
                dia((std.cq*)self);
            }
            dhx((std.cq*)self);
            delete(dhx((std.cq*)self));
        }
        *(sbyte*)((byte*)self + 60) = 0;
        die((std.cq*)self, null, null, null);
        dii((std.cq*)self, null, null);
        *(int*)((byte*)self + 56) = 0;
    }

    internal static unsafe void cew(std.dm* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void cex(std.ir* unused)
    {
    }

    internal static unsafe boost.io.detail.eg* cgq(uint _Count, boost.io.detail.eg* hint)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (38347922U < _Count)
            {
                djb();
                return null;
            }
            result = @new(_Count * 112U);
            if (result == null)
            {
                djb();
                return null;
            }
        }
        return (boost.io.detail.eg*)result;
    }

    internal static unsafe void cgt(boost.io.detail.ew* self)
    {
        boost.dn* loc = (boost.dn*)((byte*)self + 32);
        if (*(byte*)loc != 0)
        {
            bzv((std.locale*)((byte*)loc + 4));
            *(sbyte*)loc = 0;
        }
    }

    /// <summary>
    /// Returns an end iterator. The data pointer is the heap pointer at offset 0 when the capacity
    /// is 16 or more, otherwise the object's own address, and the length at offset 16 is added to
    /// it. Example: an inline object of length 4 at address A gives A + 4.
    /// </summary>
    internal static unsafe std.bi* cgw(std.cf* self, std.bi* result)
    {
        sbyte* ptr;
        if (16U <= *(uint*)((byte*)self + 20))
        {
            ptr = *(sbyte**)self;
        }
        else
        {
            ptr = (sbyte*)self;
        }
        *(sbyte**)result = ptr + *(int*)((byte*)self + 16);
        return result;
    }

    /// <summary>
    /// Builds the start iterator as a word pointer and bit index pair: it copies the word pointer
    /// from offset 0 and sets the bit index to 0.
    /// </summary>
    internal static unsafe std.cb* che(std.dp* self, std.cb* result)
    {
        *(int*)result = *(int*)self;
        *(int*)((byte*)result + 4) = 0;
        return result;
    }

    /// <summary>
    /// Copy-assigns a format specification. The scalar fields in bytes 0 to 31 are copied directly.
    /// The optional part at 32, which has a flag byte and a locale, goes through cge instead of a
    /// raw copy.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.io.detail.ew* chh(boost.io.detail.ew* self, boost.io.detail.ew* source)
    {
        *(long*)self = *(long*)source;
        *(long*)((byte*)self + 8) = *(long*)((byte*)source + 8);
        *(sbyte*)((byte*)self + 16) = *(sbyte*)((byte*)source + 16);
        *(int*)((byte*)self + 20) = *(int*)((byte*)source + 20);
        *(int*)((byte*)self + 24) = *(int*)((byte*)source + 24);
        *(int*)((byte*)self + 28) = *(int*)((byte*)source + 28);
        boost.dn* ptr = (boost.dn*)((byte*)self + 32);
        cge((boost.optional_detail.dz*)ptr, (boost.optional_detail.dz*)((byte*)source + 32));
        return self;
    }

    internal static unsafe std.fa* chi(std.fa* self, uint* _Ptr, uint _Off, std._Container_base0* _Mypvbool)
    {
        *(uint**)self = _Ptr;
        *(int*)((byte*)self + 4) = (int)_Off;
        return self;
    }

    /// <summary>
    /// Moves a (word pointer, bit index) iterator by _Off bits. Words hold 32 bits in 4 bytes, and
    /// the bit index stays in the range 0 to 31.
    /// </summary>
    internal static unsafe std.bx* chj(std.bx* self, int _Off)
    {
        int num;
        if (_Off < 0)
        {
            uint bit = *(uint*)((byte*)self + 4);
            // A backward move that crosses below bit 0 needs this branch, because the unsigned
            // shift in the general path cannot handle a negative sum. Example: bit 2 and _Off -40
            // give num -38, and (-1 - -38) >> 5 = 1. The pointer therefore moves back 4 + 4 = 8
            // bytes, and the bit becomes -38 & 31 = 26, two words back.
            if (bit < (uint)(-_Off))
            {
                num = _Off + (int)bit;
                *(int*)self += -4 - ((int)((uint)(-1 - num) >> 5) << 2);
                *(int*)((byte*)self + 4) = num & 31;
                return self;
            }
        }
        // Forward moves, and backward moves that stay within the current word, use this path.
        // Example: bit 30 with _Off 5 gives 35, so the pointer advances one word (4 bytes) and the
        // bit becomes 3. Bit 10 with _Off -3 gives bit 7 with no word change.
        num = _Off + *(int*)((byte*)self + 4);
        *(int*)self += (int)((uint)num >> 5) << 2;
        *(int*)((byte*)self + 4) = num & 31;
        return self;
    }

    /// <summary>
    /// Reconciles a formatting item's state bits at offset 104 with its format flags at offset 76.
    /// </summary>
    internal static unsafe void chr(boost.io.detail.eg* self)
    {
        uint state = *(uint*)((byte*)self + 104);
        // When state bit 1 is set and format bit 64 is also set, state bit 1 is dropped. Otherwise
        // state bit 2 is dropped, the fill byte at 72 becomes 48 (ASCII '0'), format bits 64 and
        // 128 are cleared by the mask -193, and format bit 256 is set.
        if ((state & 1U) != 0U)
        {
            int num = *(int*)((byte*)self + 76);
            if ((num & 64) != 0)
            {
                *(int*)((byte*)self + 104) = (int)state & -2;
            }
            else
            {
                *(int*)((byte*)self + 104) = (int)state & -3;
                *(sbyte*)((byte*)self + 72) = 48;
                *(int*)((byte*)self + 76) = num & -193 | 256;
            }
        }
        // The state is reloaded because the branch above may have changed it. State bit 2 is then
        // dropped when format bit 32 is set.
        state = *(uint*)((byte*)self + 104);
        if ((state & 2U) != 0U && (*(int*)((byte*)self + 76) & 32) != 0)
        {
            *(int*)((byte*)self + 104) = (int)state & -3;
        }
    }

    /// <summary>
    /// End iterator. It starts at the word pointer with bit 0 and advances by the bit count at
    /// offset 12 through chj. Example: a count of 40 moves one word (4 bytes) on and lands on bit
    /// 8. A zero count skips chj and gives the same result as che.
    /// </summary>
    internal static unsafe std.cb* cih(std.dp* self, std.cb* result)
    {
        *(int*)result = *(int*)self;
        *(int*)((byte*)result + 4) = 0;
        uint count = *(uint*)((byte*)self + 12);
        if (0U < count)
        {
            chj((std.bx*)result, (int)count);
        }
        return result;
    }

    /// <summary>
    /// Signed bit distance between two iterators. The byte difference of the word pointers, shifted
    /// right by 2, counts whole words; that is multiplied by 32, and the difference of the bit
    /// indexes is added. Example: self one word ahead at bit 3 and _Right at bit 30 give 32 - 30 +
    /// 3 = 5.
    /// </summary>
    internal static unsafe int ciq(std.bx* self, std.bx* _Right)
    {
        return (*(int*)self - *(int*)_Right >> 2) * 32 - *(int*)((byte*)_Right + 4) + *(int*)((byte*)self + 4);
    }

    /// <summary>
    /// Clears without freeing. After dhc, the last pointer is set back to the first, so the
    /// capacity is kept and no element destructor runs.
    /// </summary>
    internal static unsafe void cir(std.ef* self)
    {
        dhc((std._Container_base0*)self);
        *(int*)((byte*)self + 4) = *(int*)self;
    }

    /// <summary>
    /// Initializes a 112-byte formatting item in place. The int at 0 becomes -1, offset 96 becomes
    /// long.MaxValue and the state at 104 becomes 0. The sub-objects at 4 and 28 are set up through
    /// cdq with 0, and the fields from 56 take fixed starting values, with the caller's fill byte
    /// at 72. cjk copies these same offsets, so the two methods must stay in step.
    /// </summary>
    internal static unsafe void cit(boost.io.detail.eg* self, sbyte fill)
    {
        *(int*)self = -1;
        *(long*)((byte*)self + 96) = long.MaxValue;
        *(int*)((byte*)self + 104) = 0;
        cdq((std.cf*)((byte*)self + 4), 0U);
        cdq((std.cf*)((byte*)self + 28), 0U);
        *(long*)((byte*)self + 56) = 0L;
        *(long*)((byte*)self + 64) = 6L;
        *(sbyte*)((byte*)self + 72) = fill;
        *(int*)((byte*)self + 76) = 513;
        *(int*)((byte*)self + 84) = 0;
        *(int*)((byte*)self + 80) = 0;
    }

    /// <summary>
    /// Writes _Count copies of *_Val starting at _Dest and returns the address just past the last
    /// one. A zero count writes nothing and returns _Dest. Example: a count of 3 starting at D
    /// returns D + 12 bytes.
    /// </summary>
    internal static unsafe uint* cjf(uint* _Dest, uint _Count, uint* _Val)
    {
        if (0U < _Count)
        {
            do
            {
                *_Dest = *_Val;
                _Count -= 1U;
                _Dest += 1;
            }
            while (_Count > 0U);
        }
        return _Dest;
    }

    /// <summary>
    /// Stream destructor: the sub-object at offset 24 gets cjn first and then dho. cpo, cze, dfo
    /// and dgm repeat this order for their sub-objects at 80, 96, 112 and 120.
    /// </summary>
    internal static unsafe void cjj(boost.io.cd* self)
    {
        boost.io.cd* ptr = (boost.io.cd*)((byte*)self + 24);
        cjn(ptr);
        dho((std.cs*)ptr);
    }

    /// <summary>
    /// Copy-assigns a formatting item field by field. The sub-objects at 4 and 28 are copied with
    /// dlz and the specification at 56 with cjo, so those parts go through their own copy routines
    /// rather than a byte copy.
    /// </summary>
    internal static unsafe boost.io.detail.eg* cjk(boost.io.detail.eg* self, boost.io.detail.eg* source)
    {
        *(int*)self = *(int*)source;
        dlz((std.cf*)((byte*)self + 4), (std.cf*)((byte*)source + 4));
        dlz((std.cf*)((byte*)self + 28), (std.cf*)((byte*)source + 28));
        cjo((boost.io.detail.ew*)((byte*)self + 56), (boost.io.detail.ew*)((byte*)source + 56));
        *(long*)((byte*)self + 96) = *(long*)((byte*)source + 96);
        *(int*)((byte*)self + 104) = *(int*)((byte*)source + 104);
        return self;
    }

    /// <summary>
    /// The same copy as chh, except that the optional part at 32 is copied with cjv instead of cge.
    /// </summary>
    internal static unsafe boost.io.detail.ew* cjo(boost.io.detail.ew* self, boost.io.detail.ew* source)
    {
        *(long*)self = *(long*)source;
        *(long*)((byte*)self + 8) = *(long*)((byte*)source + 8);
        *(sbyte*)((byte*)self + 16) = *(sbyte*)((byte*)source + 16);
        *(int*)((byte*)self + 20) = *(int*)((byte*)source + 20);
        *(int*)((byte*)self + 24) = *(int*)((byte*)source + 24);
        *(int*)((byte*)self + 28) = *(int*)((byte*)source + 28);
        cjv((boost.optional_detail.dz*)((byte*)self + 32), (boost.optional_detail.dz*)((byte*)source + 32));
        return self;
    }

    /// <summary>
    /// Releases the shared count at offset 4 through cas when it is nonzero. cnx, cny, coa, coc,
    /// coe, cog, coj, cok and deo repeat this for their own types.
    /// </summary>
    internal static unsafe void cjp(boost.fg* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    /// <summary>
    /// Builds res as the padded form of the size bytes at beg; res is first reset through ced. When
    /// w is larger than size, the text is padded with fill_char toward width w. Otherwise res is
    /// just the optional prefix_space byte followed by the text.
    /// </summary>
    internal static unsafe void cka(std.cf* res, sbyte* beg, uint size, long w, sbyte fill_char, int f, sbyte prefix_space, [MarshalAs(UnmanagedType.U1)] bool center)
    {
        ced(res, 0U);
        if (w > 0L)
        {
            uint num = (uint)w;
            if (num > size)
            {
                long num2;
                if (prefix_space != 0)
                {
                    num2 = 1L;
                }
                else
                {
                    num2 = 0L;
                }
                // num3 is the total fill, not counting the prefix byte. Example: w 8, size 3 and
                // no prefix give 5.
                long num3 = w - size - num2;
                long num4 = 0L;
                cgx(res, num);
                // Placement of the fill. Centering splits it with the larger half before the text,
                // so 5 gives 3 before and 2 after. Format bit 64 puts all of it after the text.
                // Otherwise all of it goes before, so text is right-aligned by default.
                if (center)
                {
                    num4 = num3 / 2L;
                    num3 -= num4;
                }
                else if ((f & 64) != 0)
                {
                    num4 = num3;
                    num3 = 0L;
                }
                if (num3 != 0L)
                {
                    cdn(res, (uint)num3, fill_char);
                }
                // The prefix byte goes between the leading fill and the text. Example: w 8, size 3
                // and a prefix give 4 fill bytes, then the prefix, then the text.
                if (prefix_space != 0)
                {
                    cdn(res, 1U, prefix_space);
                }
                if (size != 0U)
                {
                    cdn(res, beg, size);
                }
                if (num4 != 0L)
                {
                    cdn(res, (uint)num4, fill_char);
                }
                return;
            }
        }
        // This path is reached when w is 0 or negative or not larger than size. Nothing is cut, so
        // text longer than w is kept whole.
        cgx(res, (uint)(prefix_space != 0 ? 1 : 0) + size);
        if (prefix_space != 0)
        {
            cdn(res, 1U, prefix_space);
        }
        if (size != 0U)
        {
            cdn(res, beg, size);
        }
    }

    /// <summary>
    /// Forwards to the tag-dispatched ckc overload with a non-scalar tag and returns self.
    /// </summary>
    internal static unsafe std.cb* ckc(std.cb* self, std.cb _First, std.cb _Last, std.cb _Dest)
    {
        ckc(self, _First, _Last, _Dest, default(std._Nonscalar_ptr_iterator_tag));
        return self;
    }

    /// <summary>
    /// Copies the uint range [_First, _Last) to _Dest with memmove, so overlapping ranges copy
    /// correctly, and returns the end of the written range. Example: 5 elements copy 20 bytes and
    /// return _Dest + 5.
    /// </summary>
    internal static unsafe uint* ckh(uint* _First, uint* _Last, uint* _Dest, std.el* allocator, uint* valueHint, std._Scalar_ptr_iterator_tag tag)
    {
        uint num = (uint)((((nint)_Last - (nint)_First) >> 2) * 4);
        return (uint*)((byte*)memmove(_Dest, _First, num) + num);
    }

    internal static unsafe void ckk(boost.fh* ppx, boost.io.cv* p)
    {
    }

    /// <summary>
    /// Another set of cached category pointers: akf and ala come from dio, and akk comes from dip.
    /// </summary>
    internal static unsafe void cks()
    {
        akf = dio();
    }

    internal static unsafe void ckt()
    {
        ala = dio();
    }

    internal static unsafe void cku()
    {
        akk = dip();
    }

    /// <summary>
    /// Copies a NUL-terminated ANSI string into a managed string; Marshal returns null for a null
    /// pointer. cld does the same for UTF-16 text.
    /// </summary>
    internal static unsafe string clc(sbyte* original)
    {
        return Marshal.PtrToStringAnsi((IntPtr)original);
    }

    internal static unsafe string cld(char* original)
    {
        return Marshal.PtrToStringUni((IntPtr)original);
    }

    /// <summary>
    /// Reads the byte at offset 4 as a bool. clj reads the byte at offset 5 the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cli(zalnotor.RepositoryLog* self)
    {
        return *(byte*)((byte*)self + 4) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool clj(zalnotor.RepositoryLog* self)
    {
        return *(byte*)((byte*)self + 5) != 0;
    }

    /// <summary>
    /// Stores an unmanaged ANSI copy of str in the Str's first word, or null when str is null. The
    /// memory comes from the HGlobal heap, so cln, which calls FreeHGlobal, is the release that
    /// matches it, not delete. Any pointer already held there is overwritten.
    /// </summary>
    internal static unsafe psarepository.Str* clm(psarepository.Str* self, string str)
    {
        if (str != null)
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(str);
            *(void**)self = intPtr.ToPointer();
        }
        else
        {
            *(void**)self = null;
        }
        return self;
    }

    /// <summary>
    /// Frees the HGlobal copy made by clm. A null pointer is skipped.
    /// </summary>
    internal static unsafe void cln(psarepository.Str* self)
    {
        void* buffer = *(void**)self;
        if (buffer != null)
        {
            Marshal.FreeHGlobal(new IntPtr(buffer));
        }
    }

    /// <summary>
    /// Deleting-destructor form. cmh tears down the contents, and bit 1 of flags decides whether
    /// the object's own block is freed as well. self is returned either way; after a free it must
    /// not be dereferenced. clr works the same way, calling cds with true on the object at offset
    /// 0.
    /// </summary>
    internal static unsafe void* clq(std.db* self, uint flags)
    {
        cmh(self);
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* clr(zalnotor.SessionFiles* self, uint flags)
    {
        cds((std.cf*)self, true, 0U);
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Appends *_Val by moving it, through cdm, into the end slot of an array of 24-byte elements.
    /// The array's first, last and end pointers sit at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe void clw(std.db* self, std.cf* _Val)
    {
        std.cf* end = *(std.cf**)((byte*)self + 4);
        std.cf* first = *(std.cf**)self;
        // _Val may point into the array itself. cmg may reallocate when last equals end, so the
        // element index is saved first and the source is recomputed from the new first pointer.
        // Example: _Val at first + 48 gives index 2, and after growth the source is newFirst + 48.
        if (_Val < end && first <= _Val)
        {
            nint index = ((nint)_Val - (nint)first) / 24;
            if (end == *(std.cf**)((byte*)self + 8))
            {
                cmg(self, 1U);
            }
            std.cf* source = (std.cf*)(index * 24 + (nint)(*(std.cf**)self));
            std.cf* ptr4 = *(std.cf**)((byte*)self + 4);
            std.cf* ptr5 = ptr4;
            bool flag = false;
            try
            {
                // The slot's length and capacity are zeroed and cds runs with false before cdm, so
                // the move writes into a freshly prepared object.
                if (ptr4 != null)
                {
                    *(int*)((byte*)ptr4 + 16) = 0;
                    *(int*)((byte*)ptr4 + 20) = 0;
                    cds(ptr4, false, 0U);
                    cdm(ptr4, source);
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(ptr5, ptr4);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 24;
        }
        else
        {
            // A _Val outside the array cannot move when the array grows, so it is used directly
            // after cmg.
            if (end == *(std.cf**)((byte*)self + 8))
            {
                cmg(self, 1U);
            }
            std.cf* ptr2 = *(std.cf**)((byte*)self + 4);
            std.cf* ptr6 = ptr2;
            bool flag = false;
            try
            {
                if (ptr2 != null)
                {
                    *(int*)((byte*)ptr2 + 16) = 0;
                    *(int*)((byte*)ptr2 + 20) = 0;
                    cds(ptr2, false, 0U);
                    cdm(ptr2, _Val);
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(ptr6, ptr2);
                }
            }
            *(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 24;
        }
    }

    internal static unsafe void clx(std.db* self)
    {
        cmh(self);
    }

    internal static unsafe void clz(std.ja* self)
    {
        cmk(self);
    }

    /// <summary>
    /// Frees the block whose pointer is stored at offset 0, without destroying anything inside it.
    /// cmb does the same.
    /// </summary>
    internal static unsafe void cma(std.dl* self)
    {
        delete(*(void**)self);
    }

    internal static unsafe void cmb(std.ed* self)
    {
        delete(*(void**)self);
    }

    /// <summary>
    /// Clears the array of 24-byte elements. cmf destroys each element from first to last, then
    /// last is reset to first, so the block and its capacity remain.
    /// </summary>
    internal static unsafe void cmd(std.db* self)
    {
        dhc((std._Container_base0*)self);
        cmf(self, *(std.cf**)self, *(std.cf**)((byte*)self + 4));
        *(int*)((byte*)self + 4) = *(int*)self;
    }

    /// <summary>
    /// Calls cds with true on each 24-byte element in [_First, _Last). An empty range does nothing.
    /// </summary>
    internal static unsafe void cmf(std.db* self, std.cf* _First, std.cf* _Last)
    {
        std.cf* item = _First;
        if (item != _Last)
        {
            do
            {
                cds(item, true, 0U);
                item = (std.cf*)((byte*)item + 24);
            }
            while (item != _Last);
        }
    }

    /// <summary>
    /// Full teardown. When first is nonzero, the elements are destroyed, the block is freed and all
    /// three pointers are zeroed, so a second call is a no-op.
    /// </summary>
    internal static unsafe void cmh(std.db* self)
    {
        if (*(int*)self != 0)
        {
            dhc((std._Container_base0*)self);
            cmf(self, *(std.cf**)self, *(std.cf**)((byte*)self + 4));
            delete(*(void**)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    /// <summary>
    /// Initializes a container header by zeroing its two words and then storing at offset 0 the
    /// node pointer returned by cne. cpi does the same with cpj.
    /// </summary>
    internal static unsafe std.dw* cmi(std.dw* self, std.dr* _Parg, std.ei* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(void**)self = cne((std.ee*)self);
        return self;
    }

    /// <summary>
    /// Like cmh but without per-element destruction: after dhc, the block is freed and the three
    /// words are zeroed.
    /// </summary>
    internal static unsafe void cmk(std.ja* self)
    {
        if (*(int*)self != 0)
        {
            dhc((std._Container_base0*)self);
            delete(*(void**)self);
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    /// <summary>
    /// Iterator equality compares only the first word of each iterator. cmn compares the same way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cml(std.ix* self, std.ix* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cmn(std.bk* self, std.bk* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Frees a node block without destroying the value inside it. cmt does the same for its node
    /// type.
    /// </summary>
    internal static unsafe void cmp(std.dv* self, std.du* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe void cmt(std.ee* self, std.ej* _Pnode)
    {
        delete(_Pnode);
    }

    internal static unsafe std.jc* cmu(std.jc* self, std.cf* _Parg, std._Container_base0* _Pvector)
    {
        *(std.cf**)self = _Parg;
        return self;
    }

    internal static unsafe std.je* cmv(std.je* self, std.ej* _Pnode, std.ek* _Plist)
    {
        *(std.ej**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Erases a tree below _Rootnode. A nonzero byte at offset 13 marks the sentinel where the walk
    /// stops. For each real node, the child at offset 8 is erased recursively and the child at
    /// offset 0 is saved. The value at offset 16 is then destroyed with cds, the node is freed, and
    /// the loop continues with the saved child, so only one branch uses recursion.
    /// </summary>
    internal static unsafe void cmx(std.dw* self, std.ej* _Rootnode)
    {
        std.ej* ptr = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                cmx(self, *(std.ej**)((byte*)ptr + 8));
                // The child at offset 0 must be read before delete frees the node that holds it.
                ptr = *(std.ej**)ptr;
                cds((std.cf*)((byte*)_Rootnode + 16), true, 0U);
                delete(_Rootnode);
                _Rootnode = ptr;
            }
            while (*(sbyte*)((byte*)ptr + 13) == 0);
        }
    }

    /// <summary>
    /// The same erase as cmx for nodes whose value at offset 16 is destroyed with cnk.
    /// </summary>
    internal static unsafe void cmy(std.da* self, std.du* _Rootnode)
    {
        std.du* ptr = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                cmy(self, *(std.du**)((byte*)ptr + 8));
                ptr = *(std.du**)ptr;
                cnk((std.dx*)((byte*)_Rootnode + 16), 0U);
                delete(_Rootnode);
                _Rootnode = ptr;
            }
            while (*(sbyte*)((byte*)ptr + 13) == 0);
        }
    }

    internal static unsafe std.dy* cnd(std.dy* self, std.du* _Pnode, std.eb* _Plist)
    {
        *(std.du**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// The same checked allocation as cgq for 40-byte nodes. 107374182 * 40 = 4294967280 is the
    /// largest count whose size fits in 32 bits.
    /// </summary>
    internal static unsafe std.ej* cng(uint _Count, std.ej* hint)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (107374182U < _Count)
            {
                djb();
                return null;
            }
            result = @new(_Count * 40U);
            if (result == null)
            {
                djb();
                return null;
            }
        }
        return (std.ej*)result;
    }

    internal static unsafe std.cf* cnh(std.cf* _First, std.cf* _Last, std.cf* _Dest, std.ec* _Al)
    {
        return cni(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Copy-constructs a new object in the storage at _Ptr from _V0: the length and capacity are
    /// zeroed, cds runs with false, and cdo copies the widest range. A null _Ptr is skipped. The
    /// failure path calls the empty two-pointer delete, so the storage stays with the caller.
    /// </summary>
    internal static unsafe void cnl(std.ei* self, std.cf* _Ptr, std.cf* _V0)
    {
        std.cf* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)((byte*)_Ptr + 16) = 0;
                *(int*)((byte*)_Ptr + 20) = 0;
                cds(_Ptr, false, 0U);
                cdo(_Ptr, _V0, 0U, uint.MaxValue);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    internal static unsafe void cnn(boost.noncopyable_.noncopyable* self)
    {
    }

    internal static unsafe void cnp(zalnotor.ExInfoVisitor* self, int flags)
    {
    }

    /// <summary>
    /// aoc and aqh are filled from dio and apf from dip, in the same cached-pointer style as cbz.
    /// </summary>
    internal static unsafe void cnr()
    {
        aoc = dio();
    }

    internal static unsafe void cns()
    {
        aqh = dio();
    }

    internal static unsafe void cnt()
    {
        apf = dip();
    }

    /// <summary>
    /// Logs msg at info level through the shared logger aoz, but only when aoz exists and its level
    /// at offset 8 is at least 3. With no logger, nothing happens.
    /// </summary>
    internal static unsafe void cnu(std.cf* msg)
    {
        if (aoz != null && 3 <= *(int*)((byte*)aoz + 8))
        {
            cor(aoz, zalnotor.Logger.LogSeverity.LOG_INFO, msg, 0);
        }
    }

    /// <summary>
    /// Passes both paths to dkk with a null error-code pointer.
    /// </summary>
    internal static unsafe void cnw(boost.filesystem.path* old_p, boost.filesystem.path* new_p)
    {
        dkk(old_p, new_p, null);
    }

    internal static unsafe void cnx(ka* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void cny(jz* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void coa(boost.kd* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void coc(boost.ke* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void coe(kg* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void cog(boost.kh* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void coj(ki* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void cok(boost.kj* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    /// <summary>
    /// Acquires the process-wide logger aoz. The first call allocates 12 bytes holding aou at
    /// offset 0, aow at 4 and level 2 at 8. Every call increments the count aox and writes aou and
    /// aow into the logger again.
    /// </summary>
    internal static unsafe void coo()
    {
        if (aoz == null)
        {
            zalnotor.Logger* ptr = (zalnotor.Logger*)@new(12U);
            bool flag = false;
            zalnotor.Logger* result;
            try
            {
                if (ptr != null)
                {
                    *(int*)ptr = aou;
                    *(int*)((byte*)ptr + 4) = aow;
                    *(int*)((byte*)ptr + 8) = 2;
                    // With the starting level of 2, messages from cos, cot and cou (thresholds 0
                    // to 2) are written, while cov and cow (thresholds 3 and 4) are filtered out
                    // until coy raises the level.
                    result = ptr;
                }
                else
                {
                    result = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete(ptr);
                }
            }
            aoz = result;
        }
        aox++;
        *(int*)aoz = aou;
        *(int*)((byte*)aoz + 4) = aow;
    }

    /// <summary>
    /// Releases one coo reference after writing aou and aow into the logger. When aox reaches 0,
    /// the 12-byte block is freed and aoz is reset to null, so the next coo builds a new logger.
    /// With no logger present the call does nothing.
    /// </summary>
    internal static unsafe void cop()
    {
        if (aoz != null)
        {
            *(int*)aoz = aou;
            *(int*)((byte*)aoz + 4) = aow;
            aox--;
            if (aox == 0)
            {
                if (aoz != null)
                {
                    delete(aoz);
                }
                aoz = null;
            }
        }
    }

    /// <summary>
    /// Returns the shared logger or null. dei and dej check for null before using it.
    /// </summary>
    internal static unsafe zalnotor.Logger* coq()
    {
        return aoz;
    }

    /// <summary>
    /// The level filters compare the logger's level at offset 8 with a fixed threshold: critical
    /// needs 0, error 1, warning 2, info 3 and debug 4. A level of 2 therefore passes only the
    /// first three, and a negative level suppresses all five.
    /// </summary>
    internal static unsafe void cos(zalnotor.Logger* self, std.cf* msg)
    {
        if (0 <= *(int*)((byte*)self + 8))
        {
            cor(self, zalnotor.Logger.LogSeverity.LOG_CRIT, msg, 0);
        }
    }

    internal static unsafe void cot(zalnotor.Logger* self, std.cf* msg)
    {
        if (1 <= *(int*)((byte*)self + 8))
        {
            cor(self, zalnotor.Logger.LogSeverity.LOG_ERROR, msg, 0);
        }
    }

    internal static unsafe void cou(zalnotor.Logger* self, std.cf* msg)
    {
        if (2 <= *(int*)((byte*)self + 8))
        {
            cor(self, zalnotor.Logger.LogSeverity.LOG_WARN, msg, 0);
        }
    }

    internal static unsafe void cov(zalnotor.Logger* self, std.cf* msg)
    {
        if (3 <= *(int*)((byte*)self + 8))
        {
            cor(self, zalnotor.Logger.LogSeverity.LOG_INFO, msg, 0);
        }
    }

    internal static unsafe void cow(zalnotor.Logger* self, std.cf* msg)
    {
        if (4 <= *(int*)((byte*)self + 8))
        {
            cor(self, zalnotor.Logger.LogSeverity.LOG_DEBUG, msg, 0);
        }
    }

    /// <summary>
    /// General filter: a severity passes when its numeric value is at or below the stored level.
    /// The overload that follows applies the same test to an exception object.
    /// </summary>
    internal static unsafe void cox(zalnotor.Logger* self, zalnotor.Logger.LogSeverity severity, std.cf* msg)
    {
        if ((int)severity <= *(int*)((byte*)self + 8))
        {
            cor(self, severity, msg, 0);
        }
    }

    internal static unsafe void cox(zalnotor.Logger* self, zalnotor.Logger.LogSeverity severity, zalnotor.IExTraceable* ex)
    {
        if ((int)severity <= *(int*)((byte*)self + 8))
        {
            cor(self, severity, ex, 0);
        }
    }

    /// <summary>
    /// Sets the level that all the filters read. It is stored as given, without a range check.
    /// </summary>
    internal static unsafe void coy(zalnotor.Logger* self, zalnotor.Logger.LogSeverity verbosity)
    {
        *(int*)((byte*)self + 8) = (int)verbosity;
    }

    /// <summary>
    /// Default-constructs the object at self: the length and capacity words are zeroed, then cdu
    /// runs with false.
    /// </summary>
    internal static unsafe std.ck* cpa(std.ck* self)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        cdu(self, false, 0U);
        return self;
    }

    /// <summary>
    /// Frees the three blocks whose pointers sit at offsets 8, 16 and 20 through din, which is
    /// free, so null entries pass harmlessly.
    /// </summary>
    internal static unsafe void cph(std.cr* self)
    {
        din(*(void**)((byte*)self + 8));
        din(*(void**)((byte*)self + 16));
        din(*(void**)((byte*)self + 20));
    }

    internal static unsafe std.dv* cpi(std.dv* self, std.ds* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(void**)self = cpj(self);
        return self;
    }

    /// <summary>
    /// Equality test. cpg receives _Left, position 0, _Left's length, _Right's data pointer (heap
    /// or inline by the capacity rule) and _Right's length. The result is true only when cpg
    /// returns 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cpl(std.cf* _Left, std.cf* _Right)
    {
        sbyte* ptr;
        uint num = *(uint*)((byte*)_Right + 16);
        if (16U <= *(uint*)((byte*)_Right + 20))
        {
            ptr = *(sbyte**)_Right;
        }
        else
        {
            ptr = (sbyte*)_Right;
        }
        return cpg(_Left, 0U, *(uint*)((byte*)_Left + 16), ptr, num) == 0;
    }

    /// <summary>
    /// Checked allocation for 64-byte nodes. 67108863 * 64 = 4294967232 fits in 32 bits, while
    /// 67108864 * 64 would equal 2^32 and wrap to 0.
    /// </summary>
    internal static unsafe std.du* cpn(uint _Count, std.du* hint)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (67108863U < _Count)
            {
                djb();
                return null;
            }
            result = @new(_Count * 64U);
            if (result == null)
            {
                djb();
                return null;
            }
        }
        return (std.du*)result;
    }

    internal static unsafe void cpo(std.ep* self)
    {
        std.ep* ptr = (std.ep*)((byte*)self + 80);
        cpp(ptr);
        dho((std.cs*)ptr);
    }

    /// <summary>
    /// The same teardown as cet, except that ownership is bit 1 of the int at offset 60, and only
    /// that bit is cleared, so the other bits keep their values.
    /// </summary>
    internal static unsafe void cpu(std.et* self)
    {
        if ((*(int*)((byte*)self + 60) & 1) != 0)
        {
            if (dhz((std.cq*)self) != null)
            {
                dib((std.cq*)self);
            }
            else
            {
                dia((std.cq*)self);
            }
            dhx((std.cq*)self);
            delete(dhx((std.cq*)self));
        }
        die((std.cq*)self, null, null, null);
        dii((std.cq*)self, null, null);
        *(int*)((byte*)self + 56) = 0;
        *(int*)((byte*)self + 60) = *(int*)((byte*)self + 60) & -2;
    }

    internal static unsafe void cqf()
    {
        aul = dio();
    }

    internal static unsafe void cqg()
    {
        avd = dio();
    }

    internal static unsafe void cqh()
    {
        aut = dip();
    }

    /// <summary>
    /// Calls dkq with a null error-code pointer and returns its 64-bit result unchanged.
    /// </summary>
    internal static unsafe ulong cqk(boost.filesystem.path* p)
    {
        return dkq(p, null);
    }

    /// <summary>
    /// Clones self into a fresh 328-byte block through cqs. A null malloc result yields null
    /// without calling cqs, and if cqs throws, the finally block frees the block. ctd, cth, ctk,
    /// cwc, cwf, cwi, cwl and dah follow the same pattern with their own constructors.
    /// </summary>
    internal static unsafe zalnotor.kt* cqy(zalnotor.kt* self)
    {
        zalnotor.kt* result = (zalnotor.kt*)@new(328U);
        bool flag = false;
        zalnotor.kt* result2;
        try
        {
            if (result != null)
            {
                result2 = cqs(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    internal static unsafe void crk()
    {
        avq = dio();
    }

    internal static unsafe void crl()
    {
        awa = dio();
    }

    internal static unsafe void crm()
    {
        avu = dip();
    }

    internal static unsafe void crr()
    {
        awz = dio();
    }

    internal static unsafe void crs()
    {
        axr = dio();
    }

    internal static unsafe void crt()
    {
        axi = dip();
    }

    /// <summary>
    /// TextMsgFormatter setters. Text fields are copied with dlz into 24-byte slots at offsets 28,
    /// 52, 76, 100 and 128. The ints at 124 and 152 are stored directly by cry and csa.
    /// </summary>
    internal static unsafe void cru(zalnotor.TextMsgFormatter* self, std.cf* code_)
    {
        dlz((std.cf*)((byte*)self + 28), code_);
    }

    internal static unsafe void crv(zalnotor.TextMsgFormatter* self, std.cf* id_)
    {
        dlz((std.cf*)((byte*)self + 52), id_);
    }

    internal static unsafe void crw(zalnotor.TextMsgFormatter* self, std.cf* context_)
    {
        dlz((std.cf*)((byte*)self + 76), context_);
    }

    internal static unsafe void crx(zalnotor.TextMsgFormatter* self, std.cf* file_)
    {
        dlz((std.cf*)((byte*)self + 100), file_);
    }

    internal static unsafe void cry(zalnotor.TextMsgFormatter* self, int line_)
    {
        *(int*)((byte*)self + 124) = line_;
    }

    internal static unsafe void crz(zalnotor.TextMsgFormatter* self, std.cf* msg_)
    {
        dlz((std.cf*)((byte*)self + 128), msg_);
    }

    internal static unsafe void csa(zalnotor.TextMsgFormatter* self, int severity_)
    {
        *(int*)((byte*)self + 152) = severity_;
    }

    internal static unsafe void csl()
    {
        aza = dio();
    }

    internal static unsafe void csm()
    {
        bag = dio();
    }

    internal static unsafe void csn()
    {
        azv = dip();
    }

    /// <summary>
    /// Returns dku's result for p, called with a null error-code pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool csp(boost.filesystem.path* p)
    {
        return dku(p, null);
    }

    internal static unsafe zalnotor.kv* ctd(zalnotor.kv* self)
    {
        zalnotor.kv* result = (zalnotor.kv*)@new(328U);
        bool flag = false;
        zalnotor.kv* result2;
        try
        {
            if (result != null)
            {
                result2 = csr(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    internal static unsafe zalnotor.ky* cth(zalnotor.ky* self)
    {
        zalnotor.ky* result = (zalnotor.ky*)@new(328U);
        bool flag = false;
        zalnotor.ky* result2;
        try
        {
            if (result != null)
            {
                result2 = ctf(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    internal static unsafe zalnotor.kw* ctk(zalnotor.kw* self)
    {
        zalnotor.kw* result = (zalnotor.kw*)@new(328U);
        bool flag = false;
        zalnotor.kw* result2;
        try
        {
            if (result != null)
            {
                result2 = csv(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    /// <summary>
    /// Passes the int at offset 12 of self to cue. cwv does the same with cxf.
    /// </summary>
    internal static unsafe void ctv(boost.detail.kz* self)
    {
        cue(*(int*)((byte*)self + 12));
    }

    internal static unsafe void* ctw(boost.detail.kz* self, type_info* type)
    {
        return null;
    }

    internal static unsafe void* ctx(boost.detail.kz* self)
    {
        return null;
    }

    internal static unsafe void cuo()
    {
        bfa = dio();
    }

    internal static unsafe void cup()
    {
        bhc = dio();
    }

    internal static unsafe void cuq()
    {
        bgb = dip();
    }

    internal static unsafe void cux(zalnotor.XmlValidationException* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe void cuz(zalnotor.XsdNotValidException* self)
    {
        diz((std.exception*)self);
    }

    internal static unsafe int cvd(void* context)
    {
        return 0;
    }

    internal static unsafe void cvm(zalnotor.StreamXmlIoHandler* self)
    {
    }

    /// <summary>
    /// Adds a child element under parent with the given name and text. Each object's bytes are
    /// chosen by the capacity rule: the heap pointer at 16 or more, the inline bytes otherwise. No
    /// namespace is set.
    /// </summary>
    internal static unsafe _xmlNode* cvv(zalnotor.tXmlPmmDocument* self, _xmlNode* parent, std.cf* name, std.cf* content)
    {
        sbyte* ptr;
        if (16U <= *(uint*)((byte*)content + 20))
        {
            ptr = *(sbyte**)content;
        }
        else
        {
            ptr = (sbyte*)content;
        }
        sbyte* ptr2;
        if (16U <= *(uint*)((byte*)name + 20))
        {
            ptr2 = *(sbyte**)name;
        }
        else
        {
            ptr2 = (sbyte*)name;
        }
        return xmlNewTextChild(parent, null, (byte*)ptr2, (byte*)ptr);
    }

    /// <summary>
    /// Sets attribute name to content on curr through xmlSetProp, choosing the bytes the same way
    /// as cvv. The returned attribute pointer is discarded.
    /// </summary>
    internal static unsafe void cvw(zalnotor.tXmlPmmDocument* self, _xmlNode* curr, std.cf* name, std.cf* content)
    {
        sbyte* ptr;
        if (16U <= *(uint*)((byte*)content + 20))
        {
            ptr = *(sbyte**)content;
        }
        else
        {
            ptr = (sbyte*)content;
        }
        sbyte* ptr2;
        if (16U <= *(uint*)((byte*)name + 20))
        {
            ptr2 = *(sbyte**)name;
        }
        else
        {
            ptr2 = (sbyte*)name;
        }
        xmlSetProp(curr, (byte*)ptr2, (byte*)ptr);
    }

    /// <summary>
    /// Forwards both file names to zalnotor.XmlValidator.Validate.
    /// </summary>
    internal static unsafe void cvx(std.cf* xml_filename, std.cf* xsd_filename)
    {
        zalnotor.XmlValidator.Validate(xml_filename, xsd_filename);
    }

    /// <summary>
    /// Releases an object held by the pointer at offset 0: cds runs with true, then the block is
    /// freed. A null pointer is skipped.
    /// </summary>
    internal static unsafe void cwa(std.lf* self)
    {
        std.cf* ptr = *(std.cf**)self;
        if (ptr != null)
        {
            cds(ptr, true, 0U);
            delete(ptr);
        }
    }

    internal static unsafe zalnotor.lb* cwc(zalnotor.lb* self)
    {
        zalnotor.lb* result = (zalnotor.lb*)@new(328U);
        bool flag = false;
        zalnotor.lb* result2;
        try
        {
            if (result != null)
            {
                result2 = cvf(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    internal static unsafe zalnotor.lc* cwf(zalnotor.lc* self)
    {
        zalnotor.lc* result = (zalnotor.lc*)@new(328U);
        bool flag = false;
        zalnotor.lc* result2;
        try
        {
            if (result != null)
            {
                result2 = cvj(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    internal static unsafe zalnotor.ld* cwi(zalnotor.ld* self)
    {
        zalnotor.ld* result = (zalnotor.ld*)@new(328U);
        bool flag = false;
        zalnotor.ld* result2;
        try
        {
            if (result != null)
            {
                result2 = cvp(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    internal static unsafe zalnotor.le* cwl(zalnotor.le* self)
    {
        zalnotor.le* result = (zalnotor.le*)@new(328U);
        bool flag = false;
        zalnotor.le* result2;
        try
        {
            if (result != null)
            {
                result2 = cvq(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    internal static unsafe void cwv(boost.detail.kn* self)
    {
        cxf(*(int*)((byte*)self + 12));
    }

    internal static unsafe void* cww(boost.detail.kn* self, type_info* type)
    {
        return null;
    }

    internal static unsafe void* cwx(boost.detail.kn* self)
    {
        return null;
    }

    internal static unsafe void cxy()
    {
        bji = dio();
    }

    internal static unsafe void cxz()
    {
        bjq = dio();
    }

    internal static unsafe void cya()
    {
        bjm = dip();
    }

    /// <summary>
    /// Converts hours, minutes, seconds and fractional units into one signed 64-bit count, at
    /// 1000000 fractional units per second. Example: 1, 2, 3, 4 gives ((60 + 2) * 60 + 3) * 1000000
    /// + 4 = 3723000004. The long literals keep each product from overflowing in int.
    /// </summary>
    internal static long cyg(int hours, int minutes, int seconds, long fs)
    {
        if (hours >= 0 && minutes >= 0 && seconds >= 0 && fs >= 0L)
        {
            return ((hours * 60L + minutes) * 60L + seconds) * 1000000L + fs;
        }
        // When any part is negative, all parts are taken by magnitude and the total is negated. So
        // -1 hour with 30 minutes gives -5400000000, not -1800000000.
        int num = hours < 0 ? -hours : hours;
        int num2 = minutes < 0 ? -minutes : minutes;
        int num3 = seconds < 0 ? -seconds : seconds;
        long num4 = fs < 0L ? -fs : fs;
        return -num4 - ((num * 60L + num2) * 60L + num3) * 1000000L;
    }

    /// <summary>
    /// Returns true only for the three reserved extremes long.MinValue, long.MaxValue and
    /// long.MaxValue - 1. Any other value counts as ordinary.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cyj(boost.date_time.ba* self)
    {
        long value = *(long*)self;
        return value == long.MinValue || value == long.MaxValue || value == 9223372036854775806L;
    }

    /// <summary>
    /// Returns true only for 0, uint.MaxValue and uint.MaxValue - 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cyk(boost.date_time.ay* self)
    {
        uint num = *(uint*)self;
        return num == 0U || num == uint.MaxValue || num == 4294967294U;
    }

    /// <summary>
    /// Turns a date, with year at offset 0, month at 2 and day at 4 (each a ushort), into a
    /// continuous day number using the standard Gregorian-to-Julian-day formula. Counting the year
    /// from March puts the leap day at the end of it.
    /// </summary>
    internal static unsafe uint cyl(boost.date_time.bq* ymd)
    {
        ushort month = *(ushort*)((byte*)ymd + 2);
        // shift is 1 for January and February and 0 otherwise, which moves those two months to the
        // end of the previous year.
        ushort shift = (ushort)((14 - month) / 12);
        ushort year = (ushort)(*(ushort*)ymd - shift + 4800);
        ushort adjustedMonth = (ushort)(month + shift * 12 - 3);
        // Example: 2000-01-01 gives shift 1, year 6799 and adjustedMonth 10, so the result is 1 +
        // 306 + 16 + 2481635 - 67 + 1699 - 32045 = 2451545.
        return *(ushort*)((byte*)ymd + 4) + ((uint)((adjustedMonth * 153 + 2) / 5 + year / 400) + year * 365U - (uint)(year / 100) + ((uint)year >> 2)) - 32045U;
    }

    internal static unsafe void cza()
    {
        blc = dio();
    }

    internal static unsafe void czb()
    {
        blm = dio();
    }

    internal static unsafe void czc()
    {
        blg = dip();
    }

    internal static unsafe void cze(std.cy* self)
    {
        std.cy* ptr = (std.cy*)((byte*)self + 96);
        czg(ptr);
        dho((std.cs*)ptr);
    }

    /// <summary>
    /// Returns the global ProfLogger pointer bly.
    /// </summary>
    internal static unsafe zalnotor.ProfLogger* czf()
    {
        return bly;
    }

    /// <summary>
    /// Initializes a file stream buffer. Offset 76 records whether _Which is _Openfl, offset 69 is
    /// cleared, and dky sets up the base. The file pointer is stored at 80, bmd at 72 and 0 at 64.
    /// </summary>
    internal static unsafe void czl(std.cx* self, _iobuf* _File, std.cx._Initfl _Which)
    {
        *(sbyte*)((byte*)self + 76) = (sbyte)(_Which == std.cx._Initfl._Openfl ? 1 : 0);
        *(sbyte*)((byte*)self + 69) = 0;
        dky((std.cq*)self);
        // With a file supplied, dky_init receives pointers to the words at offsets 8, 0 and 4 of
        // the file structure, passed twice in the same order.
        if (_File != null)
        {
            sbyte** buffer = (sbyte**)((byte*)_File + 8);
            int* count = (int*)((byte*)_File + 4);
            dky((std.cq*)self, buffer, (sbyte**)_File, count, buffer, (sbyte**)_File, count);
        }
        *(_iobuf**)((byte*)self + 80) = _File;
        *(int*)((byte*)self + 72) = bmd;
        *(int*)((byte*)self + 64) = 0;
    }

    /// <summary>
    /// If dhx returns the address of the one-byte slot at offset 68 inside the object, die resets
    /// the area: it receives the pointer stored at 56, then the pointer stored at 60 twice.
    /// </summary>
    internal static unsafe void czn(std.cx* self)
    {
        if (dhx((std.cq*)self) == (sbyte*)((byte*)self + 68))
        {
            sbyte* end = *(sbyte**)((byte*)self + 60);
            die((std.cq*)self, *(sbyte**)((byte*)self + 56), end, end);
        }
    }

    internal static unsafe zalnotor.li* dah(zalnotor.li* self)
    {
        zalnotor.li* result = (zalnotor.li*)@new(328U);
        bool flag = false;
        zalnotor.li* result2;
        try
        {
            if (result != null)
            {
                result2 = dab(result, self);
            }
            else
            {
                result2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result);
            }
        }
        return result2;
    }

    /// <summary>
    /// Looks up key k. daj(k) computes the hash, and daz receives it along with the key, an address
    /// derived from self's first byte, and result. daz fills result, which is returned.
    /// </summary>
    internal static unsafe boost.unordered.iterator_detail.lk* dan(boost.unordered.detail.lr* self, boost.unordered.iterator_detail.lk* result, std.cf* k)
    {
        boost.unordered.detail.lw* ptr = (boost.unordered.detail.lw*)((byte*)self + *(byte*)self + 1);
        boost.unordered.detail.lw* obj;
        if (ptr != null)
        {
            obj = (boost.unordered.detail.lw*)((byte*)ptr + 1);
        }
        else
        {
            obj = null;
        }
        daz((boost.unordered.detail.lp*)self, result, daj(k), k, (std.lo*)obj);
        return result;
    }

    internal static unsafe void dao(boost.tuples.ls* self)
    {
        cds((std.cf*)self, true, 0U);
    }

    /// <summary>
    /// Empties a bucketed table. When the bucket pointer at 20 and the element count at 8 are both
    /// nonzero, das removes nodes one at a time from the list anchored in the slot whose index is
    /// the bucket count at offset 4, one past the last bucket, until that anchor is null. The
    /// bucket array is then freed, and the words at 20 and 16 are zeroed.
    /// </summary>
    internal static unsafe void daq(boost.unordered.detail.lr* self)
    {
        uint buckets = *(uint*)((byte*)self + 20);
        if (buckets != 0U)
        {
            if (*(int*)((byte*)self + 8) != 0)
            {
                boost.unordered.detail.ptr_bucket* ptr = (boost.unordered.detail.ptr_bucket*)(buckets + (uint)(*(int*)((byte*)self + 4) * 4));
                do
                {
                    das(self, ptr);
                }
                while (*(int*)ptr != 0);
            }
            dat(self);
            *(int*)((byte*)self + 20) = 0;
            *(int*)((byte*)self + 16) = 0;
        }
    }

    internal static unsafe void dar(boost.unordered.detail.lu* self)
    {
    }

    /// <summary>
    /// Removes the node after prev. The stored link points 48 bytes into the node, so subtracting
    /// 48 gives the node's start. prev is relinked to the node's own link, the value is destroyed
    /// with cnk, the node is freed and the count at 8 drops by one. prev's link must be nonzero.
    /// </summary>
    internal static unsafe void das(boost.unordered.detail.lr* self, boost.unordered.detail.ptr_bucket* prev)
    {
        boost.unordered.detail.lv* ptr;
        uint num = *(uint*)prev;
        if (num != 0U)
        {
            ptr = (boost.unordered.detail.lv*)(num - 48U);
        }
        else
        {
            ptr = null;
        }
        *(int*)prev = *(int*)((byte*)ptr + 48);
        cnk((std.dx*)ptr, 0U);
        delete(ptr);
        *(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) - 1;
    }

    /// <summary>
    /// Frees the bucket array at offset 20. The word is left for the caller to clear, as daq does.
    /// </summary>
    internal static unsafe void dat(boost.unordered.detail.lr* self)
    {
        delete(*(void**)((byte*)self + 20));
    }

    /// <summary>
    /// Binary search for the first element not less than *_Val in a sorted uint range; it returns
    /// _Last when every element is smaller. Example: with [1, 3, 5, 7] and 5, the first probe (half
    /// 2) finds 5, so the count shrinks to 2. The next probe (half 1) finds 3 &lt; 5, so _First
    /// moves to index 2, the count becomes 0, and index 2 is returned.
    /// </summary>
    internal static unsafe uint* dau(uint* _First, uint* _Last, uint* _Val, int* distanceHint)
    {
        int num = (int)(((nint)_Last - (nint)_First) >> 2);
        if (0 < num)
        {
            uint num3 = *_Val;
            do
            {
                int num2 = num / 2;
                uint* ptr = _First + num2;
                if (*ptr < num3)
                {
                    _First = ptr + 1;
                    // -1 - num2 + num equals num - num2 - 1, the number of elements after ptr.
                    num = -1 - num2 + num;
                }
                else
                {
                    num = num2;
                }
            }
            while (0 < num);
        }
        return _First;
    }

    /// <summary>
    /// Cleans up a node holder. When the node word at 4 is nonzero, the value is destroyed with cnk
    /// only if the byte at 9 is nonzero, and then the node is freed.
    /// </summary>
    internal static unsafe void dax(boost.unordered.detail.lt* self)
    {
        uint node = *(uint*)((byte*)self + 4);
        if (node != 0U)
        {
            if (*(byte*)((byte*)self + 9) != 0)
            {
                cnk((std.dx*)node, 0U);
            }
            delete(*(void**)((byte*)self + 4));
        }
    }

    /// <summary>
    /// Rebuilds the buckets. dbd sets up num_buckets buckets. dbf is then called repeatedly,
    /// starting from the anchor slot past the last bucket, with each call returning the slot to
    /// continue from, until that slot's link is null.
    /// </summary>
    internal static unsafe void dba(boost.unordered.detail.lp* self, uint num_buckets)
    {
        dbd((boost.unordered.detail.lr*)self, num_buckets);
        boost.unordered.detail.ptr_bucket* ptr = (boost.unordered.detail.ptr_bucket*)(*(int*)((byte*)self + 4) * 4 + *(int*)((byte*)self + 20));
        if (*(int*)ptr != 0)
        {
            do
            {
                ptr = dbf((boost.unordered.detail.lr*)self, ptr);
            }
            while (*(int*)ptr != 0);
        }
    }

    /// <summary>
    /// Minimum bucket count for size elements: floor(size / max load factor at offset 12) + 1,
    /// passed to czp. Quotients of 4294967295 or more become uint.MaxValue, whose + 1 wraps to 0.
    /// Example: size 10 with factor 1.0 gives czp(11), and size 10 with factor 4.0 gives czp(3).
    /// </summary>
    internal static unsafe uint dbc(boost.unordered.detail.lr* self, uint size)
    {
        double num = Math.Floor((double)size / (double)(*(float*)((byte*)self + 12)));
        int num2;
        if (num >= 4.294967295E+09)
        {
            num2 = -1;
        }
        else
        {
            num2 = (int)(uint)num;
        }
        return czp((uint)(num2 + 1));
    }

    /// <summary>
    /// Copy-constructs the tuple's first element from t0 in the same zero, cds, cdo order as cco.
    /// </summary>
    internal static unsafe boost.tuples.ls* dbe(boost.tuples.ls* self, std.cf* t0)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        cds((std.cf*)self, false, 0U);
        cdo((std.cf*)self, t0, 0U, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Recomputes the element limit at offset 16 as ceil(max load factor times the bucket count at
    /// offset 4). The result is clamped to uint.MaxValue, and it is 0 when there is no bucket
    /// array. Example: factor 1.0 with 16 buckets gives 16, and factor 0.75 with 10 buckets gives
    /// ceil(7.5) = 8.
    /// </summary>
    internal static unsafe void dbg(boost.unordered.detail.lr* self)
    {
        uint num;
        if (*(int*)((byte*)self + 20) != 0)
        {
            double limit = ceil((double)(*(float*)((byte*)self + 12)) * (double)(*(uint*)((byte*)self + 4)));
            int value;
            if (limit >= 4.294967295E+09)
            {
                value = -1;
            }
            else
            {
                value = (int)(uint)limit;
            }
            num = (uint)value;
        }
        else
        {
            num = 0U;
        }
        *(int*)((byte*)self + 16) = (int)num;
    }

    internal static unsafe void dbh(boost.unordered.detail.ly* self)
    {
        void* pointer = *(void**)((byte*)self + 4);
        if (pointer != null)
        {
            delete(pointer);
        }
    }

    /// <summary>
    /// Copy-constructs at ptr from the element of x in place, skipping a null ptr. The failure path
    /// calls the empty two-pointer delete.
    /// </summary>
    internal static unsafe void dbn(std.lq* allocator, std.cf* ptr, boost.tuples.ls* x)
    {
        std.cf* ptr2 = ptr;
        bool flag = false;
        try
        {
            if (ptr != null)
            {
                *(int*)((byte*)ptr + 16) = 0;
                *(int*)((byte*)ptr + 20) = 0;
                cds(ptr, false, 0U);
                cdo(ptr, (std.cf*)x, 0U, uint.MaxValue);
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr2, ptr);
            }
        }
    }

    /// <summary>
    /// Drains the global list bqe. The head moves to the next node before ddf and delete run on the
    /// current one, so no freed node is read afterwards.
    /// </summary>
    internal static unsafe void ddg(std._Fac_tidy_reg_t* self)
    {
        while (bqe != null)
        {
            std._Fac_node* node = bqe;
            bqe = *(std._Fac_node**)bqe;
            ddf(node);
            delete(node);
        }
    }

    /// <summary>
    /// Registers ddi to run at process exit through _atexit_m.
    /// </summary>
    internal static unsafe void ddh()
    {
        _atexit_m(&ddi);
    }

    /// <summary>
    /// Pushes _This onto the front of bqe in an 8-byte node that holds the previous head at offset
    /// 0 and the facet at offset 4.
    /// </summary>
    internal static unsafe void ddj(std._Facet_base* _This)
    {
        std._Fac_node* ptr = (std._Fac_node*)@new(8U);
        bool flag = false;
        std._Fac_node* result;
        try
        {
            if (ptr != null)
            {
                *(std._Fac_node**)ptr = bqe;
                *(std._Facet_base**)((byte*)ptr + 4) = _This;
                result = ptr;
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr);
            }
        }
        bqe = result;
    }

    internal static unsafe void deb()
    {
        bqu = dio();
    }

    internal static unsafe void dec()
    {
        brk = dio();
    }

    internal static unsafe void ded()
    {
        bra = dip();
    }

    /// <summary>
    /// Logs msg with a0 and a1 at info level through dek, but only when the shared logger exists.
    /// dej does the same with one argument through del.
    /// </summary>
    internal static unsafe void dei(std.cf* msg, std.cf* a0, sbyte** a1)
    {
        if (coq() != null)
        {
            dek(coq(), zalnotor.Logger.LogSeverity.LOG_INFO, msg, a0, a1);
        }
    }

    internal static unsafe void dej(std.cf* msg, std.cf* a0)
    {
        if (coq() != null)
        {
            del(coq(), zalnotor.Logger.LogSeverity.LOG_INFO, msg, a0);
        }
    }

    internal static unsafe void deo(boost.cl* self)
    {
        uint counter = *(uint*)((byte*)self + 4);
        if (counter != 0U)
        {
            cas(counter);
        }
    }

    internal static unsafe void deq()
    {
        bsc = dio();
    }

    internal static unsafe void der()
    {
        bst = dio();
    }

    internal static unsafe void des()
    {
        bsj = dip();
    }

    /// <summary>
    /// Waits for a lock for up to timeout seconds. After each failed dey(self, 3) attempt, it
    /// sleeps min(timeout, checkInterval) seconds and lowers timeout by checkInterval. It returns
    /// false once timeout reaches 0, and true as soon as dey succeeds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dew(zalnotor.FileLock* self, uint timeout, uint checkInterval)
    {
        while (!dey(self, 3))
        {
            uint num;
            if (timeout <= checkInterval)
            {
                num = timeout;
            }
            else
            {
                num = checkInterval;
            }
            // Sleep takes milliseconds, so the interval in seconds is multiplied by 1000.
            Sleep(num * 1000u);
            uint num2;
            if (checkInterval < timeout)
            {
                num2 = timeout - checkInterval;
            }
            else
            {
                num2 = 0u;
            }
            // Example: timeout 10 with interval 3 sleeps 3, 3, 3 and 1 seconds while timeout goes
            // 7, 4, 1, 0, so dey is tried four times before false is returned. Timeout 0 gives a
            // single attempt. An interval of 0 with a positive timeout never lowers it, so only a
            // successful dey ends the loop.
            timeout = num2;
            if (num2 == 0u)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Closes the handle through CloseHandle and does not report the result.
    /// </summary>
    internal static unsafe void dez(void* handle)
    {
        CloseHandle(handle);
    }

    internal static unsafe void dfc(boost.cl* ppx, void* p)
    {
    }

    /// <summary>
    /// Returns the address 16 bytes past self.
    /// </summary>
    internal static unsafe void* dff(boost.detail.mq* self)
    {
        return (byte*)self + 16;
    }

    internal static unsafe void dfi()
    {
        buq = dio();
    }

    internal static unsafe void dfj()
    {
        bvm = dio();
    }

    internal static unsafe void dfk()
    {
        bvd = dip();
    }

    internal static unsafe void dfo(std.cw* self)
    {
        std.cw* ptr = (std.cw*)((byte*)self + 112);
        dft(ptr);
        dho((std.cs*)ptr);
    }

    internal static unsafe void dfu(std.mx* self)
    {
        delete(*(void**)self);
    }

    /// <summary>
    /// The same erase walk as cmx, destroying each node's value at offset 16 with dgf.
    /// </summary>
    internal static unsafe void dfy(std.mu* self, std.my* _Rootnode)
    {
        std.my* ptr = _Rootnode;
        if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
        {
            do
            {
                dfy(self, *(std.my**)((byte*)ptr + 8));
                ptr = *(std.my**)ptr;
                dgf((std.mw*)((byte*)_Rootnode + 16));
                delete(_Rootnode);
                _Rootnode = ptr;
            }
            while (*(sbyte*)((byte*)ptr + 13) == 0);
        }
    }

    internal static unsafe void dgd(std.nb* self, std.my** _Ptr)
    {
    }

    /// <summary>
    /// Checked allocation for 48-byte nodes. 89478485 * 48 = 4294967280 is the largest count whose
    /// size fits in 32 bits.
    /// </summary>
    internal static unsafe std.my* dge(uint _Count, std.my* hint)
    {
        void* result = null;
        if (_Count != 0U)
        {
            if (89478485U < _Count)
            {
                djb();
                return null;
            }
            result = @new(_Count * 48U);
            if (result == null)
            {
                djb();
                return null;
            }
        }
        return (std.my*)result;
    }

    internal static unsafe void dgg()
    {
        bvx = dio();
    }

    internal static unsafe void dgh()
    {
        bwo = dio();
    }

    internal static unsafe void dgi()
    {
        bwe = dip();
    }

    /// <summary>
    /// The same destructor pattern as cjj, applied to the sub-object at offset 120 with dgk and
    /// then dho.
    /// </summary>
    internal static unsafe void dgm(std.kx* self)
    {
        std.kx* ptr = (std.kx*)((byte*)self + 120);
        dgk(ptr);
        dho((std.cs*)ptr);
    }

    internal static unsafe void dgn()
    {
        bxd = dio();
    }

    internal static unsafe void dgo()
    {
        bya = dio();
    }

    internal static unsafe void dgp()
    {
        bxn = dip();
    }

    internal static unsafe void dgr(boost.bad_function_call* self)
    {
        diz((std.exception*)self);
    }
}
