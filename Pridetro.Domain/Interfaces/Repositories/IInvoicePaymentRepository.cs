/*
 * Declares data access for invoice payments: a paged, filtered listing with a total count, lookup
 * by id in plain and no-tracking forms, queries by date range and by a set of ids, deletion, and a
 * monthly report projection.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Models;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IInvoicePaymentRepository
{
    /// <summary>
    /// Returns one page together with the total count of matches, so callers can work out the
    /// number of pages; the filter is optional and defaults to null.
    /// </summary>
    Task<(IEnumerable<InvoicePayment> InvoicePayments, int TotalCount)> FindAllAsync(
        int page,
        int pageSize,
        InvoicePaymentFilter? filter =  null,
        CancellationToken cancellationToken = default);

    Task<InvoicePayment> AddAsync(InvoicePayment invoicePayment, CancellationToken cancellationToken = default);
    Task<InvoicePayment?> FindByIdAsync(int id, CancellationToken cancellationToken = default);
    void Delete(InvoicePayment invoicePayment);
    Task<IEnumerable<InvoicePayment>> FindAllByDateRangeAsync(DateRangeFilter filter, CancellationToken cancellationToken = default);
    Task<InvoicePayment?> FindByIdNoTrackingAsync(int id, CancellationToken cancellationToken = default);
    Task<IEnumerable<InvoicePayment>> FindByIdsNoTrackingAsync(
        IEnumerable<int> ids, 
        CancellationToken cancellationToken = default
    );

    /// <summary>
    /// Yields MonthlyPaymentReportItem models rather than InvoicePayment entities.
    /// </summary>
    Task<IEnumerable<MonthlyPaymentReportItem>> GetMonthlyPaymentsReportAsync(
        MonthlyPaymentsReportFilter filter,
        CancellationToken cancellationToken = default
    );
}
