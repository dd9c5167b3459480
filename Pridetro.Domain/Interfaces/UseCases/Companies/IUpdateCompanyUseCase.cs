/*
 * Updates the company with the given id, using the values of a supplied Company.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Companies;

public interface IUpdateCompanyUseCase
{
    Task ExecuteAsync(int companyId, Company company, CancellationToken cancellationToken = default);
}
