/*
 * Lists every payment method in one call, without paging or filtering.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.PaymentMethods;

public interface IFindAllPaymentMethodsUseCase
{
    Task<IEnumerable<PaymentMethod>> ExecuteAsync(CancellationToken cancellationToken = default);
}
