/*
 * Checks for exactly two arguments and returns 2 otherwise. It then runs one validation between
 * the module's set-up and tear-down calls and logs either success or the exception's message. It
 * returns 0 whether or not the document is valid.
 */
using System;

// What the library's caller does: takes the logger and the repository instance, validates an XML
// file against its schema, logs the outcome, and releases both.
internal static unsafe class Program
{
    private static std.cf* NativeString(string value)
    {
        // Allocates 24 bytes, the size of std.cf, and builds the native string in place from the
        // .NET string.
        return Module1.AnsiString((std.cf*)Module1.@new(24U), value);
    }

    private static void Release(std.cf* value)
    {
        // Frees the string's contents first and then the 24-byte block from NativeString, so each
        // string must pass through here exactly once.
        Module1.ccq(value);
        Module1.delete(value);
    }

    private static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- FILE.xml FILE.xsd");
            return 2;
        }
        Module1.coo();
        bu.DumpRepositoryImpl* repository = Module1.cck();
        zalnotor.Logger* logger = Module1.coq();
        Module1.coy(logger, zalnotor.Logger.LogSeverity.LOG_INFO);
        std.cf* xml = NativeString(args[0]), xsd = NativeString(args[1]), message;
        try
        {
            Module1.cvx(xml, xsd);
            Module1.dej(message = NativeString("%1% is valid"), xml);
        }
        catch (Exception e)
        {
            Module1.cot(logger, message = NativeString(args[0] + " is not valid: " + e.Message));
        }
        // Both branches assign message, so it is released exactly once whichever branch ran.
        Release(message);
        Release(xml);
        Release(xsd);
        Module1.ccl(repository);
        Module1.cop();
        return 0;
    }
}
