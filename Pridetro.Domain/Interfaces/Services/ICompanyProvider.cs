/*
 * Exposes CurrentCompany together with LoadCompanyAsync, which loads the company asynchronously.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Services;

public interface ICompanyProvider
{
    Company CurrentCompany { get; }
    Task LoadCompanyAsync(CancellationToken cancellationToken = default);
}
