using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;

namespace Pridetro.Application.UseCases.FeePrices;

/// <summary>
/// Implementa el caso de uso para buscar y paginar precios de cuotas.
/// </summary>
public class FindFeePricesUseCase : IFindFeePricesUseCase
{
    /// <summary>
    /// Each paged query opens its own unit of work from the factory.
    /// </summary>
    private readonly IUnitOfWorkFactory _uowFactory;

    public FindFeePricesUseCase(IUnitOfWorkFactory uowFactory)
    {
        _uowFactory = uowFactory;
    }

    /// <summary>
    /// Ejecuta la búsqueda paginada y filtrada de precios de cuotas.
    /// </summary>
    /// <param name="page">El número de página a recuperar (base uno).</param>
    /// <param name="pageSize">El número máximo de elementos por página.</param>
    /// <param name="filter">(Opcional) Filtro aplicable a los precios.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado incluye la colección de precios y el número total.</returns>
    public async Task<(IEnumerable<FeePrice> FeePrices, int TotalCount)> ExecuteAsync(
        int page,
        int pageSize,
        FeePriceFilter filter = null,
        CancellationToken cancellationToken = default
    )
    {
        // Disposed once the page and the total count have been awaited.
        using var uow = _uowFactory.Create();

        // Paging is one-based. TotalCount is the total after the filter is applied, not the size
        // of this page. A null filter is passed through unchanged to the repository.
        return await uow.FeePrices.FindAllAsync(page, pageSize, filter, cancellationToken);
    }
}
