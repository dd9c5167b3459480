/*
 * Returns the invoice payments in the given date range by handing the filter to the payment
 * repository of the injected unit of work. No paging is applied here and nothing is saved.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments;

public class FindAllPaymentsByDateRangeUseCase : IFindAllPaymentsByDateRangeUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public FindAllPaymentsByDateRangeUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task<IEnumerable<InvoicePayment>> ExecuteAsync(
        DateRangeFilter filter,
        CancellationToken cancellationToken = default)
    {
        return await _unitOfWork.InvoicePayments
            .FindAllByDateRangeAsync(filter, cancellationToken);
    }
}
