namespace Pridetro.Domain.Helpers;

/// <summary>
/// Converts between Mexico City wall time and UTC for database queries and timestamps.
/// </summary>
public static class TimeZoneHelper
{
    // PostgreSQL timezone for Mexico City (UTC-6 or UTC-5 depending on DST)
    private static readonly TimeZoneInfo DbTimeZone = TimeZoneInfo.FindSystemTimeZoneById("America/Mexico_City");

    /// <summary>
    /// Converts a target date to its UTC start and end range based on Mexico City timezone.
    /// </summary>
    public static (DateTime UtcStart, DateTime UtcEnd) GetUtcDayRange(this DateOnly targetDate)
    {
        // Start exactly at midnight Mexico City time, then convert to UTC
        var localStart = targetDate.ToDateTime(TimeOnly.MinValue);
        // The local start has Kind Unspecified, which ConvertTimeToUtc accepts and treats as
        // Mexico City time.
        var utcStart = TimeZoneInfo.ConvertTimeToUtc(localStart, DbTimeZone);
        // End is exclusive; a query should use start <= t < end.
        var utcEnd = utcStart.AddDays(1);

        return (utcStart, utcEnd);
    }

    public static DateTime GetCurrentMexicoCityTimeAsUtc()
    {
        // The result is Mexico City wall-clock time, not real UTC.
        var mexicoNow = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, DbTimeZone);
        // Relabels local time as Utc so it can be stored in UTC-typed columns; the stored value is
        // shifted by the zone offset.
        return DateTime.SpecifyKind(mexicoNow, DateTimeKind.Utc);
    }
}
