/*
 * Reads every stored setting as a detached, unfiltered list, so changes made to the returned
 * settings are not saved through the context.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class SettingRepository : ISettingRepository
    {
        private readonly AppDbContext _context;

        public SettingRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Retrieves all settings.
        /// </summary>
        public async Task<IEnumerable<Setting>> FindAllAsync(CancellationToken cancellationToken = default)
        {
            return await _context.Settings
                .AsNoTracking()
                .ToListAsync(cancellationToken);
        }
    }
}
