/*
 * Manages school terms: a filtered, paged listing with a total count, a full list sorted by name,
 * and lookups by id or by the current UTC date. Adds, updates and deletes are only staged in the
 * EF Core context and take effect when it saves.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.Repositories;
using Pridetro.Domain.Helpers;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class SchoolTermRepository : ISchoolTermRepository
    {
        private readonly AppDbContext _context;

        public SchoolTermRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Retrieves all school terms with pagination and optional filtering.
        /// </summary>
        public async Task<(IEnumerable<SchoolTerm> SchoolTerms, int TotalCount)> FindAllAsync(int page, int pageSize, SchoolTermFilter? filter = null, CancellationToken cancellationToken = default)
        {
            // Each filter below narrows this one query, so the filters combine with AND; with a
            // null filter the whole table is counted and paged.
            var query = _context.SchoolTerms.AsNoTracking();

            if (filter is not null)
            {
                if (filter.Id.HasValue)
                {
                    query = query.Where(t => t.Id == filter.Id.Value);
                }

                if (!string.IsNullOrWhiteSpace(filter.Name))
                {
                    // Both sides are lower-cased, so the match ignores case, and the term is
                    // trimmed, so " spring " matches a term named "Spring Term".
                    var name = filter.Name.ToLower().Trim();
                    query = query.Where(t => t.Name.ToLower().Contains(name));
                }

                if (filter.StartAt.HasValue)
                {
                    // StartAt and EndAt must match exactly; they are not used as ranges.
                    query = query.Where(t => t.StartAt == filter.StartAt.Value);
                }

                if (filter.EndAt.HasValue)
                {
                    query = query.Where(t => t.EndAt == filter.EndAt.Value);
                }

                if (filter.CreatedAt.HasValue)
                {
                    // The helper turns the filter day into a half-open UTC range, so a CreatedAt
                    // from startUtc up to but not including nextDayUtc matches.
                    var (startUtc, nextDayUtc) = TimeZoneHelper.GetUtcDayRange(filter.CreatedAt.Value);
                    query = query.Where(t => t.CreatedAt >= startUtc && t.CreatedAt < nextDayUtc);
                }

                if (filter.UpdatedAt.HasValue)
                {
                    var (startUtc, nextDayUtc) = TimeZoneHelper.GetUtcDayRange(filter.UpdatedAt.Value);
                    query = query.Where(t => t.UpdatedAt >= startUtc && t.UpdatedAt < nextDayUtc);
                }
            }

            // Counting before Skip and Take makes TotalCount cover every filtered row, not only
            // this page.
            int totalCount = await query.CountAsync(cancellationToken);
            var schoolTerms = await query
                .OrderByDescending(t => t.CreatedAt)
                .Skip((page - 1) * pageSize)
                .Take(pageSize)
                .ToListAsync(cancellationToken);

            return (schoolTerms, totalCount);
        }

        /// <summary>
        /// Adds a new school term to the repository.
        /// </summary>
        public async Task AddAsync(SchoolTerm schoolTerm, CancellationToken cancellationToken = default)
        {
            await _context.SchoolTerms
                .AddAsync(schoolTerm, cancellationToken);
        }

        /// <summary>
        /// Retrieves a school term by its ID.
        /// </summary>
        public async Task<SchoolTerm?> FindByIdAsync(int id, CancellationToken cancellationToken = default)
        {
            return await _context.SchoolTerms
                .FindAsync([id], cancellationToken);
        }

        /// <summary>
        /// Updates an existing school term in the repository.
        /// </summary>
        public void Update(SchoolTerm schoolTerm)
        {
            // Update attaches the term as Modified, so every column is written on save, even if it
            // was loaded with no tracking.
            _context.SchoolTerms.Update(schoolTerm);
        }

        /// <summary>
        /// Deletes a school term from the repository.
        /// </summary>
        public void Delete(SchoolTerm schoolTerm)
        {
            // Remove marks the term Deleted; the row goes when the context saves.
            _context.SchoolTerms.Remove(schoolTerm);
        }

        /// <summary>
        /// Retrieves all school terms without pagination.
        /// </summary>
        public async Task<IEnumerable<SchoolTerm>> FindAllListAsync(CancellationToken cancellationToken = default)
        {
            return await _context.SchoolTerms
                .AsNoTracking()
                .OrderBy(t => t.Name)
                .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves the currently active school term based on today's date.
        /// </summary>
        public async Task<SchoolTerm?> FindActiveAsync(CancellationToken cancellationToken = default)
        {
            // Today is the UTC calendar date, which can differ from the local date near midnight.
            var today = DateOnly.FromDateTime(DateTime.UtcNow);

            return await _context.SchoolTerms
                .FirstOrDefaultAsync(st => st.StartAt <= today && st.EndAt >= today, cancellationToken);
        }
    }
}
