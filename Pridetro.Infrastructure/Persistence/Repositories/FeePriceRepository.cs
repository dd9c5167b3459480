/*
 * Reads and stages fee price rows through the EF Core context. It offers a filtered, paginated
 * listing that loads the related school term, education level and fee concept, lookups by id or by
 * the term, level and concept combination, a duplicate check on that combination, and add and
 * update calls. Add and Update only mark entities in the context and nothing here saves, so a
 * caller must persist changes through the shared context.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.Repositories;
using Pridetro.Infrastructure.Persistence.Helpers;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Repositories;
public class FeePriceRepository : IFeePriceRepository {
    private readonly AppDbContext _context;

    public FeePriceRepository(AppDbContext context) {
        _context = context;
    }

    /// <summary>
    /// Builds one query by adding a Where for each filter value that is present, so all conditions
    /// are ANDed, and a null filter returns every row. Rows are read without change tracking.
    /// </summary>
    public async Task<(IEnumerable<FeePrice> items, int totalCount)> FindAllAsync(int page, int pageSize, FeePriceFilter? filter = null, CancellationToken cancellationToken = default) {
        IQueryable<FeePrice> query = _context.FeePrices
            .AsNoTracking()
            .Include(fp => fp.SchoolTerm)
            .Include(fp => fp.EducationLevel)
            .Include(fp => fp.FeeConcept);

        if (filter != null) {
            if (filter.Id.HasValue) {
                query = query.Where(t => t.Id == filter.Id.Value);
            }

            if (filter.SchoolTermId.HasValue) {
                query = query.Where(fp => fp.SchoolTermId == filter.SchoolTermId.Value);
            }

            // Text filters match case-insensitively as substrings: a SchoolTermName of "  Spring "
            // becomes "spring" and matches a term named "Spring Term A", while whitespace-only
            // values are ignored.
            if (!string.IsNullOrWhiteSpace(filter.SchoolTermName)) {
                query = query.Where(fp => fp.SchoolTerm.Name.ToLower().Contains(filter.SchoolTermName.ToLower().Trim()));
            }
            if (filter.SchoolTermStartAt.HasValue) {
                query = query.Where(fp => fp.SchoolTerm.StartAt == filter.SchoolTermStartAt.Value);
            }
            if (filter.SchoolTermEndAt.HasValue) {
                query = query.Where(fp => fp.SchoolTerm.EndAt == filter.SchoolTermEndAt.Value);
            }

            if (filter.EducationLevelId.HasValue) {
                query = query.Where(fp => fp.EducationLevelId == filter.EducationLevelId.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.EducationLevelName)) {
                query = query.Where(fp => fp.EducationLevel.Name.ToLower().Contains(filter.EducationLevelName.ToLower().Trim()));
            }

            if (filter.FeeConceptId.HasValue) {
                query = query.Where(fp => fp.FeeConceptId == filter.FeeConceptId.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.FeeConceptDescription)) {
                query = query.Where(fp => fp.FeeConcept.Description.ToLower().Contains(filter.FeeConceptDescription.ToLower().Trim()));
            }

            // TotalAmount works as a lower bound: a value of 100 keeps prices of 100 or more, not
            // only exact matches.
            if (filter.TotalAmount.HasValue) {
                query = query.Where(fp => fp.TotalAmount >= filter.TotalAmount.Value);
            }

            // The date selects a whole day as a half-open range, keeping timestamps from the range
            // start up to but not including the next day's start.
            if (filter.CreatedAt.HasValue) {
                var (startUtc, nextDayUtc) = Pridetro.Domain.Helpers.TimeZoneHelper.GetUtcDayRange(filter.CreatedAt.Value);
                query = query.Where(t => t.CreatedAt >= startUtc && t.CreatedAt < nextDayUtc);
            }

            if (filter.UpdatedAt.HasValue) {
                var (startUtc, nextDayUtc) = Pridetro.Domain.Helpers.TimeZoneHelper.GetUtcDayRange(filter.UpdatedAt.Value);
                query = query.Where(t => t.UpdatedAt >= startUtc && t.UpdatedAt < nextDayUtc);
            }
        }

        // Sorting newest first happens before pagination, so every page is cut from the same
        // ordering; the helper returns the page items together with the total count.
        return await query
            .OrderByDescending(fp => fp.CreatedAt)
            .ToPaginatedListAsync(page, pageSize, cancellationToken);
    }

    public async Task AddAsync(FeePrice feePrice, CancellationToken cancellationToken = default) {
        await _context.FeePrices.AddAsync(feePrice, cancellationToken);
    }

    /// <summary>
    /// Checks whether a price already exists for this term, level and concept combination. Passing
    /// feePriceIdToExclude skips that row, so an edited price is not counted as conflicting with
    /// itself.
    /// </summary>
    public async Task<bool> ExistsAsync(int schoolTermId, int educationLevelId, int feeConceptId, int? feePriceIdToExclude = null, CancellationToken cancellationToken = default) {
        var query = _context.FeePrices.Where(fp =>
            fp.SchoolTermId == schoolTermId &&
            fp.EducationLevelId == educationLevelId &&
            fp.FeeConceptId == feeConceptId);

        if (feePriceIdToExclude.HasValue) {
            query = query.Where(fp => fp.Id != feePriceIdToExclude.Value);
        }

        return await query.AnyAsync(cancellationToken);
    }

    public void Update(FeePrice feePrice) {
        _context.FeePrices.Update(feePrice);
    }

    /// <summary>
    /// Unlike the other reads, this returns a tracked entity, and FindAsync looks among entities
    /// the context already tracks before querying the database.
    /// </summary>
    public async Task<FeePrice?> FindByIdAsync(int feePriceId, CancellationToken cancellationToken = default) {
        return await _context.FeePrices.FindAsync(new object[] { feePriceId }, cancellationToken);
    }

    /// <summary>
    /// Returns the first untracked match for the combination, or null when there is none.
    /// </summary>
    public async Task<FeePrice?> GetPriceAsync(int schoolTermId, int educationLevelId, int feeConceptId, CancellationToken cancellationToken = default) {
        return await _context.FeePrices
            .AsNoTracking()
            .FirstOrDefaultAsync(fp =>
                fp.SchoolTermId == schoolTermId &&
                fp.EducationLevelId == educationLevelId &&
                fp.FeeConceptId == feeConceptId, cancellationToken);
    }

    /// <summary>
    /// Same lookup, but the concept is matched by its Code through the navigation property instead
    /// of by id.
    /// </summary>
    public async Task<FeePrice?> GetPriceByConceptCodeAsync(int schoolTermId, int educationLevelId, string feeConceptCode, CancellationToken cancellationToken = default) {
        return await _context.FeePrices
            .AsNoTracking()
            .Include(fp => fp.FeeConcept)
            .FirstOrDefaultAsync(fp =>
                fp.SchoolTermId == schoolTermId &&
                fp.EducationLevelId == educationLevelId &&
                fp.FeeConcept.Code == feeConceptCode, cancellationToken);
    }
}
