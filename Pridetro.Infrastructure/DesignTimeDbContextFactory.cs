/*
 * Builds an AppDbContext for Entity Framework Core design-time tools such as migrations, using the
 * Npgsql provider and a connection string taken from the environment when one is set.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Npgsql.EntityFrameworkCore.PostgreSQL;

namespace Pridetro.Infrastructure;

public class DesignTimeDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
{
    public AppDbContext CreateDbContext(string[] args)
    {
        // The double underscore is the environment-variable form of the
        // ConnectionStrings:PostgresConnection key, but it is read directly here without the
        // configuration system.
        var envConnectionString =
            Environment.GetEnvironmentVariable("ConnectionStrings__PostgresConnection");

        if (!string.IsNullOrWhiteSpace(envConnectionString))
        {
            var optionsBuilder = new DbContextOptionsBuilder<AppDbContext>();
            optionsBuilder.UseNpgsql(
                envConnectionString);

            return new AppDbContext(optionsBuilder.Options);
        }

        // When the variable is unset or blank, the context targets a fixed PostgreSQL server on
        // localhost at the default port.
        string? connectionString = null;

        if (string.IsNullOrWhiteSpace(connectionString))
        {
            connectionString = "Host=localhost;Port=5432;Database=aulixdb;Username=postgres;Password=YOUR_PASSWORD";
        }

        var builder = new DbContextOptionsBuilder<AppDbContext>();
        builder.UseNpgsql(connectionString);

        return new AppDbContext(builder.Options);
    }
}
