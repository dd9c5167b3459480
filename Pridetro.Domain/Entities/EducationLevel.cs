namespace Pridetro.Domain.Entities;

/// <summary>
/// The public constructor sets only the name and the grade cap.
/// </summary>
public class EducationLevel
{
    public int Id { get; private set; }

    public string Name { get; private set; }

    /// <summary>
    /// The maximum number of grades available for this education level
    /// </summary>
    public int MaxGrades { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    public string? SatCode { get; private set; }

    public string? IncorporationCode { get; private set; }

    /// <summary>
    /// For materialization; Name is filled afterwards.
    /// </summary>
    private EducationLevel()
    {
        this.Name = null!;
    }

    public EducationLevel(string name, int maxGrades)
    {
        Name = name;
        MaxGrades = maxGrades;
    }
}
