// Stand-in declarations of the outside native types the module points at: the MSVC C++ library (std),
// boost, log4cpp, the C runtime and Win32. Only the types the code names, as a decompiler writes
// native types; a size is given where a value is held, as the 32-bit layout the code uses.
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Each empty struct here has no fields and a size of one byte, unlike the library types it
    /// names, so only pointers to these types are meaningful.
    /// </summary>
    internal struct _Container_base0 { }
    internal struct _Fac_node { }
    internal struct _Fac_tidy_reg_t { }
    internal struct _Facet_base { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct exception { }
    internal struct bad_cast { }
    internal struct logic_error { }
    internal struct invalid_argument { }
    internal struct out_of_range { }
    internal struct runtime_error { }
    internal struct system_error { }
    internal struct ios_base { internal struct failure { } }
    internal struct locale { internal struct id { } internal struct facet { } internal struct _Locimp { } }
    internal struct cx { internal enum _Initfl { _Newfl, _Openfl, _Closefl } }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cb { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct cf { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ck { }
    internal struct bi { } internal struct bk { } internal struct bx { } internal struct cg { } internal struct ch { }
    internal struct ci { } internal struct cj { } internal struct cp { } internal struct cq { } internal struct cr { }
    internal struct cs { } internal struct ct { } internal struct cw { } internal struct cy { } internal struct da { }
    internal struct db { } internal struct dj { } internal struct dl { } internal struct dm { } internal struct dp { }
    internal struct dq { } internal struct dr { } internal struct ds { } internal struct du { } internal struct dv { }
    internal struct dw { } internal struct dx { } internal struct dy { } internal struct ea { } internal struct eb { }
    internal struct ec { } internal struct ed { } internal struct ee { } internal struct ef { } internal struct ei { }
    internal struct ej { } internal struct ek { } internal struct el { } internal struct ep { } internal struct et { }
    internal struct fa { }
    internal struct ir { } internal struct ix { } internal struct ja { } internal struct jc { } internal struct je { }
    internal struct kx { } internal struct lf { } internal struct lo { } internal struct lq { } internal struct mu { }
    internal struct mw { } internal struct mx { } internal struct my { } internal struct nb { }
}

namespace boost
{
    internal struct bad_function_call { }
    internal struct cl { } internal struct dn { } internal struct fg { } internal struct fh { }
    internal struct kd { } internal struct ke { } internal struct kh { } internal struct kj { }
}

namespace boost.date_time
{
    internal struct ay { }
    internal struct ba { }
    [StructLayout(LayoutKind.Sequential, Size = 6)] internal struct bq { }
}

namespace boost.date_time.winapi
{
    /// <summary>
    /// Empty here, whereas the Win32 FILETIME holds two 32-bit halves in 8 bytes.
    /// </summary>
    internal struct FILETIME { }
}

namespace boost.detail
{
    internal struct kn { } internal struct kz { } internal struct mq { } internal struct shared_count { }
}

namespace boost.filesystem
{
    internal struct directory_entry { }
    internal struct directory_iterator { }
    internal struct file_status { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct path { internal struct iterator { } }
}

namespace boost.gregorian
{
    internal struct bad_day_of_month { } internal struct bad_month { } internal struct bad_year { }
}

namespace boost.io
{
    internal struct bad_format_string { } internal struct format_error { }
    internal struct too_few_args { } internal struct too_many_args { }
    internal struct cd { } internal struct cv { }
}

namespace boost.io.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 112)] internal struct eg { }
    internal struct ew { }
}

namespace boost.noncopyable_
{
    internal struct noncopyable { }
}

namespace boost.numeric
{
    internal struct bad_numeric_cast { } internal struct negative_overflow { } internal struct positive_overflow { }
}

namespace boost.optional_detail
{
    internal struct dz { }
}

namespace boost.system
{
    internal struct error_category { } internal struct error_code { }
}

namespace boost.tuples
{
    internal struct ls { }
}

namespace boost.unordered.detail
{
    internal struct lp { } internal struct lr { } internal struct lt { } internal struct lu { }
    internal struct lv { } internal struct lw { } internal struct ly { } internal struct ptr_bucket { }
}

namespace boost.unordered.iterator_detail
{
    internal struct lk { }
}

namespace log4cpp
{
    internal struct Category { } internal struct CategoryStream { }
}

internal struct type_info { }
internal struct _s__ThrowInfo { }
internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct _OVERLAPPED { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct ka { } internal struct jz { } internal struct kg { } internal struct ki { }
