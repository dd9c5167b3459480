/*
 * Returns a company and takes no input; the result is declared non-nullable.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Companies;

public interface IGetCompanyPrincipalUseCase
{
    Task<Company> ExecuteAsync(CancellationToken cancellationToken = default);
}
