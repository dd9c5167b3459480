/*
 * Read-only year and month pair, set once by the constructor without validation.
 */
namespace Pridetro.Domain.Models;

public class MonthPeriod
{
    public int Year { get; }
    public int Month { get; }

    public MonthPeriod(int year, int month)
    {
        Year = year;
        Month = month;
    }
}
