using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.FeeConcepts;

namespace Pridetro.Application.UseCases.FeeConcepts;

/// <summary>
/// Implementa el caso de uso para obtener todos los conceptos de cuota.
/// </summary>
public class FindAllFeeConceptsUseCase : IFindAllFeeConceptsUseCase
{
    /// <summary>
    /// Reads all fee concepts using the injected unit of work rather than a factory.
    /// </summary>
    private readonly IUnitOfWork _unitOfWork;

    public FindAllFeeConceptsUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta la operación asíncrona.
    /// </summary>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado es una colección de conceptos de cuota.</returns>
    public async Task<IEnumerable<FeeConcept>> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // Returns every fee concept with no paging or filtering.
        return await _unitOfWork.FeeConcepts.FindAllAsync(cancellationToken);
    }
}
