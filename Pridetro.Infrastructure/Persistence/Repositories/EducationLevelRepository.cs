/*
 * Adds education levels to the context for a later save, and lists them all without tracking.
 * Edits made to listed objects are therefore never written back by that context.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;


namespace Pridetro.Infrastructure.Persistence.Repositories;

public class EducationLevelRepository(AppDbContext context) : IEducationLevelRepository
{
    #region Public methods
    public async Task AddAsync(EducationLevel educationLevel, CancellationToken cancellationToken = default)
    {
        await context.EducationLevels.AddAsync(educationLevel, cancellationToken);
    }
    
    public async Task<IEnumerable<EducationLevel>> FindAllAsync(CancellationToken cancellationToken = default)
    {
        return await context.EducationLevels.AsNoTracking().ToListAsync(cancellationToken);
    }
    #endregion
}
