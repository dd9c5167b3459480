/*
 * Lists every education level in one call, without paging or filtering.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.EducationLevels;

public interface IFindAllEducationLevelsUseCase
{
    Task<IEnumerable<EducationLevel>> ExecuteAsync(CancellationToken cancellationToken = default);
}
