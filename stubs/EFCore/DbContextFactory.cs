// Stand-in for EF Core 5's IDbContextFactory<T> and AddDbContextFactory (EF Core 3.1 has neither).
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.EntityFrameworkCore;

public interface IDbContextFactory<TContext> where TContext : DbContext
{
    TContext CreateDbContext();
}

internal static class DbContextFactoryServiceCollectionExtensions
{
    /// <summary>
    /// EF Core 5 gives lifetime a Singleton default; this stub has no default, so every caller must
    /// pass one.
    /// </summary>
    public static IServiceCollection AddDbContextFactory<TContext>(this IServiceCollection services,
        Action<DbContextOptionsBuilder> optionsAction, ServiceLifetime lifetime) where TContext : DbContext
    {
        services.Add(new ServiceDescriptor(typeof(DbContextOptions<TContext>), _ =>
        {
            var builder = new DbContextOptionsBuilder<TContext>();
            optionsAction(builder);
            return builder.Options;
        }, lifetime));
        services.Add(new ServiceDescriptor(typeof(IDbContextFactory<TContext>), typeof(DbContextFactory<TContext>), lifetime));
        return services;
    }

    private class DbContextFactory<TContext>(IServiceProvider provider) : IDbContextFactory<TContext> where TContext : DbContext
    {
        public TContext CreateDbContext() => ActivatorUtilities.CreateInstance<TContext>(provider);
    }
}
