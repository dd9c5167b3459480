using System.ComponentModel;

namespace Pridetro.Domain.Enums;

/// <summary>
/// Stored by member name; Active comes first because it is also the column's default.
/// </summary>
public enum StudentStatus
{
    [Description("Activo")]
    Active,

    [Description("Inactivo")]
    Inactive
}
