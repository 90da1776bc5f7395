/*
 * Checks two groups of native routines on memory the test builds by hand. The first group is
 * destructors for exception objects: each must set the object's second pointer slot to null and
 * clear the low byte of its third slot. The second group is clone routines: each must return a new
 * block holding the same 328 bytes as its source.
 */
using System;
using Xunit;

public unsafe class ExceptionTests
{
    [Fact]
    public void DestructorsFreeTheMessageAndClonesAreSeparateCopies()
    {
        Action<IntPtr>[] destructors =
        {
            p => Module1.bzo((std.logic_error*)p), p => Module1.bzq((std.invalid_argument*)p), p => Module1.bzs((std.out_of_range*)p),
            p => Module1.bzu((std.runtime_error*)p), p => Module1.cab((std.system_error*)p), p => Module1.caj((std.ios_base.failure*)p),
            p => Module1.cax((boost.io.format_error*)p), p => Module1.cba((boost.io.bad_format_string*)p),
            p => Module1.cbc((boost.io.too_few_args*)p), p => Module1.cbe((boost.io.too_many_args*)p),
            p => Module1.cbm((boost.gregorian.bad_day_of_month*)p), p => Module1.cbo((boost.gregorian.bad_year*)p),
            p => Module1.cbq((boost.gregorian.bad_month*)p), p => Module1.cbt((boost.numeric.negative_overflow*)p),
            p => Module1.cbu((boost.numeric.positive_overflow*)p), p => Module1.cbw((boost.numeric.bad_numeric_cast*)p),
            p => Module1.ccf((zalnotor.InputStreamException*)p), p => Module1.cch((zalnotor.OutputStreamException*)p),
            p => Module1.cux((zalnotor.XmlValidationException*)p), p => Module1.cuz((zalnotor.XsdNotValidException*)p),
            p => Module1.dgr((boost.bad_function_call*)p),
        };
        // The destructors get three pointer slots. The test fills slots 1 and 2 and never sets
        // slot 0.
        void** exception = stackalloc void*[3];
        foreach (Action<IntPtr> destructor in destructors)
        {
            // Each pass gives slot 1 a new 16-byte block and sets slot 2 back to 1. A destructor
            // that leaves either slot untouched then fails on its own pass, not because of an
            // earlier one.
            exception[1] = Module1.@new(16U);
            exception[2] = (void*)1;
            destructor((IntPtr)exception);
            Assert.True(exception[1] == null);
            // Only the low byte of slot 2 is checked, so the destructor has to clear at least that
            // byte.
            Assert.Equal(0, *(byte*)&exception[2]);
        }

        Func<IntPtr, IntPtr>[] clones =
        {
            p => (IntPtr)Module1.cqy((zalnotor.kt*)p), p => (IntPtr)Module1.ctd((zalnotor.kv*)p), p => (IntPtr)Module1.cth((zalnotor.ky*)p),
            p => (IntPtr)Module1.ctk((zalnotor.kw*)p), p => (IntPtr)Module1.cwc((zalnotor.lb*)p), p => (IntPtr)Module1.cwf((zalnotor.lc*)p),
            p => (IntPtr)Module1.cwi((zalnotor.ld*)p), p => (IntPtr)Module1.cwl((zalnotor.le*)p), p => (IntPtr)Module1.dah((zalnotor.li*)p),
        };
        // The source gets the pattern i*7 wrapped to a byte: 0, 7, 14 … 252, then 3 at i=37, since
        // 259 wraps to 3. A copy that shifts or drops any byte fails SequenceEqual.
        byte* original = stackalloc byte[328];
        for (int i = 0; i < 328; i++)
        {
            original[i] = (byte)(i * 7);
        }
        foreach (Func<IntPtr, IntPtr> clone in clones)
        {
            byte* copy = (byte*)clone((IntPtr)original);
            // A clone must return new memory, not the source pointer. The test releases each copy
            // with Module1.delete.
            Assert.True(copy != original);
            Assert.True(new Span<byte>(copy, 328).SequenceEqual(new Span<byte>(original, 328)));
            Module1.delete(copy);
        }
    }
}
