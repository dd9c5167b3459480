/*
 * Resolves one fee price from a school term id, an education level id and a fee concept code.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.FeePrices;

public interface IFindFeePriceByConceptCodeUseCase
{
    Task<FeePrice> ExecuteAsync(
        int schoolTermId, 
        int educationLevelId,
        string feeConceptCode,
        CancellationToken cancellationToken = default
    );
}
