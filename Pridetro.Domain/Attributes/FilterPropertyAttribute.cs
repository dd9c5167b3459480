namespace Pridetro.Domain.Attributes;

/// <summary>
/// Names the entity property, or dotted navigation path, that a filter property narrows.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class FilterPropertyAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}
