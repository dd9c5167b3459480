/*
 * Declares one operation that reads every stored setting at once.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface ISettingRepository
{
    Task<IEnumerable<Setting>> FindAllAsync(CancellationToken cancellationToken = default);
}
