/*
 * Records reminders of a single reminder type for a batch of invoices given by their ids.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Invoices;

public interface ISaveInvoiceRemindersUseCase
{
    Task ExecuteAsync(
        IEnumerable<int> invoiceIds, 
        string reminderType, 
        CancellationToken cancellationToken = default
    );
}
