/*
 * Cancels a payment by id, as an operation separate from IDeletePaymentUseCase.
 */
namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface ICancelPaymentUseCase
{
    Task ExecuteAsync(int paymentId, CancellationToken cancellationToken = default);
}
