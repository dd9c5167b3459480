/*
 * Starts a password reset. For a known email it stores a hashed six-character code valid for 15
 * minutes and emails the plain code, using an HTML template embedded in the
 * Pridetro.Infrastructure assembly. ResetPasswordUseCase later hashes the code the user enters and
 * looks that hash up, so only the hash is persisted.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Users;
using System.Threading;
using System.Threading.Tasks;

namespace Pridetro.Application.UseCases.Users
{
    public class RequestPasswordResetUseCase : IRequestPasswordResetUseCase
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly ISmtpEmailSender _emailSender;

        public RequestPasswordResetUseCase(IUnitOfWork unitOfWork, ISmtpEmailSender emailSender)
        {
            _unitOfWork = unitOfWork;
            _emailSender = emailSender;
        }

        public async Task ExecuteAsync(string email, CancellationToken cancellationToken)
        {
            var user = await _unitOfWork.Users.FindByEmailAsync(email, cancellationToken);

            // Don't reveal if the user exists for security reasons
            if (user == null) 
            {
                return;
            }

            var token = GenerateSimpleToken(6);
            var tokenHash = HashToken(token);
            // Expiry is stored in UTC because ResetPasswordUseCase compares it against
            // DateTime.UtcNow.
            var expiry = DateTime.UtcNow.AddMinutes(15);

            var resetToken = new PasswordResetToken(user.Id, tokenHash, expiry);
            
            await _unitOfWork.PasswordResetTokens.AddAsync(resetToken, cancellationToken);
            // The token is saved before the email is sent. If loading the template or sending
            // fails, a stored, unused token remains and the exception reaches the caller.
            await _unitOfWork.SaveChangesAsync(cancellationToken);

            var subject = "Restablecimiento de Contraseña - Pridetro";
            var body = await GetEmailBodyAsync(user.Name, token);

            await _emailSender.SendEmailAsync(user.Email, subject, body, cancellationToken);
        }

        private static async Task<string> GetEmailBodyAsync(string name, string token)
        {
            // Loads the Infrastructure assembly by name at run time. The manifest resource name
            // has to match exactly, and a missing resource surfaces as the FileNotFoundException
            // below.
            var assembly = System.Reflection.Assembly.Load("Pridetro.Infrastructure");
            using var stream = assembly.GetManifestResourceStream("Pridetro.Infrastructure.EmailTemplates.PasswordResetTemplate.html");
            
            if (stream == null)
                throw new System.IO.FileNotFoundException("No se pudo encontrar la plantilla de correo 'Pridetro.Infrastructure.EmailTemplates.PasswordResetTemplate.html'. Asegúrate de que sea un 'Recurso Incrustado' en el proyecto Pridetro.Infrastructure.");

            using var reader = new System.IO.StreamReader(stream);
            var template = await reader.ReadToEndAsync();

            // Every occurrence of each placeholder is replaced. A template lacking {{token}} would
            // send no code.
            return template.Replace("{{name}}", name)
                           .Replace("{{token}}", token);
        }

        private static string GenerateSimpleToken(int length = 6)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            var sb = new StringBuilder(length);
            
            for (int i = 0; i < length; i++)
            {
                // One cryptographic random byte is drawn per character and reduced modulo 36 to
                // index the alphabet. For example, byte 200 gives 200 % 36 = 20, the letter U.
                var randomByte = System.Security.Cryptography.RandomNumberGenerator.GetBytes(1)[0];
                sb.Append(chars[randomByte % chars.Length]);
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// Must produce the same output as ResetPasswordUseCase.HashToken (UTF-8, SHA-256,
        /// Base64), or stored codes never match.
        /// </summary>
        private static string HashToken(string token)
        {
            using var sha256 = SHA256.Create();
            var bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(token));
            return Convert.ToBase64String(bytes);
        }
    }
}
