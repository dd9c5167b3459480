/*
 * Fetches one invoice payment by id; unlike the repository lookup, the result is declared
 * non-nullable.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface IFindPaymentByIdUseCase
{
    Task<InvoicePayment> ExecuteAsync(int id, CancellationToken cancellationToken = default);
}
