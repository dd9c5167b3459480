using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;

namespace Pridetro.Application.UseCases.Enrollments;

/// <summary>
/// Implementa el caso de uso para buscar y paginar inscripciones.
/// </summary>
public class FindAllEnrollmentsUseCase : IFindAllEnrollmentsUseCase
{
    /// <summary>
    /// Each search opens its own short-lived unit of work from the factory.
    /// </summary>
    private readonly IUnitOfWorkFactory _uowFactory;

    public FindAllEnrollmentsUseCase(IUnitOfWorkFactory uowFactory)
    {
        _uowFactory = uowFactory;
    }

    /// <summary>
    /// Ejecuta la búsqueda paginada y filtrada de inscripciones.
    /// </summary>
    /// <param name="page">El número de página a recuperar (base uno).</param>
    /// <param name="pageSize">El número máximo de elementos por página.</param>
    /// <param name="filter">(Opcional) Filtro aplicable a las inscripciones.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado incluye la colección de inscripciones y el número total.</returns>
    public async Task<(IEnumerable<Enrollment> Enrollments, int TotalCount)> ExecuteAsync(
        int page,
        int pageSize,
        EnrollmentFilter filter = null,
        CancellationToken cancellationToken = default
    )
    {
        // Disposed after the page and the count have been awaited.
        using var uow = _uowFactory.Create();

        // Paging is one-based. TotalCount covers all filtered rows. A null filter is passed
        // through unchanged.
        return await uow.Enrollments.FindAllAsync(page, pageSize, filter, cancellationToken);
    }
}
