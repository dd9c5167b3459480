/*
 * Pages through fee prices with an optional filter, returning the page together with the total
 * count of matches.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.UseCases.FeePrices;

public interface IFindFeePricesUseCase
{
    Task<(IEnumerable<FeePrice> FeePrices, int TotalCount)> ExecuteAsync(
        int page,
        int pageSize,
        FeePriceFilter? filter = null,
        CancellationToken cancellationToken = default
    );
}
