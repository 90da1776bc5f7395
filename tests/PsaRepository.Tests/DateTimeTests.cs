/*
 * Checks the date-time helpers against known values: durations from hours, minutes, seconds and a
 * fraction; day numbers from a year, month and day; and which tick and day values count as
 * special.
 */
using Xunit;

public unsafe class DateTimeTests
{
    private static uint DayNumber(ushort year, ushort month, ushort day)
    {
        boost.date_time.bq ymd;
        ushort* parts = (ushort*)&ymd;
        parts[0] = year;
        parts[1] = month;
        parts[2] = day;
        return Module1.cyl(&ymd);
    }

    [Fact]
    public void DurationsAndDayNumbersAreComputed()
    {
        // 1 h 2 min 3 s is 3723 s. Multiplied by 1,000,000 and added to 4, that gives 3723000004,
        // so the fraction is counted in millionths of a second.
        Assert.Equal(3723000004L, Module1.cyg(1, 2, 3, 4L));
        // 2451545 is the Julian day number of 1 January 2000. March 1 comes 31 + 29 days later in
        // that leap year.
        Assert.Equal(2451545U, DayNumber(2000, 1, 1));
        Assert.Equal(2451545U + 60U, DayNumber(2000, 3, 1));
    }

    [Fact]
    public void AnyNegativePartMakesTheWholeDurationNegative()
    {
        // A negative sign on any one part negates the whole magnitude rather than subtracting only
        // that part.
        Assert.Equal(-3723000004L, Module1.cyg(-1, 2, 3, 4L));
        Assert.Equal(-3723000004L, Module1.cyg(1, 2, 3, -4L));
        Assert.Equal(-5000000L, Module1.cyg(0, 0, -5, 0L));
    }

    [Fact]
    public void SpecialValuesAreTheExtremesOfEachRepresentation()
    {
        foreach (long ticks in new[] { long.MinValue, long.MaxValue, long.MaxValue - 1L })
        {
            Assert.True(Module1.cyj((boost.date_time.ba*)&ticks));
        }
        long plain = 0L;
        Assert.False(Module1.cyj((boost.date_time.ba*)&plain));
        foreach (uint day in new[] { 0U, uint.MaxValue, uint.MaxValue - 1U })
        {
            Assert.True(Module1.cyk((boost.date_time.ay*)&day));
        }
        uint ordinary = 2451545U;
        Assert.False(Module1.cyk((boost.date_time.ay*)&ordinary));
    }
}
