/*
 * Holds optional term, education level, grade and group criteria, each tagged through nameof with
 * its own property name.
 */
using Pridetro.Domain.Attributes;

namespace Pridetro.Domain.Filters;

public class EnrolledStudentFilter
{
    [FilterProperty(nameof(SchoolTermId))]
    public int? SchoolTermId { get; set; }

    [FilterProperty(nameof(EducationLevelId))]
    public int? EducationLevelId { get; set; }

    [FilterProperty(nameof(Grade))]
    public int? Grade { get; set; }

    [FilterProperty(nameof(Group))]
    public string? Group { get; set; }
}
