/*
 * Loads the invoice payments with the given ids by passing them to FindByIdsNoTrackingAsync on the
 * injected unit of work. This class checks nothing and saves nothing.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments;

public class FindInvoicePaymentsByIdsUseCase : IFindInvoicePaymentsByIdsUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public FindInvoicePaymentsByIdsUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task<IEnumerable<InvoicePayment>> ExecuteAsync(IEnumerable<int> ids, CancellationToken cancellationToken = default)
    {
        return await _unitOfWork.InvoicePayments.FindByIdsNoTrackingAsync(ids, cancellationToken);
    }
}
