/*
 * Lists all settings through a unit of work created for this call and disposed by the using
 * declaration once the awaited repository query has returned. Nothing is filtered or cached here.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Settings;

namespace Pridetro.Application.UseCases.Settings
{
    public class FindAllSettingsUseCase : IFindAllSettingsUseCase
    {
        private readonly IUnitOfWorkFactory _uowFactory;

        public FindAllSettingsUseCase(IUnitOfWorkFactory uowFactory)
        {
            _uowFactory = uowFactory;
        }

        public async Task<IEnumerable<Setting>> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            using var uow = _uowFactory.Create();
            return await uow.Settings.FindAllAsync(cancellationToken);
        }
    }
}
