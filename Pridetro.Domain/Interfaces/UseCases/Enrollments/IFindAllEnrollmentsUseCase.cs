/*
 * Pages through enrollments with an optional filter, returning one page together with the total
 * number of matching enrollments for paging.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.UseCases.Enrollments;

public interface IFindAllEnrollmentsUseCase
{
    Task<(IEnumerable<Enrollment> Enrollments, int TotalCount)> ExecuteAsync(
        int page,
        int pageSize,
        EnrollmentFilter? filter = null,
        CancellationToken cancellationToken = default
    );
}
