/*
 * Holds the amount charged for one fee concept in one school term and education level. The public
 * constructor fills the triple and TotalAmount for a new row. Update overwrites all four at once
 * and stamps UpdatedAt through TimeZoneHelper.
 */
using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

/// <summary>
/// The price of one fee concept for one school term and education level.
/// </summary>
public class FeePrice
{
    public int Id { get; private set; }

    public int SchoolTermId { get; private set; }
    public int EducationLevelId { get; private set; }
    public int FeeConceptId { get; private set; }

    public decimal TotalAmount { get; private set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    // Navigation properties
    public SchoolTerm? SchoolTerm { get; private set; }
    public EducationLevel? EducationLevel { get; private set; }
    public FeeConcept? FeeConcept { get; private set; }

    /// <summary>
    /// For materialization.
    /// </summary>
    private FeePrice()
    {
    }

    /// <summary>
    /// Leaves Id at 0 and both timestamps null.
    /// </summary>
    public FeePrice(int schoolTermId, int educationLevelId, int feeConceptId, decimal totalAmount)
    {
        SchoolTermId = schoolTermId;
        EducationLevelId = educationLevelId;
        FeeConceptId = feeConceptId;
        TotalAmount = totalAmount;
    }

    /// <summary>
    /// Because the triple itself can change, a duplicate check before saving has to pass this
    /// price's id as excludeId, or it matches itself.
    /// </summary>
    public void Update(int schoolTermId, int educationLevelId, int feeConceptId, decimal totalAmount)
    {
        SchoolTermId = schoolTermId;
        EducationLevelId = educationLevelId;
        FeeConceptId = feeConceptId;
        TotalAmount = totalAmount;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
