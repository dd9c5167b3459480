using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;

namespace Pridetro.Application.UseCases.FeePrices;

/// <summary>
/// Implementa el caso de uso para crear un precio de cuota.
/// </summary>
public class CreateFeePriceUseCase : ICreateFeePriceUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public CreateFeePriceUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta el caso de uso para crear un precio de cuota.
    /// </summary>
    /// <param name="feePrice">El precio a crear.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona.</returns>
    public async Task ExecuteAsync(FeePrice feePrice, CancellationToken cancellationToken = default)
    {
        // A price is unique per school term, education level and fee concept. This check runs
        // before the insert, so a duplicate is never added.
        var exists = await _unitOfWork.FeePrices.ExistsAsync(
            feePrice.SchoolTermId,
            feePrice.EducationLevelId,
            feePrice.FeeConceptId,
            cancellationToken: cancellationToken
        );

        // A duplicate is rejected with an exception before AddAsync runs, so nothing is written.
        if (exists)
            throw new InvalidOperationException(
                "Ya existe un precio definido para la misma combinación de ciclo escolar, nivel educativo y concepto."
            );

        await _unitOfWork.FeePrices.AddAsync(feePrice, cancellationToken);
        // The new price is persisted only after the uniqueness check has passed.
        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }
}
