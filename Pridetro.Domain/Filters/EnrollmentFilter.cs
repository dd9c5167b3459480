/*
 * Holds optional criteria for enrollment queries, each tagged with a FilterProperty path. Fields
 * of the enrollment itself use nameof. Fields reached through related objects use dotted strings
 * such as "Student.FirstName" or "SchoolTerm.Name". Because nameof resolves to this class's own
 * property, renaming a property here also renames its path.
 */
using Pridetro.Domain.Attributes;
using Pridetro.Domain.Enums;

namespace Pridetro.Domain.Filters;

public class EnrollmentFilter
{
    [FilterProperty(nameof(Id))]
    public int? Id { get; set; }

    [FilterProperty(nameof(StudentId))]
    public int? StudentId { get; set; }

    /// <summary>
    /// These dotted paths are literal strings, so renaming the student's properties elsewhere
    /// leaves them unchanged.
    /// </summary>
    [FilterProperty("Student.EnrollmentNumber")]
    public string? StudentEnrollmentNumber { get; set; }

    [FilterProperty("Student.FirstName")]
    public string? StudentFirstName { get; set; }

    [FilterProperty("Student.LastName")]
    public string? StudentLastName { get; set; }

    [FilterProperty("Student.FullName")]
    public string? StudentFullName { get; set; }

    [FilterProperty(nameof(SchoolTermId))]
    public int? SchoolTermId { get; set; }

    [FilterProperty("SchoolTerm.Name")]
    public string? SchoolTermName { get; set; }

    [FilterProperty("SchoolTerm.StartAt")]
    public DateOnly? SchoolTermStartAt { get; set; }

    [FilterProperty("SchoolTerm.EndAt")]
    public DateOnly? SchoolTermEndAt { get; set; }

    [FilterProperty(nameof(EducationLevelId))]
    public int? EducationLevelId { get; set; }

    [FilterProperty("EducationLevel.Name")]
    public string? EducationLevelName { get; set; }

    [FilterProperty(nameof(Grade))]
    public int? Grade { get; set; }

    [FilterProperty(nameof(Group))]
    public string? Group { get; set; }

    [FilterProperty(nameof(EnrollmentDate))]
    public DateOnly? EnrollmentDate { get; set; }

    [FilterProperty(nameof(WithdrawalDate))]
    public DateOnly? WithdrawalDate { get; set; }

    /// <summary>
    /// Status takes the enum value, while StatusDescription below takes display text under its own
    /// separate path.
    /// </summary>
    [FilterProperty(nameof(Status))]
    public EnrollmentStatus? Status { get; set; }

    [FilterProperty(nameof(StatusDescription))]
    public string? StatusDescription { get; set; }

    [FilterProperty(nameof(CreatedAt))]
    public DateOnly? CreatedAt { get; set; }

    [FilterProperty(nameof(UpdatedAt))]
    public DateOnly? UpdatedAt { get; set; }
}
