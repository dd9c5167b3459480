using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

/// <summary>
/// A school year; the id given to the constructor is 0 for a new term and the stored id for an
/// edited one.
/// </summary>
public class SchoolTerm
{
    public int Id { get; private set; }

    public string Name { get; private set; }

    public DateOnly StartAt { get; private set; }
    public DateOnly EndAt { get; private set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    /// <summary>
    /// For materialization; Name is filled afterwards.
    /// </summary>
    private SchoolTerm()
    {
        Name = null!;
    }

    public SchoolTerm(int id, string name, DateOnly startAt, DateOnly endAt)
    {
        Id = id;
        Name = name;
        StartAt = startAt;
        EndAt = endAt;
    }

    public void Update(string name, DateOnly startAt, DateOnly endAt)
    {
        Name = name;
        StartAt = startAt;
        EndAt = endAt;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
