/*
 * Looks up users by e-mail or by username through the injected AppDbContext, returning null when
 * no row matches.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class UserRepository : IUserRepository
    {
        private readonly AppDbContext _context;

        public UserRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Tracked, so a password change on the returned user is saved by the unit of work.
        /// </summary>
        public async Task<User?> FindByEmailAsync(string email, CancellationToken cancellationToken = default)
        {
            // The comparison runs in PostgreSQL, so case sensitivity follows the column collation.
            // With no ordering, which row comes back among duplicate e-mails is not defined.
            return await _context.Users
                .FirstOrDefaultAsync(u => u.Email == email, cancellationToken);
        }

        /// <summary>
        /// Also tracked, like the e-mail lookup, so changes to the returned user are saved with the
        /// context.
        /// </summary>
        public async Task<User?> FindByUsernameAsync(string username, CancellationToken cancellationToken = default)
        {
            return await _context.Users
                .FirstOrDefaultAsync(u => u.Username == username, cancellationToken);
        }
    }
}
