/*
 * Returns one page of invoice payments together with the total count of matches. Page, page size
 * and the optional filter go straight to the repository of a unit of work created for this call,
 * which is disposed when the method returns.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments
{
    public class FindAllInvoicePaymentsUseCase : IFindAllInvoicePaymentsUseCase
    {
        private readonly IUnitOfWorkFactory _uowFactory;

        public FindAllInvoicePaymentsUseCase(IUnitOfWorkFactory uowFactory)
        {
            _uowFactory = uowFactory;
        }


        public async Task<(IEnumerable<InvoicePayment> InvoicePayments, int TotalCount)> ExecuteAsync(int page,
            int pageSize,
            InvoicePaymentFilter? filter = null,
            CancellationToken cancellationToken = default)
        {
            // The factory gives each call its own unit of work, and the using declaration releases
            // it after the awaited query completes.
            using var uow = _uowFactory.Create();
            return await uow.InvoicePayments
                .FindAllAsync(page, pageSize, filter, cancellationToken);
        }
    }
}
