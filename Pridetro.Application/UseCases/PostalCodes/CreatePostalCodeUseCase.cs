/*
 * Adds a postal code unless a row with the same code and neighborhood already exists. In that case
 * InvalidOperationException is raised before anything is staged. Otherwise the entity is added and
 * saved, and the same instance is returned.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;

namespace Pridetro.Application.UseCases.PostalCodes;

public class CreatePostalCodeUseCase : ICreatePostalCodeUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public CreatePostalCodeUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task<PostalCode> ExecuteAsync(PostalCode postalCode, CancellationToken cancellationToken = default)
    {
        // Uniqueness applies to the pair of code and neighborhood, so one code can hold several
        // neighborhoods.
        var exists = await _unitOfWork.PostalCodes
            .ExistsByCodeAndNeighborhoodAsync(postalCode.Code, postalCode.Neighborhood, cancellationToken);

        if (exists)
            throw new InvalidOperationException(
                $"Ya existe un registro con el código postal '{postalCode.Code}' y la colonia '{postalCode.Neighborhood}'.");

        await _unitOfWork.PostalCodes.AddAsync(postalCode, cancellationToken);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return postalCode;
    }
}
