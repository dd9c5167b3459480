using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.WinForms;

namespace Pridetro.Tests.Support;

/// <summary>
/// The program's own container (Program.ConfigureServices), against the test database that
/// .ci/test.sh makes from the shipped schema (ConnectionStrings__PostgresConnection), with settings
/// and company loaded as Program.Main loads them.
/// </summary>
public static class TestHost
{
    private static readonly Lazy<ServiceProvider> Provider = new(() =>
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("es-MX");
        var provider = Program.ConfigureServices().BuildServiceProvider();
        // On the thread pool: a form test may ask first, from the UI thread the loads would wait for.
        Task.Run(async () =>
        {
            await provider.GetRequiredService<IPridetroSettings>().LoadSettingsAsync();
            await provider.GetRequiredService<ICompanyProvider>().LoadCompanyAsync();
        }).GetAwaiter().GetResult();
        return provider;
    });

    public static IServiceProvider Services => Provider.Value;

    public static T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>
    /// A text unique to this run, for names and e-mails that must not collide with other tests.
    /// </summary>
    public static string Unique(string prefix) => $"{prefix}{Guid.NewGuid().ToString("N").Substring(0, 8)}";
}
