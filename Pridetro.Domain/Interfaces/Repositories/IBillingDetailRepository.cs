using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

/// <summary>
/// Billing details are mostly saved through their student; this adds one directly.
/// </summary>
public interface IBillingDetailRepository
{
    Task AddAsync(BillingDetail billingDetail, CancellationToken cancellationToken = default);
}
