/*
 * Represents the company's identity, tax, address, contact and bank details. Its properties change
 * together only through Update, apart from LogoUrl and the two navigation properties, which have
 * public setters. The parameterless constructor starts every non-nullable string at empty. Update
 * then overwrites all fields in one call and stamps UpdatedAt with Mexico City wall-clock time
 * labeled as UTC.
 */
using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

public class Company
{
    public int Id { get; private set; }

    public string Name { get; private set; }
    public string? LegalName { get; private set; }

    /// <summary>
    /// Tax ID - RFC (Registro Federal de Contributores)
    /// </summary>
    public string? TaxId { get; private set; }

    public int TaxRegimeId { get; private set; }
    public string? Street { get; private set; }
    public int? PostalCodeId { get; private set; }
    public string? PostalCode { get; private set; } 
    public string Neighborhood { get; private set; }
    public string City { get; private set; }
    public string State { get; private set; }
    public string Country { get; private set; }
    public string Phone { get; private set; }
    public string Email { get; private set; }
    public string BankName { get; private set; }
    public string? BankBranch { get; private set; }
    public string BankAccount { get; private set; }

    public string Clabe { get; private set; }

    public string? LogoUrl { get; set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    // Navigation property
    public virtual PostalCode? PostalCodeInfo { get; set; }
    public virtual TaxRegime? TaxRegime { get; set; }

    /// <summary>
    /// Both navigation properties are null after construction, and TaxRegimeId stays at 0.
    /// </summary>
    public Company()
    {
        Name = string.Empty;
        Neighborhood = string.Empty;
        City = string.Empty;
        State = string.Empty;
        Country = string.Empty;
        Phone = string.Empty;
        Email = string.Empty;
        BankName = string.Empty;
        BankAccount = string.Empty;
        Clabe = string.Empty;
        this.PostalCodeInfo = null; // Initialize navigation property
        this.TaxRegime = null!;
    }

    /// <summary>
    /// Every field is replaced, so callers must pass the current value of anything they mean to
    /// keep. For most non-nullable text properties a null argument becomes an empty string; for
    /// example, a null city gives City "". Name, LegalName, TaxId and LogoUrl take the argument
    /// as-is with no such fallback. Street, PostalCode, PostalCodeId and BankBranch keep null as
    /// passed. Id and CreatedAt are not touched.
    /// </summary>
    public void Update(
        string name,
        string legalName,
        string taxId,
        string email,
        string phone,
        string logoUrl,
        string? street,
        int? postalCodeId,
        string? postalCode,
        string? neighborhood,
        string? city,
        string? state,
        string? country,
        string bankName,
        string bankAccount,
        string? bankBranch,
        string clabe,
        int taxRegimeId)
    {
        Name = name;
        LegalName = legalName;
        TaxId = taxId;
        TaxRegimeId = taxRegimeId;
        Street = street;
        PostalCodeId = postalCodeId;
        this.PostalCode = postalCode;
        Neighborhood = neighborhood ?? string.Empty;
        City = city ?? string.Empty;
        State = state ?? string.Empty;
        Country = country ?? string.Empty;
        Phone = phone ?? string.Empty;
        Email = email ?? string.Empty;
        BankName = bankName ?? string.Empty;
        BankBranch = bankBranch;
        BankAccount = bankAccount ?? string.Empty;
        Clabe = clabe ?? string.Empty;
        LogoUrl = logoUrl;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
