/*
 * Creates an enrollment from a supplied Enrollment and returns no result.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Enrollments;

public interface ICreateEnrollmentUseCase
{
    Task ExecuteAsync(Enrollment enrollment, CancellationToken cancellationToken = default);
}
