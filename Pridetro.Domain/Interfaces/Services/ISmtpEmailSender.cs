using Pridetro.Domain.Models;

namespace Pridetro.Domain.Interfaces.Services;

/// <summary>
/// Both overloads return false on failure rather than throwing.
/// </summary>
public interface ISmtpEmailSender
{
    /// <summary>
    /// Envía un correo electrónico a los destinatarios especificados.
    /// </summary>
    /// <param name="to">Recipient email address.</param>
    /// <param name="subject">Subject of the email.</param>
    /// <param name="body">Body of the email.</param>
    Task<bool> SendEmailAsync(
        string to, 
        string subject, 
        string body,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Envía un correo electrónico con archivos adjuntos a los destinatarios especificados.
    /// </summary>
    /// <param name="to">Recipient email address.</param>
    /// <param name="subject">Subject of the email.</param>
    /// <param name="body">Body of the email.</param>
    /// <param name="attachments">List of email attachments.</param>
    Task<bool> SendEmailAsync(
        string to,
        string subject, 
        string body, 
        IEnumerable<EmailAttachment> attachments,
        CancellationToken cancellationToken = default
    );
}
