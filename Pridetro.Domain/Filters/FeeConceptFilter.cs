/*
 * Holds optional code, description, active-flag and creation-date criteria for fee concepts.
 * CreatedAt is a DateOnly with no time part.
 */
using Pridetro.Domain.Attributes;

namespace Pridetro.Domain.Filters;

public class FeeConceptFilter
{
    [FilterProperty(nameof(Id))]
    public int? Id { get; set; }

    [FilterProperty(nameof(Code))]
    public string? Code { get; set; }

    [FilterProperty(nameof(Description))]
    public string? Description { get; set; }

    [FilterProperty(nameof(IsActive))]
    public bool? IsActive { get; set; }

    [FilterProperty(nameof(CreatedAt))]
    public DateOnly? CreatedAt { get; set; }
}
