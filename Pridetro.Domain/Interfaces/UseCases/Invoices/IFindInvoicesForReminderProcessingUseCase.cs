/*
 * Selects invoices for one reminder type in a given year and month; the cancellation token is
 * required.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Invoices;

public interface IFindInvoicesForReminderProcessingUseCase
{
    Task<IEnumerable<Invoice>> ExecuteAsync(
        int year, 
        int month, 
        string reminderType, 
        CancellationToken cancellationToken);
}
