/*
 * Reads every setting in one call, without paging or filtering.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.Settings;

public interface IFindAllSettingsUseCase
{
    Task<IEnumerable<Setting>> ExecuteAsync(CancellationToken cancellationToken = default);
}
