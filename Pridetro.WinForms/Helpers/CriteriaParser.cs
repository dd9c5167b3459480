/*
 * Builds a filter object from a grid criteria tree. Parse maps attribute names to properties, then
 * Apply walks the tree and hands each property-value leaf to Set, which converts the value and
 * assigns it. Other leaf shapes and unmatched names are ignored, leaving those properties at their
 * defaults.
 */
using System.Globalization;
using System.Reflection;
using DevExpress.Data.Filtering;
using Pridetro.Domain.Attributes;

namespace Pridetro.WinForms.Helpers;

/// <summary>
/// Turns the grid's filter criteria into a filter object: each criteria property goes to the filter
/// property whose FilterPropertyAttribute names it, converted to that property's type.
/// </summary>
public static class CriteriaParser
{
    public static TFilter Parse<TFilter>(CriteriaOperator criteria) where TFilter : new()
    {
        var filter = new TFilter();
        // Keys match without regard to case, so criteria on "fullname" reach the property tagged
        // "FullName"; two properties tagged with the same name make ToDictionary throw.
        var properties = typeof(TFilter).GetProperties()
            .Select(p => (Property: p, Attribute: p.GetCustomAttribute<FilterPropertyAttribute>()))
            .Where(p => p.Attribute != null)
            .ToDictionary(p => p.Attribute!.Name, p => p.Property, StringComparer.OrdinalIgnoreCase);

        Apply(criteria, filter, properties);
        return filter;
    }

    private static void Apply(CriteriaOperator? criteria, object filter, Dictionary<string, PropertyInfo> properties)
    {
        switch (criteria)
        {
            case GroupOperator group:
                foreach (var operand in group.Operands)
                    Apply(operand, filter, properties);
                break;
            // The operator type is not read, so [Grade] > 3 and [Grade] = 3 both set Grade to 3; a
            // later leaf on the same name overwrites an earlier one.
            case BinaryOperator { LeftOperand: OperandProperty property, RightOperand: OperandValue value }:
                Set(filter, properties, property.PropertyName, value.Value);
                break;
            case FunctionOperator { Operands: [OperandProperty property, OperandValue value, ..] }:
                Set(filter, properties, property.PropertyName, value.Value);
                break;
        }
    }

    private static void Set(object filter, Dictionary<string, PropertyInfo> properties, string name, object? value)
    {
        if (value == null || !properties.TryGetValue(name, out var property))
            return;

        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        try
        {
            // Enum strings are parsed by name ignoring case, other enum values by number;
            // everything else goes through ChangeType, turning "3" into 3 for an int property.
            var converted = type.IsEnum
                ? value is string text ? Enum.Parse(type, text, true) : Enum.ToObject(type, value)
                : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            property.SetValue(filter, converted);
        }
        catch (Exception ex) when (ex is FormatException or InvalidCastException or ArgumentException or OverflowException)
        {
            // A typed value that does not fit the property's type narrows nothing.
        }
    }
}
