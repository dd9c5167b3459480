/*
 * Holds a student's billing data (tax ID, legal name and address) and sets it all at once through
 * the constructor or Update. Both write the same fields, except that only the constructor sets
 * StudentId and only Update stamps UpdatedAt.
 */
using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

public class BillingDetail
{
    public int Id { get; set; }

    public int StudentId { get; set; }

    public bool UseForReceipt { get; set; }

    public string TaxId { get; set; } = string.Empty;
    public string? LegalName { get; set; }
    public string? Street { get; set; } = string.Empty;
    public int PostalCodeId { get; set; }

    public string PostalCode { get; set; } = string.Empty;
    public string? Neighborhood { get; set; }
    public string City { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
    public string Country { get; set; } = string.Empty;

    public DateTime? CreatedAt { get; set; }
    public DateTime? UpdatedAt { get; set; }

    // Navigation property
    public Student? Student { get; set; } 

    public PostalCode? PostalCodeInfo { get; set; }

    public BillingDetail()
    {
    }

    /// <summary>
    /// CreatedAt and UpdatedAt stay null and Id stays 0 here. PostalCodeId and the PostalCode text
    /// are stored as given, with no check that they refer to the same code.
    /// </summary>
    public BillingDetail(int studentId, bool useForReceipt, string taxId, string street, int postalCodeId, string postalCode, string city, string state, string country, string? legalName = null, string? neighborhood = null)
    {
        StudentId = studentId;
        UseForReceipt = useForReceipt;
        TaxId = taxId;
        Street = street;
        PostalCodeId = postalCodeId;
        PostalCode = postalCode;
        City = city;
        State = state;
        Country = country;
        LegalName = legalName;
        Neighborhood = neighborhood;
    }

    /// <summary>
    /// Every field is overwritten, so omitting legalName or neighborhood clears them to null rather
    /// than keeping their old values. StudentId is left as it was.
    /// </summary>
    public void Update(bool useForReceipt, string taxId, string street, int postalCodeId, string postalCode, string city, string state, string country, string? legalName = null, string? neighborhood = null)
    {
        UseForReceipt = useForReceipt;
        TaxId = taxId;
        Street = street;
        PostalCodeId = postalCodeId;
        PostalCode = postalCode;
        City = city;
        State = state;
        Country = country;
        LegalName = legalName;
        Neighborhood = neighborhood;
        // TimeZoneHelper converts UtcNow to Mexico City wall-clock time and only relabels it as
        // DateTimeKind.Utc, so UpdatedAt holds local Mexico City time.
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
