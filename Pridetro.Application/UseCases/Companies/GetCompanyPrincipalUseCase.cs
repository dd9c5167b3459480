using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Companies;

namespace Pridetro.Application.UseCases.Companies;

/// <summary>
/// Implementa el caso de uso para obtener la compañía principal.
/// </summary>
public class GetCompanyPrincipalUseCase : IGetCompanyPrincipalUseCase
{
    /// <summary>
    /// The system works with a single main company, the first one the repository returns.
    /// </summary>
    private readonly IUnitOfWork _unitOfWork;

    public GetCompanyPrincipalUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta el caso de uso para obtener la compañía principal.
    /// </summary>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona. El resultado es la compañía principal.</returns>
    public async Task<Company> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // The result is whatever GetFirstAsync yields, which may be null if no company exists.
        return await _unitOfWork.Companies.GetFirstAsync(cancellationToken);
    }
}
