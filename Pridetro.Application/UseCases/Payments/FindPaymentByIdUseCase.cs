/*
 * Fetches one invoice payment by id through FindByIdNoTrackingAsync on the injected unit of work
 * and returns whatever that call yields. Unlike the cancel and delete use cases, it makes no
 * not-found check.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments;

public class FindPaymentByIdUseCase : IFindPaymentByIdUseCase
{
    private readonly IUnitOfWork _unitOfWork;
    public FindPaymentByIdUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }
    public async Task<InvoicePayment> ExecuteAsync(int id, CancellationToken cancellationToken = default)
    {
        return await _unitOfWork.InvoicePayments
            .FindByIdNoTrackingAsync(id, cancellationToken);
    }
}
