/*
 * Updates the student with the given id from a Student that holds the new data.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Students;

public interface IUpdateStudentUseCase
{
    Task ExecuteAsync(
        int studentId, 
        Student updatedStudentData, 
        CancellationToken cancellationToken = default);
}
