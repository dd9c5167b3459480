using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class PostalCodeRepository : IPostalCodeRepository
    {
        private readonly AppDbContext _context;

        public PostalCodeRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Adds a new postal code to the repository.
        /// </summary>
        public async Task AddAsync(PostalCode postalCode, CancellationToken cancellationToken = default)
        {
            // Only stages the postal code; the caller's save writes it.
            await _context.PostalCodes
                .AddAsync(postalCode, cancellationToken);
        }

        /// <summary>
        /// Retrieves postal codes, optionally filtered by code.
        /// </summary>
        public async Task<IEnumerable<PostalCode>> FindAllAsync(string postalCode = null, CancellationToken cancellationToken = default)
        {
            IQueryable<PostalCode> query = _context.PostalCodes.AsNoTracking();

            // A null, empty or whitespace-only code means no filter, so every postal code is
            // returned.
            if (!string.IsNullOrWhiteSpace(postalCode))
            {
                // Exact match on the code with no trimming or case folding.
                query = query.Where(p => p.Code == postalCode);
            }

            return await query.ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Checks if a postal code exists with the given code and neighborhood.
        /// </summary>
        public async Task<bool> ExistsByCodeAndNeighborhoodAsync(string code, string neighborhood, CancellationToken cancellationToken = default)
        {
            // Both code and neighborhood must match exactly; callers can use this to avoid adding
            // a duplicate pair.
            return await _context.PostalCodes
                .AnyAsync(p => p.Code == code && p.Neighborhood == neighborhood, cancellationToken);
        }
    }
}
