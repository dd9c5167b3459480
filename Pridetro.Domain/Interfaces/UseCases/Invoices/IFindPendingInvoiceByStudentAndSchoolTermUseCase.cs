/*
 * Returns the pending invoices of one student within one school term, as a collection.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Invoices;

public interface IFindPendingInvoiceByStudentAndSchoolTermUseCase
{
    Task<IEnumerable<Invoice>> ExecuteAsync(
        int studentId, 
        int schoolTermId, 
        CancellationToken cancellationToken = default
    );
}
