/*
 * Holds optional criteria for student queries covering identity, contact, address, education
 * level, bank reference, status, audit dates and guardian names. Every tagged property except
 * EducationLevelName uses its own name through nameof. IncludeGuardians carries no FilterProperty
 * attribute at all, so it is a plain flag rather than a tagged criterion.
 */
using Pridetro.Domain.Attributes;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;

namespace Pridetro.Domain.Filters;

public class StudentFilter
{
    [FilterProperty(nameof(Id))]
    public int? Id { get; set; }

    [FilterProperty(nameof(EnrollmentNumber))]
    public string? EnrollmentNumber { get; set; }

    [FilterProperty(nameof(FirstName))]
    public string? FirstName { get; set; }

    [FilterProperty(nameof(LastName))]
    public string? LastName { get; set; }

    [FilterProperty(nameof(Grade))]
    public int? Grade { get; set; }

    [FilterProperty(nameof(Group))]
    public string? Group { get; set; }

    [FilterProperty(nameof(Curp))]
    public string? Curp { get; set; }

    [FilterProperty(nameof(Phone))]
    public string? Phone { get; set; }
    
    [FilterProperty(nameof(Email))]
    public string? Email { get; set; }

    [FilterProperty(nameof(BirthDate))]
    public DateOnly? BirthDate { get; set; }
    
    /// <summary>
    /// This class has no property named EducationLevel, so the first nameof resolves to the
    /// EducationLevel entity type imported from Entities, and the expression yields
    /// "EducationLevel.Name". Renaming that entity or its Name property updates this path at
    /// compile time.
    /// </summary>
    [FilterProperty(nameof(EducationLevel) + "." + nameof(EducationLevel.Name))]
    public string? EducationLevelName { get; set; }

    [FilterProperty(nameof(EducationLevelId))]
    public int? EducationLevelId { get; set; }

    [FilterProperty(nameof(Street))]
    public string? Street { get; set; }

    [FilterProperty(nameof(PostalCode))]
    public string? PostalCode { get; set; }

    [FilterProperty(nameof(Neighborhood))]
    public string? Neighborhood { get; set; }

    [FilterProperty(nameof(City))]
    public string? City { get; set; }

    [FilterProperty(nameof(State))]
    public string? State { get; set; }

    [FilterProperty(nameof(Country))]
    public string? Country { get; set; }

    [FilterProperty(nameof(BankReference))]
    public string? BankReference { get; set; }

    [FilterProperty(nameof(Comments))]
    public string? Comments { get; set; }

    /// <summary>
    /// Status takes the enum value and StatusDescription takes text. Such text maps back to a value
    /// through StudentStatusExtensions.GetStatusFromDescription, which ignores case.
    /// </summary>
    [FilterProperty(nameof(Status))]
    public StudentStatus? Status { get; set; }

    [FilterProperty(nameof(StatusDescription))]
    public string? StatusDescription { get; set; }

    [FilterProperty(nameof(CreatedAt))]
    public DateOnly? CreatedAt { get; set; }

    [FilterProperty(nameof(UpdatedAt))]
    public DateOnly? UpdatedAt { get; set; }

    [FilterProperty(nameof(GuardiansFullName))]
    public string? GuardiansFullName { get; set; }

    /// <summary>
    /// Indicates whether to include the student's guardians in the results.
    /// </summary>
    public bool IncludeGuardians { get; set; } = false;
}
