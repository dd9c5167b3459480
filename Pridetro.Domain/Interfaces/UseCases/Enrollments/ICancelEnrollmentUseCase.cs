/*
 * Cancels the enrollment of a student, who is identified only by the student id.
 */
namespace Pridetro.Domain.Interfaces.UseCases.Enrollments;

public interface ICancelEnrollmentUseCase
{
    Task ExecuteAsync(int studentId, CancellationToken cancellationToken = default);
}
