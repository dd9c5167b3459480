using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

/// <summary>
/// Read-only catalogue of fee concepts.
/// </summary>
public interface IFeeConceptRepository
{
    Task<IEnumerable<FeeConcept>> FindAllAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Null when no concept has exactly this code.
    /// </summary>
    Task<FeeConcept?> GetByCodeAsync(string code, CancellationToken cancellationToken = default);
}
