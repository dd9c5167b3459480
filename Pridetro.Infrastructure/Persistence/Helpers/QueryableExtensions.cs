/*
 * Returns one page of any query together with the total row count.
 */
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Helpers;

public static class QueryableExtensions
{
    public static async Task<(IEnumerable<T> data, int totalCount)> ToPaginatedListAsync<T>(
        this IQueryable<T> query,
        int page,
        int pageSize,
        CancellationToken cancellationToken = default)
    {
        var totalCount = await query.CountAsync(cancellationToken);
        
        // Pages start at 1: page 3 with pageSize 20 skips 40 rows and takes 20.
        var items = await query
            .Skip((page - 1) * pageSize)
            .Take(pageSize)
            .ToListAsync(cancellationToken);

        return (items, totalCount);
    }
}
