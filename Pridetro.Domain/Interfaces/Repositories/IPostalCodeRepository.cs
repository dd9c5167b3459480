/*
 * Declares postal code storage: adding a code, listing codes optionally narrowed by a code string,
 * and checking whether a given code and neighborhood pair already exists.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IPostalCodeRepository
{
    Task AddAsync(PostalCode postalCode, CancellationToken cancellationToken = default);
    
    Task<IEnumerable<PostalCode>> FindAllAsync(
        string? postalCode = null, 
        CancellationToken cancellationToken = default);
    
    Task<bool> ExistsByCodeAndNeighborhoodAsync(
        string code, 
        string neighborhood, 
        CancellationToken cancellationToken = default);
}
