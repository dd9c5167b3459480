/*
 * Authenticates a user by email and password and returns the matching user on success.
 */
using System;
using System.Security.Authentication;
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Users;

namespace Pridetro.Application.UseCases.Users
{
    public class LoginUseCase : ILoginUseCase
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IPasswordHasher _passwordHasher;

        public LoginUseCase(IUnitOfWork unitOfWork, IPasswordHasher passwordHasher)
        {
            _unitOfWork = unitOfWork;
            _passwordHasher = passwordHasher;
        }

        public async Task<User> ExecuteAsync(string email, string password, CancellationToken cancellationToken = default)
        {
            var user = await _unitOfWork.Users.FindByEmailAsync(email, cancellationToken);

            // An unknown email, an inactive account and a wrong password all throw the same
            // AuthenticationException, so the caller cannot tell which check failed. The null
            // check short-circuits before IsActive and VerifyPassword are reached, and the
            // password is verified against the stored hash and salt.
            if (user == null || !user.IsActive || !_passwordHasher.VerifyPassword(password, user.Password, user.PasswordSalt))
            {
                throw new AuthenticationException("Correo electrónico o contraseña incorrectos.");
            }

            return user;
        }
    }
}
