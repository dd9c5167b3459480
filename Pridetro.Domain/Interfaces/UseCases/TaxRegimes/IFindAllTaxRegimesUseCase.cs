/*
 * Lists every tax regime in one call, without paging or filtering.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.TaxRegimes;

public interface IFindAllTaxRegimesUseCase
{
    Task<IEnumerable<TaxRegime>> ExecuteAsync(CancellationToken cancellationToken = default);
}
