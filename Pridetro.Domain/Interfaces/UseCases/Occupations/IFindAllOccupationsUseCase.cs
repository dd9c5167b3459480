/*
 * Lists every occupation in one call, without paging or filtering.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Occupations;

public interface IFindAllOccupationsUseCase
{
    Task<IEnumerable<Occupation>> ExecuteAsync(CancellationToken cancellationToken = default);
}
