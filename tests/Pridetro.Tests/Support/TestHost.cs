using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Pridetro.Application;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Infrastructure;

namespace Pridetro.Tests.Support;

/// <summary>
/// The container as the program builds it, against the test database that .ci/test.sh makes from
/// the shipped schema (ConnectionStrings__PostgresConnection), with settings and company loaded.
/// </summary>
public static class TestHost
{
    private static readonly Lazy<ServiceProvider> Provider = new(() =>
    {
        var configuration = new ConfigurationBuilder().AddEnvironmentVariables().Build();
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddApplicationDI();
        services.AddInfrastructureDI(configuration.GetConnectionString("PostgresConnection"));
        var provider = services.BuildServiceProvider();
        provider.GetRequiredService<IPridetroSettings>().LoadSettingsAsync().GetAwaiter().GetResult();
        provider.GetRequiredService<ICompanyProvider>().LoadCompanyAsync().GetAwaiter().GetResult();
        return provider;
    });

    public static IServiceProvider Services => Provider.Value;

    public static T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>
    /// A text unique to this run, for names and e-mails that must not collide with other tests.
    /// </summary>
    public static string Unique(string prefix) => $"{prefix}{Guid.NewGuid().ToString("N").Substring(0, 8)}";
}
