using Pridetro.Domain.Enums;
using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

/// <summary>
/// A student's enrollment in a school term at a level, grade and group; it starts Active and ends
/// through Withdraw.
/// </summary>
public class Enrollment
{
    public int Id { get; private set; }

    public int StudentId { get; private set; }
    public int SchoolTermId { get; private set; }
    public int EducationLevelId { get; private set; }
    public int Grade { get; private set; }
    public string Group { get; private set; }

    public DateOnly EnrollmentDate { get; private set; }
    public DateOnly? WithdrawalDate { get; private set; }

    public EnrollmentStatus Status { get; private set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    // Navigation properties
    public Student? Student { get; private set; }
    public SchoolTerm? SchoolTerm { get; private set; }
    public EducationLevel? EducationLevel { get; private set; }

    public string StatusDescription => Status.GetDescription();

    /// <summary>
    /// For materialization; Group is filled afterwards.
    /// </summary>
    private Enrollment()
    {
        Group = null!;
    }

    public Enrollment(int studentId, int schoolTermId, int educationLevelId, int grade, string group, DateOnly enrollmentDate)
    {
        StudentId = studentId;
        SchoolTermId = schoolTermId;
        EducationLevelId = educationLevelId;
        Grade = grade;
        Group = group;
        EnrollmentDate = enrollmentDate;
        Status = EnrollmentStatus.Active;
    }

    /// <summary>
    /// Marks the enrollment withdrawn as of today's Mexico City date.
    /// </summary>
    public void Withdraw()
    {
        var now = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
        Status = EnrollmentStatus.Withdrawn;
        WithdrawalDate = DateOnly.FromDateTime(now);
        UpdatedAt = now;
    }
}
