using System;
using System.IO;
using System.Runtime.InteropServices;

// Builds the native values the module's functions take, the way its caller holds them.
internal static unsafe class Native
{
    /// <summary>
    /// Every call allocates a fresh 24-byte block; tests release them with ccq where they care.
    /// </summary>
    public static std.cf* Str(string value) => Module1.AnsiString((std.cf*)Module1.@new(24U), value);

    public static string Text(std.cf* s) => Module1.clc(Module1._Myptr(s));

    /// <summary>
    /// Length is at 16 and capacity at 20 in the 24-byte layout the string tests assume.
    /// </summary>
    public static uint Length(std.cf* s) => *(uint*)((byte*)s + 16);

    public static uint Capacity(std.cf* s) => *(uint*)((byte*)s + 20);

    // boost::filesystem::path: a std::wstring holding UTF-16 in a heap block.
    public static boost.filesystem.path Path(string value)
    {
        boost.filesystem.path p;
        *(char**)&p = (char*)Marshal.StringToHGlobalUni(value);
        *(uint*)((byte*)&p + 16) = (uint)value.Length;
        *(uint*)((byte*)&p + 20) = (uint)Math.Max(8, value.Length);
        return p;
    }

    public static string Stderr(Action action)
    {
        TextWriter old = Console.Error;
        var writer = new StringWriter();
        Console.SetError(writer);
        try
        {
            action();
        }
        finally
        {
            Console.SetError(old);
        }
        return writer.ToString();
    }
}
