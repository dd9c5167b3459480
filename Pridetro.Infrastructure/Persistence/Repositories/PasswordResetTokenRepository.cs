using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class PasswordResetTokenRepository : IPasswordResetTokenRepository
    {
        private readonly AppDbContext _context;

        public PasswordResetTokenRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Adds a new password reset token to the repository.
        /// </summary>
        public async Task AddAsync(PasswordResetToken token, CancellationToken cancellationToken = default)
        {
            // Only stages the token; it is written when the caller saves the shared context.
            await _context.PasswordResetTokens
                .AddAsync(token, cancellationToken);
        }

        /// <summary>
        /// Retrieves a password reset token by its token string.
        /// </summary>
        public async Task<PasswordResetToken?> FindByTokenAsync(string token, CancellationToken cancellationToken = default)
        {
            // The argument is compared directly with the stored TokenHash, so callers must pass
            // the value in the same form it was stored in. Returns null when no row matches.
            return await _context.PasswordResetTokens
                .Include(t => t.User)
                .FirstOrDefaultAsync(t => t.TokenHash == token, cancellationToken);
        }
    }
}
