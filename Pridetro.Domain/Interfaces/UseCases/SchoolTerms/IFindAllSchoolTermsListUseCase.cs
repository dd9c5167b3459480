/*
 * Lists every school term unpaged, unlike the paged IFindAllSchoolTermsUseCase.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

public interface IFindAllSchoolTermsListUseCase
{
    Task<IEnumerable<SchoolTerm>> ExecuteAsync(CancellationToken cancellationToken = default);
}
