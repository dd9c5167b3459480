/*
 * Returns the full school term list from FindAllListAsync, without paging, through a unit of work
 * created for each call and disposed when the method returns. FindAllSchoolTermsUseCase is the
 * paged counterpart.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.Application.UseCases.SchoolTerms;

public class FindAllSchoolTermsListUseCase : IFindAllSchoolTermsListUseCase
{
    private readonly IUnitOfWorkFactory _uowFactory;

    public FindAllSchoolTermsListUseCase(IUnitOfWorkFactory uowFactory)
    {
        _uowFactory = uowFactory;
    }

    public async Task<IEnumerable<SchoolTerm>> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        using var uow = _uowFactory.Create();
        return await uow.SchoolTerms.FindAllListAsync(cancellationToken);
    }
}
