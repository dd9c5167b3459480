/*
 * Stages new guardians in the EF Core context and lists the guardians linked to one student, read
 * without change tracking; adding does not save, so the caller must persist through the context.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Repositories;
public class GuardianRepository : IGuardianRepository {
    protected readonly AppDbContext _dbContext;
    public GuardianRepository(AppDbContext dbContext) {
        _dbContext = dbContext;
    }
    public async Task AddAsync(Guardian guardian, CancellationToken cancellationToken = default) {
        await _dbContext.Guardians.AddAsync(guardian, cancellationToken);
    }

    /// <summary>
    /// An unknown student id yields an empty list, not null.
    /// </summary>
    public async Task<IEnumerable<Guardian>> FindByStudentAsync(int studentId, CancellationToken cancellationToken = default) {
        return await _dbContext.Guardians
            .AsNoTracking()
            .Where(i => i.StudentId == studentId)
            .ToListAsync(cancellationToken);
    }
}
