/*
 * Creates an education level and returns an EducationLevel instance to the caller rather than
 * nothing.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.EducationLevels;

public interface ICreateEducationLevelUseCase
{
    Task<EducationLevel> ExecuteAsync(EducationLevel educationLevel, CancellationToken cancellationToken = default);
}
