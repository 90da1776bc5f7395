/*
 * Tests file routines against real temporary files. Two separate descriptors on one file show that
 * a lock held by one makes the other wait until its timeout runs out. Rename, size and remove
 * calls are made on path values built by Native.Path.
 */
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class FileTests
{
    // Plain descriptors: .NET's own file handles take a lock of their own.
    [DllImport("libc", SetLastError = true)]
    private static extern int open(string path, int flags);

    [Fact]
    public void ALockIsTakenWhenFreeAndWaitedForUntilTheTimeoutWhenHeld()
    {
        string path = Path.GetTempFileName();
        zalnotor.FileLock first, second;
        *(nint*)&first = open(path, 2);
        *(nint*)&second = open(path, 2);
        // The lock is free, so dew on the first descriptor must return true.
        Assert.True(Module1.dew(&first, 5U, 1U));

        var clock = Stopwatch.StartNew();
        // The first descriptor holds the lock, so this call must fail, and only after waiting: the
        // elapsed time must fall between 900 and 5000 ms.
        Assert.False(Module1.dew(&second, 1U, 1U));
        Assert.InRange(clock.ElapsedMilliseconds, 900L, 5000L);

        // The second descriptor can take the lock only after dez releases the first. Before that
        // release it would time out again.
        Module1.dez(*(void**)&first);
        Assert.True(Module1.dew(&second, 1U, 1U));
        Module1.dez(*(void**)&second);
        File.Delete(path);
    }

    [Fact]
    public void FilesAreRenamedMeasuredAndRemoved()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        // The target name contains a non-ASCII letter, so the rename has to carry the UTF-16 path
        // through unchanged.
        string from = Path.Combine(dir, "dump.bin"), to = Path.Combine(dir, "dump-ä.bin");
        File.WriteAllText(from, "12345");
        boost.filesystem.path oldPath = Native.Path(from), newPath = Native.Path(to);

        Assert.Equal(5UL, Module1.cqk(&oldPath));
        Module1.cnw(&oldPath, &newPath);
        Assert.False(File.Exists(from));
        Assert.Equal("12345", File.ReadAllText(to));
        Assert.True(Module1.csp(&newPath));
        Assert.False(File.Exists(to));
        Directory.Delete(dir);
    }

    [Fact]
    public void AMissingFileHasNoSizeAndIsNotRemoved()
    {
        boost.filesystem.path missing = Native.Path(Path.Combine(Path.GetTempPath(), "no-such-dump.bin"));
        // For a path that does not exist, cqk returns ulong.MaxValue rather than 0, and csp
        // returns false.
        Assert.Equal(ulong.MaxValue, Module1.cqk(&missing));
        Assert.False(Module1.csp(&missing));
        Module1.ccc(&missing);
    }
}
