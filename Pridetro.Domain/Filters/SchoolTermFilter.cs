/*
 * Holds optional id, name, start, end and audit-date criteria for school terms. Each is tagged
 * through nameof with its own property name, so renaming a property here changes its path too.
 */
using Pridetro.Domain.Attributes;

namespace Pridetro.Domain.Filters;

public class SchoolTermFilter
{
    [FilterProperty(nameof(Id))]
    public int? Id { get; set; }

    [FilterProperty(nameof(Name))]
    public string? Name { get; set; }

    [FilterProperty(nameof(StartAt))]
    public DateOnly? StartAt { get; set; }

    [FilterProperty(nameof(EndAt))]
    public DateOnly? EndAt { get; set; }

    [FilterProperty(nameof(CreatedAt))]
    public DateOnly? CreatedAt { get; set; }

    [FilterProperty(nameof(UpdatedAt))]
    public DateOnly? UpdatedAt { get; set; }
}
