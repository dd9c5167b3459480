/*
 * Declares a read of every tax regime, with no paging or filter.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface ITaxRegimeRepository
{
    Task<IEnumerable<TaxRegime>> FindAllAsync(CancellationToken cancellationToken = default);
}
