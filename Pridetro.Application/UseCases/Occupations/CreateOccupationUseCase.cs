/*
 * Adds an occupation and saves it in the same call, returning the instance it was given.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Occupations;

namespace Pridetro.Application.UseCases.Occupations
{
    public class CreateOccupationUseCase : ICreateOccupationUseCase
    {
        private readonly IUnitOfWork _unitOfWork;

        public CreateOccupationUseCase(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<Occupation> ExecuteAsync(Occupation occupation, CancellationToken cancellationToken = default)
        {
            // AddAsync only stages the entity, and the SaveChangesAsync call after it writes the
            // change, so both must run in this order.
            await _unitOfWork.Occupations.AddAsync(occupation, cancellationToken);
            await _unitOfWork.SaveChangesAsync(cancellationToken);

            return occupation;
        }
    }
}
