/*
 * Pages through students with an optional StudentFilter, returning the page together with the
 * total count of matches.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.UseCases.Students;

public interface IFindStudentsUseCase
{
    Task<(IEnumerable<Student> Students, int TotalCount)> ExecuteAsync(
        int page,
        int pageSize,
        StudentFilter? filter = null,
        CancellationToken cancellationToken = default);
}
