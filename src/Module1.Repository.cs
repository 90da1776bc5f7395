using System.Runtime.InteropServices;

internal partial class Module1
{
    // Constructor of the 16-byte dump repository object (mostDerived is MSVC's most-derived flag).
    internal static unsafe bu.DumpRepositoryImpl* cci(bu.DumpRepositoryImpl* self, int mostDerived)
    {
        *self = default;
        return self;
    }

    internal static unsafe void ccj(bu.DumpRepositoryImpl* self)
    {
        *self = default;
    }

    // One try for the lock on the handle at +0 (mode 3: exclusive, fail at once).
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dey(zalnotor.FileLock* self, int mode)
    {
        _OVERLAPPED overlapped = default;
        return LockFileEx(*(void**)self, (uint)mode, 0U, 1U, 0U, &overlapped) != 0;
    }
}
