using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;

namespace Pridetro.Application.UseCases.EducationLevels;

/// <summary>
/// Implementa el caso de uso para obtener todos los niveles educativos.
/// </summary>
public class FindAllEducationLevelsUseCase : IFindAllEducationLevelsUseCase
{
    /// <summary>
    /// Reads using the injected unit of work rather than a factory.
    /// </summary>
    private readonly IUnitOfWork _unitOfWork;

    public FindAllEducationLevelsUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta la operación asíncrona.
    /// </summary>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado es una colección de niveles educativos.</returns>
    public async Task<IEnumerable<EducationLevel>> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // Returns every education level with no paging.
        return await _unitOfWork.EducationLevels.FindAllAsync(cancellationToken);
    }
}
