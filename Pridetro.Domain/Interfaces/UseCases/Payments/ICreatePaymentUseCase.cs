/*
 * Records payment of several invoices at once, using one date, one method, a discount percentage
 * and optional authorization and account numbers, and returns the resulting invoice payments.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface ICreatePaymentUseCase
{
    Task<IEnumerable<InvoicePayment>> ExecuteAsync(
        DateOnly paymentDate,
        int paymentMethodId,
        decimal discountPercentage,
        IEnumerable<int> invoiceIds,
        PaymentMethod paymentMethod,
        string? authorizationNumber = null,
        string? accountNumber = null,
        CancellationToken cancellationToken = default
    );
}
