namespace Pridetro.Domain.Entities;

/// <summary>
/// One catalogue row per code and neighborhood pair, with the city, state and country it lies in.
/// </summary>
public class PostalCode
{
    public int Id { get; private set; }

    public string Code { get; private set; }
    public string Neighborhood { get; private set; }
    public string City { get; private set; }
    public string State { get; private set; }
    public string Country { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    /// <summary>
    /// For materialization; the text fields are filled afterwards.
    /// </summary>
    private PostalCode()
    {
        Code = null!;
        Neighborhood = null!;
        City = null!;
        State = null!;
        Country = null!;
    }

    public PostalCode(string code, string neighborhood, string city, string state, string country)
    {
        Code = code;
        Neighborhood = neighborhood;
        City = city;
        State = state;
        Country = country;
    }
}
