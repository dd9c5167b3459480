/*
 * Queues a billing detail for insertion by adding it to the injected context as a new entity. The
 * row is written only when that context's changes are saved.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;


namespace Pridetro.Infrastructure.Persistence.Repositories;

public class BillingDetailRepository(AppDbContext dbContext) : IBillingDetailRepository
{
    #region Public methods
    public async Task AddAsync(BillingDetail billingDetail, CancellationToken cancellationToken = default)
    {
        await dbContext.BillingDetails.AddAsync(billingDetail, cancellationToken);
    }
    #endregion

}
