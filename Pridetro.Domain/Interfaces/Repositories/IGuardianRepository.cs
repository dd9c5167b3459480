/*
 * Declares storage access for guardians: adding one, and fetching every guardian linked to a given
 * student id.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IGuardianRepository
{
    Task AddAsync(Guardian guardian, CancellationToken cancellationToken = default);
    Task<IEnumerable<Guardian>> FindByStudentAsync(int studentId, CancellationToken cancellationToken = default);
}
