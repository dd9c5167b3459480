/*
 * Fetches the invoice payments that match a set of ids in one call.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface IFindInvoicePaymentsByIdsUseCase
{
    Task<IEnumerable<InvoicePayment>> ExecuteAsync(
        IEnumerable<int> ids,
        CancellationToken cancellationToken = default
    );
}
