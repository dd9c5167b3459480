using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.Repositories;

/// <summary>
/// Storage contract for students, with paged search and enrollment-number support.
/// </summary>
public interface IStudentRepository
{
    Task<(IEnumerable<Student> Students, int TotalCount)> FindAllAsync(
        int page,
        int pageSize,
        StudentFilter? filter = null,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// The enrollment number is derived from today's last number, so it is assigned before this
    /// call.
    /// </summary>
    Task AddAsync(Student student, CancellationToken cancellationToken = default);

    /// <summary>
    /// Busca el último número de matrícula generado en el día actual.
    /// </summary>
    Task<string?> GetLastEnrollmentNumberForTodayAsync(CancellationToken cancellationToken = default);
    Task<Student?> FindByIdAsync(int studentId, CancellationToken cancellationToken = default);
    /// <summary>
    /// Only marks the student for removal; the delete is applied when the unit of work is saved.
    /// </summary>
    void Delete(Student student);
    
    /// <summary>
    /// Obtiene todos los alumnos que están inscritos actualmente.
    /// </summary>
    Task<IEnumerable<Student>> FindAllEnrolledAsync(
        EnrolledStudentFilter? filter = null, 
        CancellationToken cancellationToken = default);
}
