using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Invoices;

namespace Pridetro.Application.UseCases.Invoices;

/// <summary>
/// Implementa el caso de uso para encontrar facturas pendientes por estudiante y ciclo escolar.
/// </summary>
public class FindPendingInvoiceByStudentAndSchoolTermUseCase : IFindPendingInvoiceByStudentAndSchoolTermUseCase
{
    /// <summary>
    /// The factory supplies a fresh unit of work on each call, so this use case holds no shared
    /// data context between calls.
    /// </summary>
    private readonly IUnitOfWorkFactory _uowFactory;

    public FindPendingInvoiceByStudentAndSchoolTermUseCase(IUnitOfWorkFactory uowFactory)
    {
        _uowFactory = uowFactory;
    }

    /// <summary>
    /// Ejecuta la búsqueda de facturas pendientes por estudiante y ciclo escolar.
    /// </summary>
    /// <param name="studentId">El identificador del estudiante.</param>
    /// <param name="schoolTermId">El identificador del ciclo escolar.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado es una colección de facturas pendientes.</returns>
    public async Task<IEnumerable<Invoice>> ExecuteAsync(int studentId, int schoolTermId, CancellationToken cancellationToken = default)
    {
        // The unit of work lives only for this query and is disposed when the method returns,
        // after the results have been awaited.
        using var uow = _uowFactory.Create();

        // The returned invoices are filtered by both student and school term, so pending invoices
        // from other terms are not included.
        return await uow.Invoices.FindPendingByStudentAndSchoolTermAsync(studentId, schoolTermId, cancellationToken);
    }
}
