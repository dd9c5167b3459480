/*
 * One name per row; the public constructor creates a new occupation with Id still 0, and the
 * private one serves materialization.
 */
namespace Pridetro.Domain.Entities;

/// <summary>
/// Catalogue of guardians' occupations.
/// </summary>
public class Occupation
{
    public int Id { get; private set; }

    public string Name { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    private Occupation()
    {
        Name = null!;
    }

    public Occupation(string name)
    {
        Name = name;
    }
}
