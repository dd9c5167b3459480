/*
 * Creates an occupation and returns an Occupation instance to the caller.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Occupations;

public interface ICreateOccupationUseCase
{
    Task<Occupation> ExecuteAsync(Occupation occupation, CancellationToken cancellationToken = default);
}
