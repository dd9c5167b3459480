/*
 * Creates a fee price from a supplied FeePrice and returns no result.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.FeePrices;

public interface ICreateFeePriceUseCase
{
    Task ExecuteAsync(FeePrice feePrice, CancellationToken cancellationToken = default);
}
