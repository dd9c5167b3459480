/*
 * Reads the tax regime catalogue through the injected AppDbContext; the only operation loads every
 * regime at once.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class TaxRegimeRepository : ITaxRegimeRepository
    {
        private readonly AppDbContext _context;

        public TaxRegimeRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Retrieves all tax regimes, ordered by code.
        /// </summary>
        public async Task<IEnumerable<TaxRegime>> FindAllAsync(CancellationToken cancellationToken = default)
        {
            // AsNoTracking returns detached entities, so edits to them are not saved by
            // SaveChanges. The ordering runs in SQL, and an empty table yields an empty list.
            return await _context.TaxRegimes
                .AsNoTracking()
                .OrderBy(t => t.Code)
                .ToListAsync(cancellationToken);
        }
    }
}
