/*
 * Holds optional criteria for fee prices. It combines the price's own fields, tagged through
 * nameof, with dotted string paths into the related school term, education level and fee concept,
 * such as "FeeConcept.Description".
 */
using Pridetro.Domain.Attributes;

namespace Pridetro.Domain.Filters;

public class FeePriceFilter
{
    [FilterProperty(nameof(Id))]
    public int? Id { get; set; }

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

    [FilterProperty(nameof(FeeConceptId))]
    public int? FeeConceptId { get; set; }

    [FilterProperty("FeeConcept.Description")]
    public string? FeeConceptDescription { get; set; }

    /// <summary>
    /// TotalAmount is a single decimal value, not a range.
    /// </summary>
    [FilterProperty(nameof(TotalAmount))]
    public decimal? TotalAmount { get; set; }

    /// <summary>
    /// CreatedAt and UpdatedAt are DateOnly here, so these criteria carry a calendar day with no
    /// time of day.
    /// </summary>
    [FilterProperty(nameof(CreatedAt))]
    public DateOnly? CreatedAt { get; set; }

    [FilterProperty(nameof(UpdatedAt))]
    public DateOnly? UpdatedAt { get; set; }
}
