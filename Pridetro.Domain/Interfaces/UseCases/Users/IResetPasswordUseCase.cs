/*
 * Resets a password from a token, a new password and a confirmation of that password.
 */
namespace Pridetro.Domain.Interfaces.UseCases.Users;

public interface IResetPasswordUseCase
{
    Task ExecuteAsync(string token, string newPassword, string confirmPassword, CancellationToken cancellationToken = default);
}
