using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;

namespace Pridetro.Application.UseCases.FeePrices;

/// <summary>
/// Implementa el caso de uso para actualizar un precio de cuota.
/// </summary>
public class UpdateFeePriceUseCase : IUpdateFeePriceUseCase
{
    /// <summary>
    /// The same unit of work is used for the read, the duplicate check and the save.
    /// </summary>
    private readonly IUnitOfWork _unitOfWork;

    public UpdateFeePriceUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta el caso de uso para actualizar un precio de cuota.
    /// </summary>
    /// <param name="feePriceId">El identificador del precio de cuota a actualizar.</param>
    /// <param name="feePrice">La entidad del precio de cuota a buscar, usada para actualizar.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona.</returns>
    /// <exception cref="InvalidOperationException">Se lanza si el precio de cuota a buscar no existe.</exception>
    /// <exception cref="InvalidOperationException">Se lanza si ya existe un precio definido para la misma combinación.</exception>
    public async Task ExecuteAsync(int feePriceId, FeePrice feePrice, CancellationToken cancellationToken = default)
    {
        // The tracked entity is loaded first so that only its fields are changed. The incoming
        // FeePrice is used only as a source of values.
        var existingFeePrice = await _unitOfWork.FeePrices.FindByIdAsync(feePriceId, cancellationToken);

        if (existingFeePrice == null)
            throw new InvalidOperationException($"No se encontró el precio con ID {feePriceId}.");

        // excludeId leaves this record out of the duplicate check, so saving a price with its own
        // unchanged combination does not conflict with itself.
        var exists = await _unitOfWork.FeePrices.ExistsAsync(
            feePrice.SchoolTermId,
            feePrice.EducationLevelId,
            feePrice.FeeConceptId,
            excludeId: feePriceId,
            cancellationToken: cancellationToken
        );

        // If another price already has the new term, level and concept combination, the method
        // throws before any field is changed.
        if (exists)
            throw new InvalidOperationException(
                "Ya existe un precio definido para la misma combinación de ciclo escolar, nivel educativo y concepto."
            );

        // Only the term, level, concept and total amount are copied; any other field of the
        // incoming entity is ignored.
        existingFeePrice.Update(feePrice.SchoolTermId, feePrice.EducationLevelId, feePrice.FeeConceptId, feePrice.TotalAmount);

        _unitOfWork.FeePrices.Update(existingFeePrice);
        // Nothing is persisted if either of the earlier checks throws.
        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }
}
