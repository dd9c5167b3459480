/*
 * Turns InvoiceStatus values into display texts and back. The static constructor fills both tables
 * once from each member's DescriptionAttribute, falling back to the member name.
 */
using System.ComponentModel;
using System.Reflection;

namespace Pridetro.Domain.Enums;

public static class InvoiceStatusExtensions
{
    private static readonly Dictionary<InvoiceStatus, string> Descriptions = new();
    /// <summary>
    /// Keys compare case-insensitively. A description shared by two members ends up pointing at
    /// whichever is enumerated last.
    /// </summary>
    private static readonly Dictionary<string, InvoiceStatus> DescriptionsToStatus =
        new(StringComparer.OrdinalIgnoreCase);

    static InvoiceStatusExtensions()
    {
        // Initialize both dictionaries with the descriptions from DescriptionAttribute
        foreach (InvoiceStatus status in Enum.GetValues(typeof(InvoiceStatus)))
        {
            var field = typeof(InvoiceStatus).GetField(status.ToString());
            var descriptionAttr = field?.GetCustomAttribute<DescriptionAttribute>();
            var description = descriptionAttr?.Description ?? status.ToString();
            Descriptions[status] = description;
            DescriptionsToStatus[description] = status;
        }
    }

    /// <summary>
    /// An undefined value, for example a cast integer 99, is not in the table and falls back to
    /// ToString, giving "99".
    /// </summary>
    public static string GetDescription(this InvoiceStatus status)
    {
        return Descriptions.TryGetValue(status, out var description) ? description : status.ToString();
    }

    /// <summary>
    /// This is not an extension method. Unknown text gives null, as does a member's name when its
    /// description differs from that name.
    /// </summary>
    public static InvoiceStatus? GetStatusFromDescription(string description)
    {
        return DescriptionsToStatus.TryGetValue(description, out var status) ? status : null;
    }
}
