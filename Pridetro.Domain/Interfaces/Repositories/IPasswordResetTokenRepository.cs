/*
 * Declares storage for password reset tokens: saving one, and finding one by its token string,
 * with a nullable result.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IPasswordResetTokenRepository
{
    Task AddAsync(PasswordResetToken token, CancellationToken cancellationToken = default);
    Task<PasswordResetToken?> FindByTokenAsync(string token, CancellationToken cancellationToken = default);
}
