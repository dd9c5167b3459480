/*
 * Adds occupations to the EF Core context and lists all of them as detached entities; additions
 * reach the database only when the context saves its changes.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class OccupationRepository : IOccupationRepository
    {
        private readonly AppDbContext _context;

        public OccupationRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Adds a new occupation to the repository.
        /// </summary>
        public async Task AddAsync(Occupation occupation, CancellationToken cancellationToken = default)
        {
            await _context.Occupations
                .AddAsync(occupation, cancellationToken);
        }

        /// <summary>
        /// Retrieves all occupations.
        /// </summary>
        public async Task<IEnumerable<Occupation>> FindAllAsync(CancellationToken cancellationToken = default)
        {
            return await _context.Occupations
                .AsNoTracking()
                .ToListAsync(cancellationToken);
        }
    }
}
