using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;

namespace Pridetro.Application.UseCases.EducationLevels;

/// <summary>
/// Implementa el caso de uso para crear un nivel educativo.
/// </summary>
public class CreateEducationLevelUseCase : ICreateEducationLevelUseCase
{
    /// <summary>
    /// The same unit of work is used to add and save.
    /// </summary>
    private readonly IUnitOfWork _unitOfWork;

    public CreateEducationLevelUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta el caso de uso para crear un nivel educativo.
    /// </summary>
    /// <param name="educationLevel">El nivel educativo a crear.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado es el nivel creado.</returns>
    public async Task<EducationLevel> ExecuteAsync(EducationLevel educationLevel, CancellationToken cancellationToken = default)
    {
        // No uniqueness check is made here before inserting.
        await _unitOfWork.EducationLevels.AddAsync(educationLevel, cancellationToken);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        // The same instance that was passed in is returned after it has been saved.
        return educationLevel;
    }
}
