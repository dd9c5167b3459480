using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.Repositories;

/// <summary>
/// Storage contract for enrollments, with paged search and the checks made before enrolling,
/// withdrawing or deleting a student.
/// </summary>
public interface IEnrollmentRepository
{
    /// <summary>
    /// Returns one page of enrollments plus the total count of matches; a null filter returns all.
    /// </summary>
    Task<(IEnumerable<Enrollment> Items, int TotalCount)> FindAllAsync(
        int page,
        int pageSize,
        EnrollmentFilter? filter = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// True when the student already has an active enrollment in the term.
    /// </summary>
    Task<bool> ExistsAsync(int studentId, int schoolTermId, CancellationToken cancellationToken = default);

    Task AddAsync(Enrollment enrollment, CancellationToken cancellationToken = default);

    Task<Enrollment?> FindByIdAsync(int id, CancellationToken cancellationToken = default);

    Task<Enrollment?> FindActiveByStudentAndSchoolTermAsync(
        int studentId,
        int schoolTermId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Active enrollments of the student in terms that have not ended yet, tracked for change.
    /// </summary>
    Task<IEnumerable<Enrollment>> FindActiveByStudentInNonExpiredTermsAsync(
        int studentId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// True when the student has any enrollment, whatever its status.
    /// </summary>
    Task<bool> ExistsByStudentIdAsync(int studentId, CancellationToken cancellationToken = default);
}
