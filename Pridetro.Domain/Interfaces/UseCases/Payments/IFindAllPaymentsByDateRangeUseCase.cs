/*
 * Lists the invoice payments within a DateRangeFilter, unpaged, with the same signature shape as
 * the repository's FindAllByDateRangeAsync.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface IFindAllPaymentsByDateRangeUseCase
{
    Task<IEnumerable<InvoicePayment>> ExecuteAsync(DateRangeFilter filter, CancellationToken cancellationToken = default);
}
