/*
 * Builds monthly payment report items from a MonthlyPaymentsReportFilter, with the same shape as
 * the repository's GetMonthlyPaymentsReportAsync.
 */
using Pridetro.Domain.Filters;
using Pridetro.Domain.Models;

namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface IGetMonthlyPaymentsReportUseCase
{
    Task<IEnumerable<MonthlyPaymentReportItem>> ExecuteAsync(
        MonthlyPaymentsReportFilter filter,
        CancellationToken cancellationToken = default);
}
