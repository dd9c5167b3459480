/*
 * Maps each EnrollmentStatus value to a display text and back. The static constructor builds both
 * lookup tables once, using each member's DescriptionAttribute, or the member's name when it has
 * none.
 */
using System.ComponentModel;
using System.Reflection;

namespace Pridetro.Domain.Enums;

public static class EnrollmentStatusExtensions
{
    private static readonly Dictionary<EnrollmentStatus, string> Descriptions = new();
    /// <summary>
    /// The reverse lookup ignores case. If two members share a description, the one enumerated
    /// later overwrites the earlier one here.
    /// </summary>
    private static readonly Dictionary<string, EnrollmentStatus> DescriptionsToStatus =
        new(StringComparer.OrdinalIgnoreCase);

    static EnrollmentStatusExtensions()
    {
        // Initialize both dictionaries with the descriptions from DescriptionAttribute
        foreach (EnrollmentStatus status in Enum.GetValues(typeof(EnrollmentStatus)))
        {
            var field = typeof(EnrollmentStatus).GetField(status.ToString());
            var descriptionAttr = field?.GetCustomAttribute<DescriptionAttribute>();
            var description = descriptionAttr?.Description ?? status.ToString();
            Descriptions[status] = description;
            DescriptionsToStatus[description] = status;
        }
    }

    /// <summary>
    /// A value outside the declared members, such as a cast integer 99, is absent from the table
    /// and falls back to ToString, which yields "99".
    /// </summary>
    public static string GetDescription(this EnrollmentStatus status)
    {
        return Descriptions.TryGetValue(status, out var description) ? description : status.ToString();
    }

    /// <summary>
    /// This is a plain static method, not an extension. It returns null for unknown text, and also
    /// for a member's own name whenever that member has a different description.
    /// </summary>
    public static EnrollmentStatus? GetStatusFromDescription(string description)
    {
        return DescriptionsToStatus.TryGetValue(description, out var status) ? status : null;
    }
}
