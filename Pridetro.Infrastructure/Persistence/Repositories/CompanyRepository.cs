/*
 * Reads and updates the company record, loading its tax regime and postal code info with it.
 * GetFirstAsync returns an untracked copy of the company with the lowest Id. FindByIdAsync returns
 * a tracked entity whose edits are saved with the context.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Repositories;

public class CompanyRepository(AppDbContext context) : ICompanyRepository
{
    #region Public methods
    public async Task<Company?> GetFirstAsync(CancellationToken cancellationToken = default)
    {
        return await context.Companies
            .AsNoTracking()
            .Include(c => c.TaxRegime)
            .Include(c => c.PostalCodeInfo)
            .OrderBy(c => c.Id)
            .FirstOrDefaultAsync(cancellationToken);
    }

    public async Task<Company?> FindByIdAsync(int id, CancellationToken cancellationToken = default)
    {
        return await context.Companies
            .Include(c => c.TaxRegime)
            .Include(c => c.PostalCodeInfo)
            .FirstOrDefaultAsync(c => c.Id == id, cancellationToken);
    }

    /// <summary>
    /// Marks every property as modified. This also attaches an untracked instance, such as one from
    /// GetFirstAsync, so it is written on the next save.
    /// </summary>
    public void Update(Company company)
    {
        context.Companies.Update(company);
    }
    #endregion
}
