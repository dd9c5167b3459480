namespace Pridetro.Domain.Entities;

/// <summary>
/// Seeded catalogue of payment methods (cash, card, transfer); PaymentDescriptor is the word used
/// in payment references.
/// </summary>
public class PaymentMethod
{
    public int Id { get; private set; }

    public string Code { get; private set; }
    public string Name { get; private set; }
    public string PaymentDescriptor { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    public string DisplayName => $"{Code} - {Name}";

    /// <summary>
    /// For materialization; the text fields are filled afterwards.
    /// </summary>
    private PaymentMethod()
    {
        Code = null!;
        Name = null!;
        PaymentDescriptor = null!;
    }
}
