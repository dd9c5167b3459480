/*
 * Converts StudentStatus values to display texts and back. The static constructor builds both
 * tables a single time from DescriptionAttribute, using the member name when the attribute is
 * absent.
 */
using System.ComponentModel;
using System.Reflection;

namespace Pridetro.Domain.Enums;

public static class StudentStatusExtensions
{
    private static readonly Dictionary<StudentStatus, string> Descriptions = new();
    /// <summary>
    /// Lookups ignore case. When descriptions repeat, the member enumerated last wins the key.
    /// </summary>
    private static readonly Dictionary<string, StudentStatus> DescriptionsToStatus =
        new(StringComparer.OrdinalIgnoreCase);

    static StudentStatusExtensions()
    {
        // Initialize both dictionaries with the descriptions from DescriptionAttribute
        foreach (StudentStatus status in Enum.GetValues(typeof(StudentStatus)))
        {
            var field = typeof(StudentStatus).GetField(status.ToString());
            var descriptionAttr = field?.GetCustomAttribute<DescriptionAttribute>();
            var description = descriptionAttr?.Description ?? status.ToString();
            Descriptions[status] = description;
            DescriptionsToStatus[description] = status;
        }
    }

    /// <summary>
    /// Undefined values such as a cast integer 99 are missing from the table, so ToString supplies
    /// "99".
    /// </summary>
    public static string GetDescription(this StudentStatus status)
    {
        return Descriptions.TryGetValue(status, out var description) ? description : status.ToString();
    }

    /// <summary>
    /// This is an ordinary static method. It returns null for any text not registered, including a
    /// member's name when that member carries a different description.
    /// </summary>
    public static StudentStatus? GetStatusFromDescription(string description)
    {
        return DescriptionsToStatus.TryGetValue(description, out var status) ? status : null;
    }
}
