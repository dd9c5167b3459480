/*
 * Lists every occupation through a unit of work that the factory creates for this one call. The
 * using declaration disposes it once the awaited query has returned.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Occupations;

namespace Pridetro.Application.UseCases.Occupations
{
    public class FindAllOccupationsUseCase : IFindAllOccupationsUseCase
    {
        private readonly IUnitOfWorkFactory _uowFactory;

        public FindAllOccupationsUseCase(IUnitOfWorkFactory uowFactory)
        {
            _uowFactory = uowFactory;
        }

        public async Task<IEnumerable<Occupation>> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            // Each call gets its own unit of work from the factory, unlike the use cases that hold
            // an injected one for their whole lifetime.
            using var uow = _uowFactory.Create();
            return await uow.Occupations.FindAllAsync(cancellationToken);
        }
    }
}
