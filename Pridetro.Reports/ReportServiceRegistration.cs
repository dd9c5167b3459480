/*
 * Registers the report factory and PDF generator implementations in the service container, one
 * instance per scope.
 */
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Reports.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Pridetro.Reports;

public static class ReportServiceRegistration
{
    public static IServiceCollection AddReportDI(this IServiceCollection services)
    {
        services.AddScoped<IReportFactory, ReportFactory>();
        services.AddScoped<IPdfReportGenerator, PdfReportGenerator>();
        // Returning the same collection lets callers chain further registrations.
        return services;
    }
}
