/*
 * Builds the monthly payments report by passing the filter to GetMonthlyPaymentsReportAsync on the
 * invoice payment repository. All grouping and totals come from that call, and this class adds no
 * checks or changes to the items.
 */
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Domain.Models;

namespace Pridetro.Application.UseCases.Payments
{
    public class GetMonthlyPaymentsReportUseCase : IGetMonthlyPaymentsReportUseCase
    {
        private readonly IUnitOfWork _unitOfWork;
        public GetMonthlyPaymentsReportUseCase(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<IEnumerable<MonthlyPaymentReportItem>> ExecuteAsync(MonthlyPaymentsReportFilter filter, CancellationToken cancellationToken = default)
        {
            return await _unitOfWork.InvoicePayments.GetMonthlyPaymentsReportAsync(filter, cancellationToken);
        }
    }
}
