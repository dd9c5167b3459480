using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Services;

/// <summary>
/// Sends payment emails; every method returns false instead of throwing when a send fails.
/// </summary>
public interface IPaymentNotifier
{
    /// <summary>
    /// Envía un recibo de pago a los correos electrónicos proporcionados.
    /// </summary>
    Task<bool> SendPaymentReceiptAsync(
        IEnumerable<InvoicePayment> payments, 
        string recipientEmail, 
        CancellationToken cancellationToken = default);
    
    /// <summary>
    /// Envía múltiples recibos de pago como adjuntos a los correos electrónicos proporcionados.
    /// </summary>
    Task<bool> SendPaymentReceiptsAsync(
        Student student,
        IEnumerable<(Stream stream, string fileName)> receipts, 
        string recipientEmail, 
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Envía un reporte de pagos mensual por correo electrónico.
    /// </summary>
    Task<bool> SendMonthlyPaymentsReportAsync(
        IEnumerable<InvoicePayment> payments,
        string fileName,
        string recipientEmail,
        CancellationToken cancellationToken = default);
}
