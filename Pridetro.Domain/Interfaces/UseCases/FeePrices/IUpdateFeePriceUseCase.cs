/*
 * Updates the fee price with the given id, using the values of a supplied FeePrice.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.FeePrices;

public interface IUpdateFeePriceUseCase
{
    Task ExecuteAsync(int feePriceId, FeePrice feePrice, CancellationToken cancellationToken = default);
}
