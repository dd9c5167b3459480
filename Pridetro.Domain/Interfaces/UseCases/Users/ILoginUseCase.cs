/*
 * Authenticates by email and password and returns a non-nullable User.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Users;

public interface ILoginUseCase
{
    Task<User> ExecuteAsync(string email, string password, CancellationToken cancellationToken = default);
}
