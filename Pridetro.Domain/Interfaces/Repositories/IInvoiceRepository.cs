/*
 * Declares invoice data access: adding, lookup by one id or many, pending invoices for a student
 * (optionally narrowed to a school term), and selection for reminder processing.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IInvoiceRepository
{
    Task AddAsync(Invoice invoice, CancellationToken cancellationToken = default);
    Task<Invoice?> FindByIdAsync(int id, CancellationToken cancellationToken = default);

    Task<IEnumerable<Invoice>> FindPendingByStudentAndSchoolTermAsync(
        int studentId,
        int schoolTermId, 
        CancellationToken cancellationToken = default
    );

    Task<IEnumerable<Invoice>> FindPendingByStudentAsync(int studentId, CancellationToken cancellationToken = default);
    Task<IEnumerable<Invoice>> FindByIdsAsync(IEnumerable<int> ids, CancellationToken cancellationToken = default);

    /// <summary>
    /// Takes a year, a month and a reminder type string; IFindInvoicesForReminderProcessingUseCase
    /// takes these same parameters.
    /// </summary>
    Task<IEnumerable<Invoice>> FindForReminderProcessingAsync(
        int year, 
        int month, 
        string reminderType,
        CancellationToken cancellationToken = default);
}
