using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.Repositories;

/// <summary>
/// Storage contract for fee prices, unique per school term, education level and fee concept.
/// </summary>
public interface IFeePriceRepository
{
    /// <summary>
    /// Returns one page of prices plus the total count of matches; a null filter returns all.
    /// </summary>
    Task<(IEnumerable<FeePrice> items, int totalCount)> FindAllAsync(
        int page,
        int pageSize,
        FeePriceFilter? filter = null,
        CancellationToken cancellationToken = default);

    Task AddAsync(FeePrice feePrice, CancellationToken cancellationToken = default);

    /// <summary>
    /// Duplicate check for the term, level and concept triple; excludeId leaves one price out, so an
    /// update does not find itself.
    /// </summary>
    Task<bool> ExistsAsync(
        int schoolTermId,
        int educationLevelId,
        int feeConceptId,
        int? excludeId = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Only marks the price as modified; it is written when the unit of work is saved.
    /// </summary>
    void Update(FeePrice feePrice);

    Task<FeePrice?> FindByIdAsync(int feePriceId, CancellationToken cancellationToken = default);

    Task<FeePrice?> GetPriceAsync(
        int schoolTermId,
        int educationLevelId,
        int feeConceptId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Matches the concept by its code; null when the term and level have no price for it.
    /// </summary>
    Task<FeePrice?> GetPriceByConceptCodeAsync(
        int schoolTermId,
        int educationLevelId,
        string feeConceptCode,
        CancellationToken cancellationToken = default);
}
