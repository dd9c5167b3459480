/*
 * Deletes the student with the given id and returns no result.
 */
namespace Pridetro.Domain.Interfaces.UseCases.Students;

public interface IDeleteStudentUseCase
{
    Task ExecuteAsync(int studentId, CancellationToken cancellationToken = default);
}
