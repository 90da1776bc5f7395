/*
 * Declares the value types that the module's native pointers refer to. None has fields: where a
 * Size is set, it fixes how many bytes the type spans, so a write such as *self = default clears
 * exactly that many bytes; the other types serve only as pointer targets.
 */
using System.Runtime.InteropServices;

namespace zalnotor
{
    /// <summary>
    /// Twelve bytes; Module1 copies two int settings into offsets 0 and 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct Logger
    {
        /// <summary>
        /// The members count up from zero, so LOG_CRIT is 0 and LOG_DEBUG is 4.
        /// </summary>
        internal enum LogSeverity { LOG_CRIT, LOG_ERROR, LOG_WARN, LOG_INFO, LOG_DEBUG }
    }

    internal struct RepositoryCache { internal enum SyncStatus { } }
    [StructLayout(LayoutKind.Sequential, Size = 156)] internal struct TextMsgFormatter { }
    /// <summary>
    /// Eight bytes; dey reads the handle it passes to LockFileEx from offset 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct FileLock { }
    internal struct BackupInfo { } internal struct CreationDateMixin { } internal struct DiscoveredInfo { }
    internal struct ExInfoVisitor { } internal struct IExTraceable { } internal struct PackSettings { }
    internal struct ProfLogger { } internal struct RepositoryLog { } internal struct SessionFiles { }
    internal struct StreamXmlIoHandler { } internal struct tRepository { } internal struct tXmlPmmDocument { }
    internal struct InputStreamException { } internal struct OutputStreamException { }
    internal struct XmlValidationException { } internal struct XsdNotValidException { }
    internal struct kt { } internal struct kv { } internal struct kw { } internal struct ky { } internal struct lb { }
    internal struct lc { } internal struct ld { } internal struct le { } internal struct li { }
}

namespace bu
{
    /// <summary>
    /// Sixteen bytes, so cci and ccj zero all sixteen when they assign default to *self.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DumpRepositoryImpl { }
}

namespace psarepository
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Str { }
}

internal struct IDumpRepository { }
internal struct cwrpexception { }
internal struct _xmlAttr { } internal struct _xmlCharEncodingHandler { } internal struct _xmlDoc { } internal struct _xmlNode { }
internal struct _xmlNs { } internal struct _xmlOutputBuffer { } internal struct _xmlXPathContext { } internal struct _xmlXPathObject { }
internal enum xmlCharEncoding { }
