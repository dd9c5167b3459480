using Pridetro.Domain.Attributes;

namespace Pridetro.Domain.Filters;

/// <summary>
/// SchoolTermId is nullable in type even though the report requires it, so callers must check it.
/// </summary>
public class MonthlyPaymentsReportFilter
{
    /// <summary>
    /// Provides a filter to filter monthly payment reports by school term.
    /// This is a required parameter.
    /// </summary>
    [FilterProperty(nameof(SchoolTermId))]
    public int? SchoolTermId { get; set; }

    /// <summary>
    /// Provides a filter to filter monthly payment reports by education level.
    /// This is an optional parameter.
    /// </summary>
    [FilterProperty(nameof(EducationLevelId))]
    public int? EducationLevelId { get; set; }

    /// <summary>
    /// Provides a filter to filter monthly payment reports by grade.
    /// This is an optional parameter.
    /// </summary>
    [FilterProperty(nameof(Grade))]
    public int? Grade { get; set; }

    /// <summary>
    /// Provides a filter to filter monthly payment reports by group.
    /// This is an optional parameter.
    /// </summary>
    [FilterProperty(nameof(Group))]
    public string? Group { get; set; }
}
