/*
 * Lists postal codes through a unit of work created for this call, passing the optional postalCode
 * string to the repository, which does any filtering. The unit of work is disposed when the method
 * returns.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;

namespace Pridetro.Application.UseCases.PostalCodes;

public class FindAllPostalCodesUseCase : IFindAllPostalCodesUseCase
{
    private readonly IUnitOfWorkFactory _uowFactory;

    public FindAllPostalCodesUseCase(IUnitOfWorkFactory uowFactory)
    {
        _uowFactory = uowFactory;
    }

    public async Task<IEnumerable<PostalCode>> ExecuteAsync(string? postalCode = null, CancellationToken cancellationToken = default)
    {
        using var uow = _uowFactory.Create();

        return await uow.PostalCodes.FindAllAsync(postalCode, cancellationToken);
    }
}
