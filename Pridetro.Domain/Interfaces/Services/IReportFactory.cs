/*
 * Builds an untyped payment receipt report object from invoice payments; this is the object type
 * that IPdfReportGenerator accepts.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Services;

public interface IReportFactory
{
    object CreatePaymentReceiptReport(IEnumerable<InvoicePayment> payments);
}
