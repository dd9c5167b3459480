// Stand-in for SmtpClient.SendMailAsync(MailMessage, CancellationToken) (added after net48).
namespace System.Net.Mail;

internal static class SmtpClientMembers
{
    public static async Task SendMailAsync(this SmtpClient client, MailMessage message, CancellationToken cancellationToken)
    {
        using (cancellationToken.Register(client.SendAsyncCancel))
            await client.SendMailAsync(message);
    }
}
