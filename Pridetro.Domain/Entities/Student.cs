/*
 * Holds a student's identity, academic placement, address, contacts, scholarship and status, with
 * computed texts for display. The constructor copies its arguments as given, leaves Status at the
 * enum default, Active, and leaves both timestamps null. Update rewrites every editable field at
 * once, Status included, but leaves EnrollmentNumber alone. SetEnrollmentNumber, SetStatus and
 * UpdateAcademicInfo each change a narrow slice. Every mutator except SetEnrollmentNumber stamps
 * UpdatedAt through TimeZoneHelper.
 */
using Pridetro.Domain.Enums;
using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

/// <summary>
/// The enrollment number is assigned by SetEnrollmentNumber when the student is created; the
/// computed name and status texts are what the grids show.
/// </summary>
public class Student
{
    public int Id { get; private set; }

    public string EnrollmentNumber { get; private set; }
    public string FirstName { get; private set; }
    public string LastName { get; private set; }
    public string? Curp { get; private set; }
    public DateOnly BirthDate { get; private set; }

    public int EducationLevelId { get; private set; }
    public int Grade { get; private set; }
    public string Group { get; private set; }

    public string Street { get; private set; }
    /// <summary>
    /// Both the catalogue id and copies of its text fields are kept; the constructor and Update set
    /// the id and the copies in one call, from the caller's values.
    /// </summary>
    public int PostalCodeId { get; private set; }
    public string PostalCode { get; private set; }
    public string? Neighborhood { get; private set; }
    public string City { get; private set; }
    public string State { get; private set; }
    public string Country { get; private set; }

    public string? BankReference { get; private set; }
    public string? Phone { get; private set; }
    public string? Email { get; private set; }

    /// <summary>
    /// Stored apart from ScholarshipPercentage, but the constructor and Update always write both
    /// together.
    /// </summary>
    public bool HasScholarship { get; private set; }

    /// <summary>
    /// Percentage scale: 25 means 25%.
    /// </summary>
    public decimal ScholarshipPercentage { get; private set; }

    /// <summary>
    /// Not a constructor parameter, so a new student keeps the default, Active; later changes come
    /// only through Update or SetStatus.
    /// </summary>
    public StudentStatus Status { get; private set; }
    public string? Comments { get; private set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    // Navigation properties
    public EducationLevel? EducationLevel { get; private set; }
    public PostalCode? PostalCodeInfo { get; private set; }
    /// <summary>
    /// The only navigation with a public setter, so a BillingDetail can be attached to the student
    /// and saved along with it.
    /// </summary>
    public BillingDetail? BillingDetail { get; set; }
    /// <summary>
    /// Starts empty, so GuardiansFullName yields an empty string instead of failing when no
    /// guardians were loaded or added.
    /// </summary>
    public ICollection<Guardian> Guardians { get; private set; } = new List<Guardian>();
    public ICollection<StudentRelation> StudentRelations { get; private set; } = new List<StudentRelation>();

    /// <summary>
    /// One space between the names: "Ana" and "López" give "Ana López".
    /// </summary>
    public string FullName => $"{FirstName} {LastName}";

    /// <summary>
    /// Guardians' names joined by commas; empty when the guardians were not loaded.
    /// </summary>
    public string GuardiansFullName => string.Join(", ", Guardians.Select(g => g.FullName));

    public string StatusDescription => Status.GetDescription();

    /// <summary>
    /// Enrollment number and full name, e.g. "2403150007 - Ana López".
    /// </summary>
    public string GeneralInfo => $"{EnrollmentNumber} - {FullName}";

    /// <summary>
    /// For materialization; the text fields are filled afterwards.
    /// </summary>
    private Student()
    {
        EnrollmentNumber = null!;
        FirstName = null!;
        LastName = null!;
        Group = null!;
        Street = null!;
        PostalCode = null!;
        City = null!;
        State = null!;
        Country = null!;
    }

    /// <summary>
    /// Copies the arguments as given with no checks; Id stays 0, and CreatedAt and UpdatedAt stay
    /// null.
    /// </summary>
    public Student(
        string enrollmentNumber,
        string firstName,
        string lastName,
        string? curp,
        DateOnly birthDate,
        int educationLevelId,
        int grade,
        string group,
        string street,
        int postalCodeId,
        string postalCode,
        string? neighborhood,
        string city,
        string state,
        string country,
        string? bankReference,
        string? phone,
        string? email,
        string? comments,
        bool hasScholarship,
        decimal scholarshipPercentage)
    {
        EnrollmentNumber = enrollmentNumber;
        FirstName = firstName;
        LastName = lastName;
        Curp = curp;
        BirthDate = birthDate;
        EducationLevelId = educationLevelId;
        Grade = grade;
        Group = group;
        Street = street;
        PostalCodeId = postalCodeId;
        PostalCode = postalCode;
        Neighborhood = neighborhood;
        City = city;
        State = state;
        Country = country;
        BankReference = bankReference;
        Phone = phone;
        Email = email;
        Comments = comments;
        HasScholarship = hasScholarship;
        ScholarshipPercentage = scholarshipPercentage;
    }

    /// <summary>
    /// Takes no enrollment number, so editing a student can never change it; every other settable
    /// field, Status included, is replaced.
    /// </summary>
    public void Update(
        string firstName,
        string lastName,
        string? curp,
        DateOnly birthDate,
        int educationLevelId,
        int grade,
        string group,
        string street,
        int postalCodeId,
        string postalCode,
        string? neighborhood,
        string city,
        string state,
        string country,
        string? bankReference,
        string? phone,
        string? email,
        StudentStatus status,
        string? comments,
        bool hasScholarship,
        decimal scholarshipPercentage)
    {
        FirstName = firstName;
        LastName = lastName;
        Curp = curp;
        BirthDate = birthDate;
        EducationLevelId = educationLevelId;
        Grade = grade;
        Group = group;
        Street = street;
        PostalCodeId = postalCodeId;
        PostalCode = postalCode;
        Neighborhood = neighborhood;
        City = city;
        State = state;
        Country = country;
        BankReference = bankReference;
        Phone = phone;
        Email = email;
        Status = status;
        Comments = comments;
        HasScholarship = hasScholarship;
        ScholarshipPercentage = scholarshipPercentage;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }

    /// <summary>
    /// Unlike the other mutators, it leaves UpdatedAt as it was.
    /// </summary>
    public void SetEnrollmentNumber(string enrollmentNumber)
    {
        EnrollmentNumber = enrollmentNumber;
    }

    /// <summary>
    /// Changes only Status, unlike Update, which needs every field to be passed again.
    /// </summary>
    public void SetStatus(StudentStatus status)
    {
        Status = status;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }

    /// <summary>
    /// Copies the level, grade and group of a new enrollment onto the student.
    /// </summary>
    public void UpdateAcademicInfo(int educationLevelId, int grade, string group)
    {
        // Status, scholarship and address stay as they are; only the placement moves to the new
        // enrollment's values.
        EducationLevelId = educationLevelId;
        Grade = grade;
        Group = group;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
