/*
 * Creates a student from a supplied Student and returns no result.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Students;

public interface ICreateStudentUseCase
{
    Task ExecuteAsync(Student student, CancellationToken cancellationToken = default);
}
