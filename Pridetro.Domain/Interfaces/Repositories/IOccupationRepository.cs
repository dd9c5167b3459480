/*
 * Declares occupation storage: adding an occupation, and listing all of them without paging or a
 * filter.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IOccupationRepository
{
    Task AddAsync(Occupation occupation, CancellationToken cancellationToken = default);
    
    Task<IEnumerable<Occupation>> FindAllAsync(CancellationToken cancellationToken = default);
}
