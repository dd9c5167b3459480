/*
 * Starts a password reset for an email address; the cancellation token is required.
 */
namespace Pridetro.Domain.Interfaces.UseCases.Users;

public interface IRequestPasswordResetUseCase
{
    Task ExecuteAsync(string email, CancellationToken cancellationToken);
}
