namespace Pridetro.Domain.Entities;

/// <summary>
/// A kind of charge, such as enrollment or tuition, identified by its code; the catalogue is
/// seeded and only read.
/// </summary>
public class FeeConcept
{
    public int Id { get; private set; }

    public string Code { get; private set; }
    public string Description { get; private set; }
    public bool IsActive { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    /// <summary>
    /// For materialization; the text fields are filled afterwards.
    /// </summary>
    private FeeConcept()
    {
        Code = null!;
        Description = null!;
    }
}
