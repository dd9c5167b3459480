/*
 * Declares school term data access in two listing forms: a paged, filtered query that returns a
 * total count, and an unpaged full list. It also looks up a term by id, finds the active term, and
 * adds, updates or deletes terms.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface ISchoolTermRepository
{
    Task<(IEnumerable<SchoolTerm> SchoolTerms, int TotalCount)> FindAllAsync(
        int page, 
        int pageSize,
        SchoolTermFilter? filter = null,
        CancellationToken cancellationToken = default
    );

    Task<SchoolTerm?> FindByIdAsync(
        int id,
        CancellationToken cancellationToken = default
    );

    Task AddAsync(SchoolTerm schoolTerm, CancellationToken cancellationToken = default);
    void Update(SchoolTerm schoolTerm);
    void Delete(SchoolTerm schoolTerm);
    
    Task<IEnumerable<SchoolTerm>> FindAllListAsync(CancellationToken cancellationToken = default);
    Task<SchoolTerm?> FindActiveAsync(CancellationToken cancellationToken = default);
}
