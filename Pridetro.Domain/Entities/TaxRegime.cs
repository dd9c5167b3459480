namespace Pridetro.Domain.Entities;

/// <summary>
/// Seeded catalogue of SAT tax regimes.
/// </summary>
public class TaxRegime
{
    public int Id { get; private set; }

    public string Code { get; private set; }
    public string Name { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    /// <summary>
    /// For materialization; the text fields are filled afterwards.
    /// </summary>
    private TaxRegime()
    {
        Code = null!;
        Name = null!;
    }
}
