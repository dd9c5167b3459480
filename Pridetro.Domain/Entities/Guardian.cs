using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

/// <summary>
/// A student's guardian. The id passed in is 0 for a new guardian; the student id may stay 0 when the
/// guardian is added through Student.Guardians.
/// </summary>
public class Guardian
{
    public int Id { get; private set; }

    public int StudentId { get; private set; }

    public string FullName { get; private set; }
    public string Relationship { get; private set; }
    public string? Phone { get; private set; }
    public int? OccupationId { get; private set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    // Navigation properties
    public Student? Student { get; private set; }
    public Occupation? Occupation { get; private set; }

    /// <summary>
    /// For materialization; the names are filled afterwards.
    /// </summary>
    private Guardian()
    {
        FullName = null!;
        Relationship = null!;
    }

    public Guardian(int id, int studentId, string fullName, string relationship, string? phone, int? occupationId)
    {
        Id = id;
        StudentId = studentId;
        FullName = fullName;
        Relationship = relationship;
        Phone = phone;
        OccupationId = occupationId;
    }

    public void Update(string fullName, string relationship, string? phone, int? occupationId)
    {
        FullName = fullName;
        Relationship = relationship;
        Phone = phone;
        OccupationId = occupationId;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
