/*
 * Lists enrolled students unpaged, with an optional EnrolledStudentFilter that defaults to null.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.UseCases.Students;

public interface IFindEnrolledStudentsUseCase
{
    Task<IEnumerable<Student>> ExecuteAsync(
        EnrolledStudentFilter? filter = null, 
        CancellationToken cancellationToken = default);
}
