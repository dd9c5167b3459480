/*
 * Produces email body strings; only the payment reminder takes data, an invoice.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Infrastructure.Services;

public interface IEmailTemplateRenderer
{
    string RenderPaymentReminder(Invoice invoice);
    
    string RenderPaymentMessage();

    string RenderMonthlyPaymentsReport();
}
