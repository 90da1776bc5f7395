/*
 * Drives the shared logger through its acquire and release calls and captures what it writes by
 * swapping Console.Error inside Native.Stderr. coo takes a hold, coq returns the instance, and cop
 * gives a hold back. After the last cop, coq returns null, so each test pairs its coo calls with
 * cop calls. Each line is written as a severity name, a colon and the text. The last test builds
 * an object by hand whose first virtual function fills the visitor that the logger passes to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class LoggingTests
{
    [Fact]
    public void TheSharedLoggerWritesEachSeverityUpToItsVerbosity()
    {
        Module1.coo();
        zalnotor.Logger* logger = Module1.coq();
        std.cf* msg = Native.Str("disk full");
        // At the default level only cos, cot and cou print, giving CRIT, ERROR and WARN in that
        // order. cov and cow print nothing.
        string defaults = Native.Stderr(() =>
        {
            Module1.cos(logger, msg);
            Module1.cot(logger, msg);
            Module1.cou(logger, msg);
            Module1.cov(logger, msg);
            Module1.cow(logger, msg);
        });
        Assert.Equal($"CRIT: disk full{Environment.NewLine}ERROR: disk full{Environment.NewLine}WARN: disk full{Environment.NewLine}", defaults);

        // After coy raises the level to LOG_INFO, cov prints. cox with LOG_DEBUG still prints
        // nothing, and cox with LOG_WARN prints the WARN prefix.
        Module1.coy(logger, zalnotor.Logger.LogSeverity.LOG_INFO);
        Assert.Equal("INFO: disk full" + Environment.NewLine, Native.Stderr(() => Module1.cov(logger, msg)));
        Assert.Equal("", Native.Stderr(() => Module1.cox(logger, zalnotor.Logger.LogSeverity.LOG_DEBUG, msg)));
        Assert.Equal("WARN: disk full" + Environment.NewLine, Native.Stderr(() => Module1.cox(logger, zalnotor.Logger.LogSeverity.LOG_WARN, msg)));
        Module1.cop();
        // Once the only hold has been released, coq returns null.
        Assert.True(Module1.coq() == null);
    }

    [Fact]
    public void TheLoggerIsSharedByItsHoldersAndDeletedByTheLastRelease()
    {
        // aou is set before the first coo, and the new logger's first int then reads 7. It is set
        // back to 0 at the end.
        Module1.aou = 7;
        Module1.coo();
        zalnotor.Logger* first = Module1.coq();
        Module1.coo();
        // A second coo returns the same instance. After one cop it is still in place, and only the
        // second cop clears it. A third cop with no matching coo leaves aox at 0.
        Assert.True(Module1.coq() == first);
        Assert.Equal(7, *(int*)first);
        Module1.cop();
        Assert.True(Module1.coq() == first);
        Module1.cop();
        Assert.True(Module1.coq() == null);
        Module1.cop();
        Assert.Equal(0, Module1.aox);
        Module1.aou = 0;
    }

    [Fact]
    public void InfoLinesPutTheirArgumentsIntoTheFormat()
    {
        std.cf* plain = Native.Str("repository opened"), ordered = Native.Str("%s copied to %s");
        std.cf* positional = Native.Str("%1% at 100%%: %1%"), arg = Native.Str("/var/dumps");
        sbyte** name = (sbyte**)Module1.@new(8U);
        *name = (sbyte*)Marshal.StringToHGlobalAnsi("dump.zip");
        // Before any coo, dej prints nothing and does not throw.
        Assert.Equal("", Native.Stderr(() => Module1.dej(positional, arg)));

        Module1.coo();
        // At the default level the info line from cnu is dropped.
        Assert.Equal("", Native.Stderr(() => Module1.cnu(plain)));
        Module1.coy(Module1.coq(), zalnotor.Logger.LogSeverity.LOG_INFO);
        string output = Native.Stderr(() =>
        {
            Module1.cnu(plain);
            // dei fills "%s copied to %s" in order, from a value and from a char** holding an ANSI
            // string. dej fills every "%1%" with its one argument and turns "%%" into a single
            // '%'.
            Module1.dei(ordered, arg, name);
            Module1.dej(positional, arg);
        });
        Module1.cop();
        string nl = Environment.NewLine;
        Assert.Equal($"INFO: repository opened{nl}INFO: /var/dumps copied to dump.zip{nl}INFO: /var/dumps at 100%: /var/dumps{nl}", output);
        Marshal.FreeHGlobal((IntPtr)(*name));
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvThiscall) })]
    private static void Visit(zalnotor.IExTraceable* self, zalnotor.ExInfoVisitor* visitor)
    {
        // The logger calls Visit through a thiscall pointer. Given the expected output, slots 5,
        // 0, 3 and 4 of the visitor's own table take the message, the code, the file and the line,
        // in that order.
        void** table = *(void***)visitor;
        std.cf* code = Native.Str("E42"), file = Native.Str("repository/store.cpp"), msg = Native.Str(*(int*)((byte*)self + 8) == 0 ? "schema not found" : "locked");
        ((delegate* unmanaged[Thiscall]<zalnotor.ExInfoVisitor*, std.cf*, void>)table[5])(visitor, msg);
        // If the int at offset 8 is 0, the full report is written, giving "schema not found (code
        // E42) at repository/store.cpp:17". Any other value gives only the message "locked".
        if (*(int*)((byte*)self + 8) == 0)
        {
            ((delegate* unmanaged[Thiscall]<zalnotor.ExInfoVisitor*, std.cf*, void>)table[0])(visitor, code);
            ((delegate* unmanaged[Thiscall]<zalnotor.ExInfoVisitor*, std.cf*, void>)table[3])(visitor, file);
            ((delegate* unmanaged[Thiscall]<zalnotor.ExInfoVisitor*, int, void>)table[4])(visitor, 17);
        }
        // Visit created all three values, so it destroys them with ccq once the visitor calls have
        // returned.
        Module1.ccq(code);
        Module1.ccq(file);
        Module1.ccq(msg);
    }

    [Fact]
    public void AnExceptionIsLoggedFromWhatItsFirstVirtualFunctionFills()
    {
        // A table with a single slot holding Visit is all the logger needs here, because only the
        // first virtual function is called.
        void** vtable = stackalloc void*[1];
        vtable[0] = (delegate* unmanaged[Thiscall]<zalnotor.IExTraceable*, zalnotor.ExInfoVisitor*, void>)&Visit;
        void** ex = stackalloc void*[2];
        ex[0] = vtable;
        ex[1] = null;
        Module1.coo();
        zalnotor.Logger* logger = Module1.coq();
        string output = Native.Stderr(() =>
        {
            // The ERROR call prints the full report. The INFO call prints nothing at the default
            // level. After ex[1] changes, the CRIT call prints only the message.
            Module1.cox(logger, zalnotor.Logger.LogSeverity.LOG_ERROR, (zalnotor.IExTraceable*)ex);
            Module1.cox(logger, zalnotor.Logger.LogSeverity.LOG_INFO, (zalnotor.IExTraceable*)ex);
            ex[1] = (void*)1;
            Module1.cox(logger, zalnotor.Logger.LogSeverity.LOG_CRIT, (zalnotor.IExTraceable*)ex);
        });
        Module1.cop();
        string nl = Environment.NewLine;
        Assert.Equal($"ERROR: schema not found (code E42) at repository/store.cpp:17{nl}CRIT: locked{nl}", output);
    }
}
