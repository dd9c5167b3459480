/*
 * Declares read access to payment methods: listing all of them, or finding one by id with a
 * nullable result.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IPaymentMethodRepository
{
    Task<IEnumerable<PaymentMethod>> FindAllAsync(CancellationToken cancellationToken = default);
    Task<PaymentMethod?> FindByIdAsync(int id, CancellationToken cancellationToken = default);
}
