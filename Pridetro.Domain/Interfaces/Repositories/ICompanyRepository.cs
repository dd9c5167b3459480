using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

/// <summary>
/// The system works with one principal company, the first by id.
/// </summary>
public interface ICompanyRepository
{
    /// <summary>
    /// Untracked; null when no company exists.
    /// </summary>
    Task<Company?> GetFirstAsync(CancellationToken cancellationToken = default);

    Task<Company?> FindByIdAsync(int id, CancellationToken cancellationToken = default);

    /// <summary>
    /// Only marks the company as modified; it is written when the unit of work is saved.
    /// </summary>
    void Update(Company company);
}
