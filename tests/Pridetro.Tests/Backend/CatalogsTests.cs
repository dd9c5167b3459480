/*
 * Checks the catalog use cases against the test database. Postal codes can share a code but not
 * repeat a neighborhood under it. New occupations and education levels come back from their list
 * use cases. Seeded settings, fee concepts, payment methods and tax regimes read with known
 * values. Each test resolves its use cases from TestHost, and names made here come from
 * TestHost.Unique.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.FeeConcepts;
using Pridetro.Domain.Interfaces.UseCases.Occupations;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;
using Pridetro.Domain.Interfaces.UseCases.Settings;
using Pridetro.Domain.Interfaces.UseCases.TaxRegimes;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class CatalogsTests
{
    [Fact]
    public async Task Added_postal_code_is_found_by_its_code_and_a_repeated_neighborhood_is_refused()
    {
        // The first five characters of a TestHost.Unique string are used as the postal code;
        // Substring throws if that string is shorter than five.
        var code = TestHost.Unique("").Substring(0, 5);
        var create = TestHost.Get<ICreatePostalCodeUseCase>();
        await create.ExecuteAsync(new PostalCode(code, "Colonia Uno", "Tlaquepaque", "Jalisco", "México"));
        // The same code with a second neighborhood is accepted, so the refusal below comes from
        // repeating the code and neighborhood together, not from the code alone.
        await create.ExecuteAsync(new PostalCode(code, "Colonia Dos", "Tlaquepaque", "Jalisco", "México"));

        var found = await TestHost.Get<IFindAllPostalCodesUseCase>().ExecuteAsync(code);

        // Sorting both sides makes the check independent of the order in which the find use case
        // returns rows.
        Assert.Equal(["Colonia Dos", "Colonia Uno"], found.Select(p => p.Neighborhood).OrderBy(n => n));
        await Assert.ThrowsAsync<InvalidOperationException>(() =>
            create.ExecuteAsync(new PostalCode(code, "Colonia Uno", "Tlaquepaque", "Jalisco", "México")));
    }

    [Fact]
    public async Task Added_occupation_and_education_level_are_listed()
    {
        var occupation = await TestHost.Get<ICreateOccupationUseCase>().ExecuteAsync(new Occupation(TestHost.Unique("Oficio ")));
        // The 4 passed here is what comes back as MaxGrades in the list.
        var level = await TestHost.Get<ICreateEducationLevelUseCase>().ExecuteAsync(new EducationLevel(TestHost.Unique("Nivel "), 4));

        // Contains with a predicate rather than an exact list, because the lists also hold seeded
        // rows and rows made by other tests.
        Assert.Contains(await TestHost.Get<IFindAllOccupationsUseCase>().ExecuteAsync(), o => o.Id == occupation.Id && o.Name == occupation.Name);
        Assert.Contains(await TestHost.Get<IFindAllEducationLevelsUseCase>().ExecuteAsync(), l => l.Id == level.Id && l.MaxGrades == 4);
    }

    [Fact]
    public async Task Seeded_settings_fee_concepts_payment_methods_and_tax_regimes_are_read()
    {
        var settings = await TestHost.Get<IFindAllSettingsUseCase>().ExecuteAsync();
        // Single throws if the key is missing or stored twice, so this also checks the setting
        // exists exactly once.
        Assert.Equal("15", settings.Single(s => s.KeyName == "TuitionDueDateDay").ValueText);
        // The same seeded data read by key through the IPridetroSettings service instead of a use
        // case.
        Assert.Equal("03", TestHost.Get<IPridetroSettings>().GetSettingValue("TransferPaymentCodes"));

        // Exactly two fee concepts are expected; sorting by the enum puts EnrollmentFee before
        // Tuition.
        Assert.Equal([FeeConceptCode.EnrollmentFee, FeeConceptCode.Tuition],
            (await TestHost.Get<IFindAllFeeConceptsUseCase>().ExecuteAsync()).Select(c => c.Code).OrderBy(c => c));
        // DisplayName joins the method's code and name with " - ", as this seeded transfer method
        // shows.
        Assert.Contains("03 - Transferencia electrónica", (await TestHost.Get<IFindAllPaymentMethodsUseCase>().ExecuteAsync()).Select(m => m.DisplayName));
        Assert.Contains(await TestHost.Get<IFindAllTaxRegimesUseCase>().ExecuteAsync(), r => r.Code == "603" && r.Name == "Personas Morales con Fines no Lucrativos");
    }
}
