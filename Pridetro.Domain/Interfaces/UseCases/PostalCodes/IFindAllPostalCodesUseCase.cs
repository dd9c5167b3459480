/*
 * Lists postal codes, optionally narrowed by a postal code string that defaults to null.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.PostalCodes;

public interface IFindAllPostalCodesUseCase
{
    Task<IEnumerable<PostalCode>> ExecuteAsync(
        string? postalCode = null,
        CancellationToken cancellationToken = default);
}
