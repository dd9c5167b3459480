/*
 * Fetches one student by id; the result is declared non-nullable.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Students;

public interface IFindStudentByIdUseCase
{
    Task<Student> ExecuteAsync(int studentId, CancellationToken cancellationToken = default);
}
