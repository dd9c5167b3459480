/*
 * Creates a postal code and returns a PostalCode instance to the caller.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.PostalCodes;

public interface ICreatePostalCodeUseCase
{
    Task<PostalCode> ExecuteAsync(PostalCode postalCode, CancellationToken cancellationToken = default);
}
