namespace Pridetro.Domain.Entities;

/// <summary>
/// One key-value setting; the rows are seeded and only read.
/// </summary>
public class Setting
{
    public int Id { get; private set; }

    public string KeyName { get; private set; }
    public string? ValueText { get; private set; }

    /// <summary>
    /// For materialization; KeyName is filled afterwards.
    /// </summary>
    private Setting()
    {
        KeyName = null!;
    }
}
