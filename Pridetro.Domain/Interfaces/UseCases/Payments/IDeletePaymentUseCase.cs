/*
 * Deletes a payment by id, as an operation separate from ICancelPaymentUseCase.
 */
namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface IDeletePaymentUseCase
{
    Task ExecuteAsync(int paymentId, CancellationToken cancellationToken = default);
}
