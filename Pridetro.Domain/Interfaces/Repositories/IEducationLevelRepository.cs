using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

/// <summary>
/// Education levels form a short catalogue that is read in full.
/// </summary>
public interface IEducationLevelRepository
{
    Task AddAsync(EducationLevel educationLevel, CancellationToken cancellationToken = default);
    Task<IEnumerable<EducationLevel>> FindAllAsync(CancellationToken cancellationToken = default);
}
