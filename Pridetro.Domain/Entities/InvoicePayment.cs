namespace Pridetro.Domain.Entities;

/// <summary>
/// A payment of one invoice; the reference combines the method code with card or account digits.
/// </summary>
public class InvoicePayment
{
    public int Id { get; private set; }

    public int InvoiceId { get; private set; }
    public DateOnly PaymentDate { get; private set; }
    public decimal AmountPaid { get; private set; }
    public int PaymentMethodId { get; private set; }
    public string? Reference { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    // Navigation properties
    public Invoice? Invoice { get; private set; }
    public PaymentMethod? PaymentMethod { get; private set; }

    /// <summary>
    /// For materialization.
    /// </summary>
    private InvoicePayment()
    {
    }

    public InvoicePayment(int invoiceId, DateOnly paymentDate, decimal amountPaid, int paymentMethodId, string? reference)
    {
        InvoiceId = invoiceId;
        PaymentDate = paymentDate;
        AmountPaid = amountPaid;
        PaymentMethodId = paymentMethodId;
        Reference = reference;
    }
}
