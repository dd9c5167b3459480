/*
 * Checks that updating the principal company stores a new phone and tax regime, and that the
 * regime and postal-code data load with it on the next read. The original values are then written
 * back. Copy builds a fresh Company through Update with every field of the source except the phone
 * and the tax regime id, since the update use case receives a whole entity.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.Companies;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class CompanyTests
{
    private static Company Copy(Company c, string phone, int taxRegimeId)
    {
        var copy = new Company();
        copy.Update(c.Name, c.LegalName, c.TaxId, c.Email, phone, c.LogoUrl, c.Street, c.PostalCodeId, c.PostalCode, c.Neighborhood,
            c.City, c.State, c.Country, c.BankName, c.BankAccount, c.BankBranch, c.Clabe, taxRegimeId);
        return copy;
    }

    [Fact]
    public async Task Update_changes_the_principal_company_with_its_tax_regime()
    {
        var get = TestHost.Get<IGetCompanyPrincipalUseCase>();
        // The seeded principal company is read first; these values are what the finally block
        // writes back.
        var original = await get.ExecuteAsync();
        Assert.Equal("Colegio Pridetro", original.Name);
        try
        {
            // Tax regime id 1 is expected to read back with code 601.
            await TestHost.Get<IUpdateCompanyUseCase>().ExecuteAsync(original.Id, Copy(original, "3399887766", 1));

            var updated = await get.ExecuteAsync();
            // Clabe is passed through Copy unchanged, so it must still equal the original value.
            Assert.Equal(("3399887766", "601", original.Clabe), (updated.Phone, updated.TaxRegime!.Code, updated.Clabe));
            // The neighborhood comes from the postal-code row the company points to, which is
            // loaded along with it.
            Assert.Equal("Centro", updated.PostalCodeInfo!.Neighborhood);
        }
        finally
        {
            // Runs even when an assertion fails, so the shared principal company is left as it was
            // found for other tests that read it.
            await TestHost.Get<IUpdateCompanyUseCase>().ExecuteAsync(original.Id, Copy(original, original.Phone, original.TaxRegimeId));
        }
    }
}
