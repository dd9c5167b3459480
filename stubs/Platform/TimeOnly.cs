// Stand-in for System.TimeOnly and the DateOnly members (net48 has neither; DateOnly is an alias of DateTime).
namespace System;

internal readonly struct TimeOnly(long ticks)
{
    public static TimeOnly MinValue => new(0);
    public long Ticks { get; } = ticks;
}

internal static class DateOnlyMembers
{
    extension(DateTime)
    {
        public static DateTime FromDateTime(DateTime dateTime) => dateTime.Date;
    }

    extension(DateTime date)
    {
        public DateTime ToDateTime(TimeOnly time) => date.Date.AddTicks(time.Ticks);
    }
}
