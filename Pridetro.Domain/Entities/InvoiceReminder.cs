namespace Pridetro.Domain.Entities;

/// <summary>
/// Records that a reminder of a type ("Email" or "WhatsApp") was sent for an invoice, so it is not
/// sent twice.
/// </summary>
public class InvoiceReminder
{
    public int Id { get; private set; }

    public int InvoiceId { get; private set; }
    public string ReminderType { get; private set; }
    public DateTime SentAt { get; private set; }

    // Navigation property
    public Invoice? Invoice { get; private set; }

    /// <summary>
    /// For materialization; ReminderType is filled afterwards.
    /// </summary>
    private InvoiceReminder()
    {
        ReminderType = null!;
    }

    public InvoiceReminder(int invoiceId, string reminderType, DateTime sentAt)
    {
        InvoiceId = invoiceId;
        ReminderType = reminderType;
        SentAt = sentAt;
    }
}
