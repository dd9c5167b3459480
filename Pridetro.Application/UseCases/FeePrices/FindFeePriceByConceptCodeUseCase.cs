using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;

namespace Pridetro.Application.UseCases.FeePrices;

/// <summary>
/// Implementa el caso de uso para buscar el precio de un concepto por su código, ciclo escolar y nivel educativo.
/// </summary>
public class FindFeePriceByConceptCodeUseCase : IFindFeePriceByConceptCodeUseCase
{
    /// <summary>
    /// Each search opens its own short-lived unit of work from the factory.
    /// </summary>
    private readonly IUnitOfWorkFactory _uowFactory;

    public FindFeePriceByConceptCodeUseCase(IUnitOfWorkFactory uowFactory)
    {
        _uowFactory = uowFactory;
    }

    /// <summary>
    /// Ejecuta la búsqueda del precio por código de concepto.
    /// </summary>
    /// <param name="schoolTermId">El identificador del ciclo escolar.</param>
    /// <param name="educationLevelId">El identificador del nivel educativo.</param>
    /// <param name="feeConceptCode">El código del concepto de cuota.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado es el precio encontrado.</returns>
    public async Task<FeePrice> ExecuteAsync(
        int schoolTermId,
        int educationLevelId,
        string feeConceptCode,
        CancellationToken cancellationToken = default
    )
    {
        // Disposed when the method returns, which is after the price lookup has been awaited.
        using var uow = _uowFactory.Create();

        // The concept is matched by its code, not its ID, within the given school term and
        // education level. The caller must handle a null result; CreateEnrollmentUseCase checks
        // for it.
        return await uow.FeePrices.GetPriceByConceptCodeAsync(
            schoolTermId,
            educationLevelId,
            feeConceptCode,
            cancellationToken
        );
    }
}
