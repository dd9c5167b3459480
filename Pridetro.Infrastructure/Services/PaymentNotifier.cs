/*
 * Sends payment emails: PDF receipts built per payment, receipts already rendered by the caller,
 * and a monthly report that merges receipts into one PDF. Bodies come from the template renderer,
 * PDFs from the report factory and PDF generator, and delivery from the SMTP sender. Each method
 * logs a warning and returns false when input is empty or the recipient is blank, catches and logs
 * any exception from rendering or sending and returns false, and otherwise returns the sender's
 * own result. Attachment streams are handed to the sender and are not disposed here.
 */
using System.Collections.Generic;
using System.Linq;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Models;
using Microsoft.Extensions.Logging;

namespace Pridetro.Infrastructure.Services;

public class PaymentNotifier : IPaymentNotifier
{
    private readonly ISmtpEmailSender _emailSender;
    private readonly IEmailTemplateRenderer _templateRenderer;
    private readonly IReportFactory _reportFactory;
    private readonly IPdfReportGenerator _pdfReportGenerator;
    private readonly ILogger<PaymentNotifier> _logger;

    public PaymentNotifier(
        ISmtpEmailSender emailSender,
        IEmailTemplateRenderer templateRenderer,
        IReportFactory reportFactory,
        IPdfReportGenerator pdfReportGenerator,
        ILogger<PaymentNotifier> logger)
    {
        _emailSender = emailSender;
        _templateRenderer = templateRenderer;
        _reportFactory = reportFactory;
        _pdfReportGenerator = pdfReportGenerator;
        _logger = logger;
    }

    public async Task<bool> SendPaymentReceiptAsync(IEnumerable<InvoicePayment> payments,
        string recipientEmail,
        CancellationToken cancellationToken = default)
    {
        bool emailSend = false;
        // The payments sequence is read by Any, First and the loop below, so it is enumerated up
        // to three times.
        if (payments is null || !payments.Any())
        {
            _logger.LogWarning("No payments were provided to send a receipt.");
            return emailSend;
        }

        // Only the first payment decides the student and the subject; every attachment name uses
        // that student even if later payments belong to another invoice.
        var first = payments.First();
        var student = first.Invoice?.Student;
        if (student is null)
        {
            _logger.LogWarning("Cannot send receipt for payment {PaymentId} because the student does not exists.",
                first.Id);
            return emailSend;
        }

        if (string.IsNullOrWhiteSpace(recipientEmail))
        {
            _logger.LogWarning(
                "Cannot send receipt for payment {PaymentId} because the student does not have a valid email.",
                first.Id);
            return emailSend;
        }

        try
        {
            // D10 zero-pads the id, so payment 42 appears as C0000000042 in the subject.
            var subject = $"Confirmación de Pago - Recibo C{first.Id:D10}";
            var body = _templateRenderer.RenderPaymentMessage();

            var attachments = new List<EmailAttachment>();
            foreach (var payment in payments)
            {
        
                // One report per payment; the cast throws InvalidCastException if the report is
                // not IDisposable, which the catch turns into a false result, and the using
                // disposes each report at the end of its iteration, after its PDF is built.
                using var report = (IDisposable)_reportFactory.CreatePaymentReceiptReport(new []{payment});
                _logger.LogInformation("Generating PDF receipt for payment {PaymentId}.", payment.Id);
                var pdfStream = await _pdfReportGenerator.GenerateAsync(report);
                        
                // Agregar el archivo adjunto a la lista
                var attachment = new EmailAttachment(
                    FileName: $"Recibo-{student.GeneralInfo}-C{payment.Id:D10}.pdf",
                    ContentStream: pdfStream,
                    ContentType: "application/pdf");
                attachments.Add(attachment);
            }
            
            // The log records the student's stored email, which may differ from recipientEmail,
            // the address actually used.
            _logger.LogInformation("Sending payment receipt to student {StudentId} at email {Email}", student.Id,
                student.Email);
            emailSend = await _emailSender.SendEmailAsync(recipientEmail, subject, body, attachments,
                cancellationToken: cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to send payment receipt for student {StudentId}", student.Id);
            return emailSend;
        }
    
        return emailSend;
    }

    /// <summary>
    /// Receipts that are already rendered are attached as given, in order. A null student is not
    /// refused; it only leaves the logged id and address empty.
    /// </summary>
    public async Task<bool> SendPaymentReceiptsAsync(Student student,
        IEnumerable<(Stream stream, string fileName)> receipts,
        string recipientEmail,
        CancellationToken cancellationToken = default)
    {
        bool emailSend = false;
        
        if (receipts is null || !receipts.Any())
        {
            _logger.LogWarning("No receipts were provided to send.");
            return emailSend;
        }
        
        if (string.IsNullOrWhiteSpace(recipientEmail))
        {
            _logger.LogWarning("Cannot send receipt for student {StudentId} because they do not have a valid email.", student?.Id);
            return emailSend;
        }

        try
        {
            var subject = "Confirmación de Pago";
            var body = _templateRenderer.RenderPaymentMessage();

            // Attachments keep the order of receipts and are all typed as PDF whatever the file
            // name; receipts is enumerated again here after the Any check.
            var attachments = receipts.Select(r => new EmailAttachment(r.fileName, r.stream, "application/pdf")).ToList();

            _logger.LogInformation("Sending payment receipt to student {StudentId} at email {Email}", student?.Id, student?.Email);
            emailSend = await _emailSender.SendEmailAsync(recipientEmail, subject, body, attachments, cancellationToken: cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to send payment receipts for student {StudentId}", student?.Id);
            return emailSend;
        }
        
        return emailSend;
    }

    public async Task<bool> SendMonthlyPaymentsReportAsync(IEnumerable<InvoicePayment> payments,
        string fileName,
        string recipientEmail,
        CancellationToken cancellationToken = default)
    {
        bool emailSend = false;
        if (payments is null || !payments.Any())
        {
            _logger.LogWarning("No se proporcionaron pagos para generar el reporte. No se enviará el correo.");
            return emailSend;
        }

        if (string.IsNullOrWhiteSpace(recipientEmail))
        {
            _logger.LogWarning(
                "No se proporcionó un destinatario de correo electrónico válido.");
            return emailSend;
        }

        try
        {
            // Generar cada reporte de recibo de forma individual.
            _logger.LogInformation("Generando reporte PDF concatenado.");

            // GroupBy keeps the order in which dates first appear and compares PaymentDate by
            // exact equality: payments dated A, B, A give two receipt reports, first and third
            // together then second alone, which the generator merges into one stream.
            var stream = await _pdfReportGenerator
               .GenerateFromMultipleAsync(payments.GroupBy(p => p.PaymentDate)
                   .Select(group => _reportFactory.CreatePaymentReceiptReport(group.ToList()))
                   .ToList());

            // Construir y enviar el correo con el archivo adjunto.
            var subject = $"Reporte Mensual de Pagos";
            var body = _templateRenderer.RenderMonthlyPaymentsReport();

            // fileName is used unchanged as the attachment name.
            var attachment = new EmailAttachment(fileName, stream, "application/pdf");

            _logger.LogInformation("Enviando el reporte mensual de pagos a {Email}", recipientEmail);
            emailSend = await _emailSender.SendEmailAsync(recipientEmail, subject, body, new[] { attachment }, cancellationToken: cancellationToken);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Falló el envío del reporte mensual de pagos a {Email}", recipientEmail);
            return emailSend;
        }

        return emailSend;
    }
}
