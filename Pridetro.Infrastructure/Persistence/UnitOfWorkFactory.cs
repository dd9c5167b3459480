/*
 * Hands out independent units of work. Each call to Create builds a new UnitOfWork, which creates
 * its own context from the stored factory. The caller owns the result, and UnitOfWork's Dispose
 * releases that context.
 */
using Pridetro.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence;

public class UnitOfWorkFactory : IUnitOfWorkFactory
{
    private readonly IDbContextFactory<AppDbContext> _dbContextFactory;
    private readonly IRepositoryFactory _repositoryFactory;

    public UnitOfWorkFactory(
        IDbContextFactory<AppDbContext> dbContextFactory,
        IRepositoryFactory repositoryFactory)
    {
        _dbContextFactory = dbContextFactory;
        _repositoryFactory = repositoryFactory;
    }
    
    
    #region IUnitOfWorkFactory Interface
    public IUnitOfWork Create()
    {
        return new UnitOfWork(_dbContextFactory, _repositoryFactory);
    }
    #endregion
}
