using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

internal partial class Module1
{
    // The Logger's output: one line on the standard error stream, the severity's name and the message.
    internal static unsafe void cor(zalnotor.Logger* self, zalnotor.Logger.LogSeverity severity, std.cf* msg, int flags)
    {
        // Substring(4) drops the first four characters of the severity's name, so LOG_INFO is
        // written as INFO.
        Console.Error.WriteLine(severity.ToString().Substring(4) + ": " + clc(_Myptr(msg)));
    }

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private unsafe delegate void TextField(zalnotor.TextMsgFormatter* self, std.cf* value);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private unsafe delegate void NumberField(zalnotor.TextMsgFormatter* self, int value);

    // The TextMsgFormatter's method table: its setters, in the order of its fields, as thiscall entry points.
    private static readonly unsafe Delegate[] formatterMethods = { new TextField(cru), new TextField(crv), new TextField(crw), new TextField(crx), new NumberField(cry), new TextField(crz), new NumberField(csa) };
    /// <summary>
    /// The static formatterMethods keeps the delegates referenced; a collected delegate would leave
    /// native code calling a dead function pointer.
    /// </summary>
    private static readonly IntPtr[] formatterTable = Array.ConvertAll(formatterMethods, Marshal.GetFunctionPointerForDelegate);

    // Logs an exception: its first virtual function fills a TextMsgFormatter through cru, crv, crw, crx, cry, crz and csa.
    internal static unsafe void cor(zalnotor.Logger* self, zalnotor.Logger.LogSeverity severity, zalnotor.IExTraceable* ex, int flags)
    {
        // The six std::string fields, 24 bytes each; the int at 124 and the severity at 152 sit
        // between and after them.
        int[] strings = { 4, 28, 52, 76, 100, 128 };
        zalnotor.TextMsgFormatter formatter;
        byte* f = (byte*)&formatter;
        foreach (int offset in strings)
        {
            // Every string is constructed before the visitor writes into it, and each is released
            // in the loop below.
            cco((std.cf*)(f + offset));
        }
        *(int*)(f + 124) = 0;
        *(int*)(f + 152) = (int)severity;
        // fixed pins the table only for this call, so the formatter's table pointer is valid only
        // while the visitor runs.
        fixed (IntPtr* table = formatterTable)
        {
            *(IntPtr**)f = table;
            ((delegate* unmanaged[Thiscall]<zalnotor.IExTraceable*, zalnotor.ExInfoVisitor*, void>)**(void***)ex)(ex, (zalnotor.ExInfoVisitor*)f);
        }
        string line = clc(_Myptr((std.cf*)(f + 128)));
        // +16 is the string's length; the code and the location are added only when they are not
        // empty.
        if (*(int*)(f + 28 + 16) != 0)
        {
            line += " (code " + clc(_Myptr((std.cf*)(f + 28))) + ")";
        }
        if (*(int*)(f + 100 + 16) != 0)
        {
            line += " at " + clc(_Myptr((std.cf*)(f + 100))) + ":" + *(int*)(f + 124);
        }
        foreach (int offset in strings)
        {
            ccq((std.cf*)(f + offset));
        }
        std.cf text;
        cor(self, severity, AnsiString(&text, line), 0);
        ccq(&text);
    }

    internal static unsafe void dek(zalnotor.Logger* self, zalnotor.Logger.LogSeverity severity, std.cf* fmt, std.cf* a0, sbyte** a1)
    {
        LogFormat(self, severity, fmt, clc(_Myptr(a0)), clc(*a1));
    }

    internal static unsafe void del(zalnotor.Logger* self, zalnotor.Logger.LogSeverity severity, std.cf* fmt, std.cf* a0)
    {
        LogFormat(self, severity, fmt, clc(_Myptr(a0)));
    }

    // boost::format: %N% puts the N-th argument, %s the next one in order, %% a percent sign.
    internal static unsafe void LogFormat(zalnotor.Logger* self, zalnotor.Logger.LogSeverity severity, std.cf* fmt, params string[] args)
    {
        // Messages whose severity value is above the int at +8 of the logger are dropped without
        // formatting.
        if ((int)severity <= *(int*)((byte*)self + 8))
        {
            int next = 0;
            // %N% counts from 1: "%1% is valid" with "a.xml" gives "a.xml is valid". A %N% or %s
            // past the last argument throws IndexOutOfRangeException.
            string text = Regex.Replace(clc(_Myptr(fmt)), "%(%|s|([0-9]+)%)",
                m => m.Value == "%%" ? "%" : m.Value == "%s" ? args[next++] : args[int.Parse(m.Groups[2].Value) - 1]);
            std.cf msg;
            cor(self, severity, AnsiString(&msg, text), 0);
            ccq(&msg);
        }
    }

    // Constructs a std::string holding the ANSI form of a .NET string, through psarepository.Str.
    internal static unsafe std.cf* AnsiString(std.cf* self, string value)
    {
        psarepository.Str ansi;
        // cco copies the characters out of ansi before cln releases it.
        clm(&ansi, value);
        cco(self, *(sbyte**)&ansi);
        cln(&ansi);
        return self;
    }
}
