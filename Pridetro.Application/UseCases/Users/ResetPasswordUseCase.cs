/*
 * Completes a password reset by exchanging a valid emailed code for a new password. The inputs are
 * validated before the database is touched. The code is then hashed and matched against stored
 * hashes, and the token found must be unused and unexpired. The new hashed password and the
 * token's used flag are committed together by one SaveChangesAsync.
 */
using System;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Users;

namespace Pridetro.Application.UseCases.Users
{
    public class ResetPasswordUseCase : IResetPasswordUseCase
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IPasswordHasher _passwordHasher;

        public ResetPasswordUseCase(IUnitOfWork unitOfWork, IPasswordHasher passwordHasher)
        {
            _unitOfWork = unitOfWork;
            _passwordHasher = passwordHasher;
        }

        public async Task ExecuteAsync(string token, string newPassword, string confirmPassword, CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(newPassword) || newPassword != confirmPassword)
            {
                throw new ArgumentException("Las contraseñas no coinciden o están vacías.");
            }

            var tokenHash = HashToken(token);
            var passwordResetToken = await _unitOfWork.PasswordResetTokens.FindByTokenAsync(tokenHash, cancellationToken);

            if (passwordResetToken == null)
            {
                throw new AuthenticationException("El código de restablecimiento es inválido.");
            }

            if (passwordResetToken.IsUsed)
            {
                throw new AuthenticationException("El código de restablecimiento ya ha sido utilizado.");
            }

            // Uses strict less-than, so a token expiring exactly now still passes; both sides of
            // the comparison are UTC.
            if (passwordResetToken.ExpiryDate < DateTime.UtcNow)
            {
                throw new AuthenticationException("El código de restablecimiento ha expirado.");
            }

            var (hashedPassword, salt) = _passwordHasher.HashPassword(newPassword);
            // Relies on the token's User navigation being populated by FindByTokenAsync. Marking
            // the token used makes the same code fail the IsUsed check on any later attempt.
            passwordResetToken.User.SetPassword(hashedPassword, salt);
            passwordResetToken.MarkAsUsed();

            await _unitOfWork.SaveChangesAsync(cancellationToken);
        }

        /// <summary>
        /// Hashes the code exactly as entered and is case-sensitive, so a lowercase copy of an
        /// uppercase code produces a different hash and no match.
        /// </summary>
        private static string HashToken(string token)
        {
            using var sha256 = System.Security.Cryptography.SHA256.Create();
            var bytes = sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(token));
            return Convert.ToBase64String(bytes);
        }
    }
}
