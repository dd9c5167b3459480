/*
 * Lists every fee concept in one call, without paging or filtering.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.FeeConcepts;

public interface IFindAllFeeConceptsUseCase
{
    Task<IEnumerable<FeeConcept>> ExecuteAsync(CancellationToken cancellationToken = default);
}
