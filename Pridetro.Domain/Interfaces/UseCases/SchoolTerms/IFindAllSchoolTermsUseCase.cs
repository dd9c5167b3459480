/*
 * Pages through school terms and returns a total count; unlike the repository, this method
 * requires the filter instead of making it optional.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

public interface IFindAllSchoolTermsUseCase
{
    Task<(IEnumerable<SchoolTerm> SchoolTerms, int TotalCount)> ExecuteAsync(
        int page, 
        int pageSize, 
        SchoolTermFilter filter,
        CancellationToken cancellationToken = default
    );
}
