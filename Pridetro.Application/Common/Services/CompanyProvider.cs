using Pridetro.Domain.Entities;
using System.Threading;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Companies;

namespace Pridetro.Application.Common.Services;

/// <summary>
/// Proveedor del objeto compañía al que está asociado el sistema.
/// </summary>
public class CompanyProvider : ICompanyProvider
{
    private readonly IGetCompanyPrincipalUseCase _getCompanyUseCase;
    /// <summary>
    /// Null until LoadCompanyAsync runs, so CurrentCompany returns null before then.
    /// </summary>
    private Company _company;

    public CompanyProvider(IGetCompanyPrincipalUseCase getCompanyUseCase)
    {
        _getCompanyUseCase = getCompanyUseCase;
    }

    /// <summary>
    /// La compañía actualmente cargada.
    /// </summary>
    public Company CurrentCompany => _company;

    /// <summary>
    /// Carga los datos de la compañía asociada desde el origen de datos de manera asíncrona.
    /// </summary>
    public async Task LoadCompanyAsync(CancellationToken cancellationToken = default)
    {
        // Each call replaces the cached company with a fresh read.
        _company = await _getCompanyUseCase.ExecuteAsync(cancellationToken);
    }
}
