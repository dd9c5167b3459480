/*
 * Lists the tax regimes the repository returns. A unit of work is opened from the factory for this
 * single query and disposed once the awaited result is in hand.
 */
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.TaxRegimes;

namespace Pridetro.Application.UseCases.TaxRegimes
{
    public class FindAllTaxRegimesUseCase : IFindAllTaxRegimesUseCase
    {
        private readonly IUnitOfWorkFactory _uowFactory;

        public FindAllTaxRegimesUseCase(IUnitOfWorkFactory uowFactory)
        {
            _uowFactory = uowFactory;
        }

        public async Task<System.Collections.Generic.IEnumerable<TaxRegime>> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            using var uow = _uowFactory.Create();
            return await uow.TaxRegimes.FindAllAsync(cancellationToken);
        }
    }
}
