using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Pridetro.Application;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Infrastructure;
using Pridetro.Infrastructure.Services;
using Pridetro.Reports;

namespace Pridetro.Jobs.Background;

/// <summary>
/// The job that frmPayments launches with --run-send-reminders: e-mails a reminder for every
/// pending invoice due this month that has no "Email" reminder yet and records it, so a second
/// run sends nothing new. Exits 0 on success, non-zero on failure.
/// </summary>
internal static class Program
{
    private const string REMINDER_TYPE = "Email";

    private static int Main(string[] args)
    {
        using var serviceProvider = ConfigureServices().BuildServiceProvider();
        var logger = serviceProvider.GetRequiredService<ILoggerFactory>().CreateLogger("Pridetro.Jobs.Background");
        if (!args.Contains("--run-send-reminders"))
        {
            logger.LogError("Uso: Pridetro.Jobs.Background.exe --run-send-reminders");
            return 2;
        }

        try
        {
            serviceProvider.GetRequiredService<IPridetroSettings>().LoadSettingsAsync().GetAwaiter().GetResult();
            using var scope = serviceProvider.CreateScope();
            return SendRemindersAsync(scope.ServiceProvider, logger).GetAwaiter().GetResult() ? 0 : 1;
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Falló el envío de recordatorios de pago.");
            return 1;
        }
    }

    /// <summary>
    /// One e-mail per invoice; invoices whose student has no e-mail are skipped. Returns false
    /// when a send failed (the others are still recorded).
    /// </summary>
    private static async Task<bool> SendRemindersAsync(IServiceProvider services, ILogger logger)
    {
        var today = DateTime.Today;
        var invoices = (await services.GetRequiredService<IFindInvoicesForReminderProcessingUseCase>()
            .ExecuteAsync(today.Year, today.Month, REMINDER_TYPE, CancellationToken.None)).ToList();
        logger.LogInformation("{Count} facturas pendientes con vencimiento en {Month:MM/yyyy} sin recordatorio.", invoices.Count, today);

        var emailSender = services.GetRequiredService<ISmtpEmailSender>();
        var templateRenderer = services.GetRequiredService<IEmailTemplateRenderer>();
        var sentInvoiceIds = new List<int>();
        var failed = 0;
        foreach (var invoice in invoices)
        {
            var email = invoice.Student?.Email;
            if (string.IsNullOrWhiteSpace(email))
            {
                logger.LogWarning("La factura {InvoiceId} no tiene alumno con correo electrónico; se omite.", invoice.Id);
                continue;
            }

            var body = templateRenderer.RenderPaymentReminder(invoice);
            if (await emailSender.SendEmailAsync(email, $"Recordatorio de pago - {invoice.Description}", body))
                sentInvoiceIds.Add(invoice.Id);
            else
                failed++;
        }

        await services.GetRequiredService<ISaveInvoiceRemindersUseCase>().ExecuteAsync(sentInvoiceIds, REMINDER_TYPE);
        logger.LogInformation("Recordatorios enviados: {Sent}; fallidos: {Failed}.", sentInvoiceIds.Count, failed);
        return failed == 0;
    }

    /// <summary>
    /// The program's configuration and container: appsettings.json beside the job, overridden by
    /// environment variables (ConnectionStrings__PostgresConnection), with log output to the console.
    /// </summary>
    private static IServiceCollection ConfigureServices()
    {
        var configuration = new ConfigurationBuilder()
            .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .AddEnvironmentVariables()
            .Build();

        var services = new ServiceCollection();
        services.AddLogging(logging => logging.AddConsole().AddFilter("Microsoft", LogLevel.Warning));
        services.AddApplicationDI();
        services.AddInfrastructureDI(configuration.GetConnectionString("PostgresConnection"));
        services.AddReportDI();
        return services;
    }
}
