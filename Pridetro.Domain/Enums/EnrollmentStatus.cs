using System.ComponentModel;

namespace Pridetro.Domain.Enums;

/// <summary>
/// Stored by member name; Active comes first because it is also the column's default.
/// </summary>
public enum EnrollmentStatus
{
    [Description("Activa")]
    Active,

    [Description("Baja")]
    Withdrawn
}
