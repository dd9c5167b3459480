/*
 * Carries a start and end date. Both are non-nullable, so an unset one is DateOnly.MinValue rather
 * than null.
 */
using Pridetro.Domain.Attributes;

namespace Pridetro.Domain.Filters;

public class DateRangeFilter
{
    [FilterProperty(nameof(StartDate))]
    public DateOnly StartDate { get; set; }

    [FilterProperty(nameof(EndDate))]
    public DateOnly EndDate { get; set; }
}
