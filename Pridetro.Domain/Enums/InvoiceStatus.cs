using System.ComponentModel;

namespace Pridetro.Domain.Enums;

/// <summary>
/// Invoices start Pending; a payment makes them Paid and a withdrawal or cancellation Cancelled.
/// </summary>
public enum InvoiceStatus
{
    [Description("Pendiente")]
    Pending,

    [Description("Pagada")]
    Paid,

    [Description("Cancelada")]
    Cancelled
}
