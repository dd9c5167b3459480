/*
 * Returns one page of school terms and the total count of matches. Page, page size and the
 * optional filter are passed to the repository of a unit of work created for this call. The using
 * declaration disposes that unit of work after the awaited query finishes.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.Application.UseCases.SchoolTerms;

public class FindAllSchoolTermsUseCase : IFindAllSchoolTermsUseCase
{
    private readonly IUnitOfWorkFactory _uowFactory;

    public FindAllSchoolTermsUseCase(IUnitOfWorkFactory uowFactory)
    {
        _uowFactory = uowFactory;
    }

    public async Task<(IEnumerable<SchoolTerm> SchoolTerms, int TotalCount)> ExecuteAsync(
        int page,
        int pageSize,
        SchoolTermFilter? filter = null,
        CancellationToken cancellationToken = default)
    {
        using var uow = _uowFactory.Create();
        return await uow.SchoolTerms.FindAllAsync(page, pageSize, filter, cancellationToken);
    }
}
