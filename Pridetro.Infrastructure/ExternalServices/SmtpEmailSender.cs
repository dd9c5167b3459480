/*
 * Sends HTML email over SMTP, optionally with attachments, and reads the host, port, credentials
 * and sender identity from the settings store on every send. The overload without attachments
 * passes an empty list to the full overload. Settings are loaded before any value is read. Any
 * exception along the way is logged and turned into a false result instead of propagating.
 */
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Models;
using Microsoft.Extensions.Logging;
using System.Net;
using System.Net.Mail;

namespace Pridetro.Infrastructure.ExternalServices;

public class SmtpEmailSender : ISmtpEmailSender
{
    /// <summary>
    /// Each *_KEY names a setting, and its DEFAULT_ partner is the fallback passed to
    /// GetSettingValue; the port default is a string because the stored value is handed to
    /// int.Parse.
    /// </summary>
    private const string SMTP_HOST_KEY = "Smtp.Host";
    private const string DEFAULT_SMTP_HOST = "smtp.example.com";

    private const string SMTP_PORT_KEY = "Smtp.Port";
    private const string DEFAULT_SMTP_PORT = "587";

    private const string SMTP_USERNAME_KEY = "Smtp.Username";
    private const string DEFAULT_SMTP_USERNAME = "user@example.com";

    private const string SMTP_PASSWORD_KEY = "Smtp.Password";
    private const string DEFAULT_SMTP_PASSWORD = "password";

    private const string SMTP_FROM_NAME_KEY = "Smtp.FromName";
    private const string DEFAULT_SMTP_FROM_NAME = "Pridetro System";

    private const string SMTP_FROM_ADDRESS_KEY = "Smtp.FromAddress";
    private const string DEFAULT_SMTP_FROM_ADDRESS = "no-reply@pridetro.example";

    private readonly ILogger<SmtpEmailSender> _logger;
    private readonly IPridetroSettings _settings;

    public SmtpEmailSender(ILogger<SmtpEmailSender> logger, IPridetroSettings settings)
    {
        _logger = logger;
        _settings = settings;
    }

    public async Task<bool> SendEmailAsync(string to, string subject, string body, CancellationToken cancellationToken = default)
    {
        // Forwarding keeps the settings load, logging and error handling in one place for both
        // overloads.
        return await SendEmailAsync(to, subject, body, Enumerable.Empty<EmailAttachment>(), cancellationToken);
    }

    public async Task<bool> SendEmailAsync(string to, string subject, string body, IEnumerable<EmailAttachment> attachments, CancellationToken cancellationToken = default)
    {
        try
        {
            // Count() enumerates the attachments here, and the loop below enumerates them again; a
            // null sequence throws here, is caught, and yields false.
            _logger.LogInformation("Intentando enviar correo a {To} con asunto '{Subject}' y {AttachmentCount} adjuntos.", to, subject, attachments.Count());

            // Cargar configuración SMTP
            await _settings.LoadSettingsAsync(cancellationToken);
            
            var smtpHost = _settings.GetSettingValue(SMTP_HOST_KEY, DEFAULT_SMTP_HOST);
            // A stored port that is not numeric, for example "abc", makes int.Parse throw, which
            // reaches the catch and returns false.
            var smtpPort = int.Parse(_settings.GetSettingValue(SMTP_PORT_KEY, DEFAULT_SMTP_PORT));
            var smtpUsername = _settings.GetSettingValue(SMTP_USERNAME_KEY, DEFAULT_SMTP_USERNAME);
            var smtpPassword = _settings.GetSettingValue(SMTP_PASSWORD_KEY, DEFAULT_SMTP_PASSWORD);

            _logger.LogDebug("Conectando a servidor SMTP: Host={SmtpHost}, Puerto={SmtpPort}", smtpHost, smtpPort);

            var smtpFromName = _settings.GetSettingValue(SMTP_FROM_NAME_KEY, DEFAULT_SMTP_FROM_NAME);
            var smtpFromAddress = _settings.GetSettingValue(SMTP_FROM_ADDRESS_KEY, DEFAULT_SMTP_FROM_ADDRESS);

            // SSL is always enabled whatever the port, and the client is disposed when this block
            // ends.
            using (var client = new SmtpClient(smtpHost, smtpPort)
            {
                Credentials = new NetworkCredential(smtpUsername, smtpPassword),
                EnableSsl = true
            })
            {
                var mailMessage = new MailMessage(new MailAddress(smtpFromAddress, smtpFromName), new MailAddress(to))
                {
                    Subject = subject,
                    Body = body,
                    IsBodyHtml = true
                };

                foreach (var attachment in attachments)
                {
                    // Each attachment wraps the caller's ContentStream as given, along with its
                    // file name and content type.
                    mailMessage.Attachments.Add(new System.Net.Mail.Attachment(attachment.ContentStream, attachment.FileName, attachment.ContentType));
                }

                // A cancelled token ends the send with an exception, so cancellation is also
                // logged as a failure and returns false.
                await client.SendMailAsync(mailMessage, cancellationToken);
                _logger.LogInformation("Correo enviado exitosamente a {To}", to);
                return true;
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Fallo al enviar correo a {To} con asunto {Subject}", to, subject);
            return false;
        }
    }
}
