/*
 * Declares the single operation for storing an invoice reminder record.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IInvoiceReminderRepository
{
    Task AddAsync(InvoiceReminder invoiceReminder, CancellationToken cancellationToken = default);
}
