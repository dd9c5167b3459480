/*
 * Starts the desktop application: it fixes the culture, builds the dependency-injection container,
 * loads settings and company data synchronously and shows the login dialog. Only an OK result from
 * that dialog leads to running the main window. ConfigureServices reads an optional
 * appsettings.json from the program folder plus environment variables and passes the PostgreSQL
 * connection string to the infrastructure registrations. It registers every form as transient. The
 * provider is disposed when Main returns, which also disposes the disposable transients it
 * created.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Pridetro.Application;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Infrastructure;
using Pridetro.Reports;
using System.Globalization;
using Pridetro.WinForms.Auth;

namespace Pridetro.WinForms;

public static class Program
{
    /// <summary>
    /// Settings and company are loaded before the login window, so every form finds them ready.
    /// The main window opens only after a successful login.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // Amounts, dates and month names in the school's own format, whatever the machine's locale.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("es-MX");
        System.Windows.Forms.Application.EnableVisualStyles();
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

        using var serviceProvider = ConfigureServices().BuildServiceProvider();
        // GetAwaiter().GetResult() blocks until loading finishes, because Main is synchronous; an
        // exception here ends the program before any window opens.
        serviceProvider.GetRequiredService<IPridetroSettings>().LoadSettingsAsync().GetAwaiter().GetResult();
        serviceProvider.GetRequiredService<ICompanyProvider>().LoadCompanyAsync().GetAwaiter().GetResult();

        using var login = serviceProvider.GetRequiredService<frmLogin>();
        // Any result other than OK, including closing the login window, ends Main without creating
        // frmMain.
        if (login.ShowDialog() != DialogResult.OK)
            return;

        // Application.Run returns when frmMain closes, and only then is the provider disposed.
        System.Windows.Forms.Application.Run(serviceProvider.GetRequiredService<frmMain>());
    }

    /// <summary>
    /// appsettings.json beside the program, overridden by environment variables
    /// (ConnectionStrings__PostgresConnection).
    /// </summary>
    public static IServiceCollection ConfigureServices()
    {
        // Sources added later override earlier ones, so environment variables win over the JSON
        // file; with optional set to true, a missing file is simply ignored.
        var configuration = new ConfigurationBuilder()
            .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .AddEnvironmentVariables()
            .Build();

        var services = new ServiceCollection();
        services.AddLogging();
        services.AddApplicationDI();
        // GetConnectionString reads ConnectionStrings:PostgresConnection and yields null when
        // neither source sets it.
        services.AddInfrastructureDI(configuration.GetConnectionString("PostgresConnection"));
        services.AddReportDI();

        // Forms and modules
        services.AddTransient<frmLogin>();
        // Transient registration means each GetRequiredService call builds a new form with fresh
        // constructor-injected services, so a closed and disposed form is never handed out again.
        services.AddTransient<frmResetPassword>();
        services.AddTransient<frmMain>();
        services.AddTransient<PostalCodes.frmAddPostalCode>();
        services.AddTransient<Students.frmStudents>();
        services.AddTransient<Students.frmAddStudent>();
        services.AddTransient<Students.frmEditStudent>();
        services.AddTransient<Students.frmStudentAttendanceReportFilters>();
        services.AddTransient<Enrollments.frmEnrollments>();
        services.AddTransient<Enrollments.frmAddEnrollment>();
        services.AddTransient<Payments.frmPayments>();
        services.AddTransient<Payments.frmAddPayment>();
        services.AddTransient<Payments.frmDailyPaymentsReportFilters>();
        services.AddTransient<Payments.frmMonthlyPaymentsReportFilters>();
        services.AddTransient<Payments.frmMonthlyPayments>();
        services.AddTransient<SchoolTerms.frmSchoolTerms>();
        services.AddTransient<SchoolTerms.frmAddSchoolTerm>();
        services.AddTransient<SchoolTerms.frmEditSchoolTerm>();
        services.AddTransient<FeePrices.frmFeePrices>();
        services.AddTransient<FeePrices.frmAddFeePrice>();
        services.AddTransient<FeePrices.frmEditFeePrice>();
        return services;
    }
}
