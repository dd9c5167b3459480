/*
 * Reads payment methods, either as the whole detached list or as a single tracked entity looked up
 * by primary key.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class PaymentMethodRepository : IPaymentMethodRepository
    {
        private readonly AppDbContext _context;

        public PaymentMethodRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Retrieves all payment methods.
        /// </summary>
        public async Task<IEnumerable<PaymentMethod>> FindAllAsync(CancellationToken cancellationToken = default)
        {
            return await _context.PaymentMethods
                .AsNoTracking()
                .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Retrieves a payment method by its ID.
        /// </summary>
        public async Task<PaymentMethod?> FindByIdAsync(int id, CancellationToken cancellationToken = default)
        {
            // FindAsync returns an entity this context already tracks without a query, and returns
            // null when the id matches no row.
            return await _context.PaymentMethods
                .FindAsync([id], cancellationToken);
        }
    }
}
