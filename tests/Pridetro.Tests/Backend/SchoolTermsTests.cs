/*
 * Exercises the school term use cases against the database. A term with a unique name is created,
 * then looked up through the plain list and through the paged, filtered grid query, updated with a
 * new name and dates, or deleted. CreateAsync is shared with RulesTests, which passes its own
 * dates.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class SchoolTermsTests
{
    /// <summary>
    /// A term of our own, by default in the future so it never overlaps the seeded current term.
    /// </summary>
    internal static Task<SchoolTerm> CreateAsync(DateOnly? start = null, DateOnly? end = null) =>
        TestHost.Get<ICreateSchoolTermUseCase>().ExecuteAsync(
            new SchoolTerm(0, TestHost.Unique("Ciclo "), start ?? new DateOnly(2040, 8, 1), end ?? new DateOnly(2041, 7, 31)));

    [Fact]
    public async Task Created_term_shows_in_the_list_and_the_filtered_grid()
    {
        var term = await CreateAsync();

        Assert.Contains(await TestHost.Get<IFindAllSchoolTermsListUseCase>().ExecuteAsync(), t => t.Id == term.Id);
        // The name is given upper-cased together with the start date and still finds exactly one
        // row, so the name filter ignores case; the unique name keeps other terms out of the
        // total.
        var (terms, total) = await TestHost.Get<IFindAllSchoolTermsUseCase>().ExecuteAsync(1, 20,
            new SchoolTermFilter { Name = term.Name.ToUpper(), StartAt = term.StartAt });
        Assert.Equal(1, total);
        Assert.Equal(term.EndAt, Assert.Single(terms).EndAt);
    }

    [Fact]
    public async Task Update_changes_name_and_dates()
    {
        var term = await CreateAsync();
        var name = TestHost.Unique("Editado ");

        await TestHost.Get<IUpdateSchoolTermUseCase>().ExecuteAsync(new SchoolTerm(term.Id, name, new DateOnly(2041, 9, 1), new DateOnly(2042, 6, 30)));

        // Filtering by Id on a first page of 20 returns just the edited term.
        var stored = (await TestHost.Get<IFindAllSchoolTermsUseCase>().ExecuteAsync(1, 20, new SchoolTermFilter { Id = term.Id })).SchoolTerms.Single();
        Assert.Equal((name, new DateOnly(2041, 9, 1), new DateOnly(2042, 6, 30)), (stored.Name, stored.StartAt, stored.EndAt));
        Assert.NotNull(stored.UpdatedAt);
    }

    [Fact]
    public async Task Delete_removes_the_term()
    {
        var term = await CreateAsync();

        await TestHost.Get<IDeleteSchoolTermUseCase>().ExecuteAsync(term.Id);

        Assert.DoesNotContain(await TestHost.Get<IFindAllSchoolTermsListUseCase>().ExecuteAsync(), t => t.Id == term.Id);
    }
}
