/*
 * Checks fee prices set per term, education level and fee concept. A created price shows in the
 * paged grid with its level and concept names loaded, and the same term, level and concept cannot
 * be priced twice. An update changes the amount but is refused if it would collide with another
 * existing price. Each test makes its own school term through SchoolTermsTests.CreateAsync, so its
 * prices are the only ones in that term.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class FeePricesTests
{
    // Seeded fee concepts: 1 enrollment, 2 tuition; education levels 1 to 3.
    private const int Enrollment = 1, Tuition = 2;

    [Fact]
    public async Task Created_price_shows_in_the_grid_and_a_duplicate_is_refused()
    {
        var term = await SchoolTermsTests.CreateAsync();
        var create = TestHost.Get<ICreateFeePriceUseCase>();

        // Ids are passed raw; the grid is expected to name level 1 and concept 2 as Preescolar and
        // Colegiatura.
        await create.ExecuteAsync(new FeePrice(term.Id, 1, Tuition, 2750m));

        // Filtering by the new term leaves only this price, so the total is 1.
        var (prices, total) = await TestHost.Get<IFindFeePricesUseCase>().ExecuteAsync(1, 20, new FeePriceFilter { SchoolTermId = term.Id });
        var price = Assert.Single(prices);
        Assert.Equal((1, 2750m, "Preescolar", "Colegiatura"), (total, price.TotalAmount, price.EducationLevel!.Name, price.FeeConcept!.Description));
        // Refused even though the amount differs, because uniqueness is on term, level and
        // concept, not on the amount.
        await Assert.ThrowsAsync<InvalidOperationException>(() => create.ExecuteAsync(new FeePrice(term.Id, 1, Tuition, 100m)));
    }

    [Fact]
    public async Task Update_changes_the_amount_found_by_concept_code_and_refuses_a_duplicate()
    {
        var term = await SchoolTermsTests.CreateAsync();
        await TestHost.Get<ICreateFeePriceUseCase>().ExecuteAsync(new FeePrice(term.Id, 3, Enrollment, 1000m));
        await TestHost.Get<ICreateFeePriceUseCase>().ExecuteAsync(new FeePrice(term.Id, 3, Tuition, 2000m));
        var find = TestHost.Get<IFindFeePriceByConceptCodeUseCase>();
        // Finds the price by the concept's enum code rather than its id; this gives the row to
        // update.
        var tuition = await find.ExecuteAsync(term.Id, 3, FeeConceptCode.Tuition);

        // The term, level and concept stay the same and only the amount changes, so the update
        // must not count the row itself as a duplicate.
        await TestHost.Get<IUpdateFeePriceUseCase>().ExecuteAsync(tuition.Id, new FeePrice(term.Id, 3, Tuition, 2100m));

        Assert.Equal(2100m, (await find.ExecuteAsync(term.Id, 3, FeeConceptCode.Tuition)).TotalAmount);
        // Moving this price to concept 1 would duplicate the enrollment price made above for the
        // same term and level 3, so it is refused.
        await Assert.ThrowsAsync<InvalidOperationException>(() =>
            TestHost.Get<IUpdateFeePriceUseCase>().ExecuteAsync(tuition.Id, new FeePrice(term.Id, 3, Enrollment, 2100m)));
    }
}
