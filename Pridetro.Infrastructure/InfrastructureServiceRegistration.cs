/*
 * Extension method that wires the infrastructure layer into the dependency-injection container: a
 * PostgreSQL context factory, the repository and unit-of-work factories, and the email, template,
 * password and payment-notification services.
 */
using Pridetro.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Pridetro.Infrastructure;

public static class InfrastructureServiceRegistration
{
    public static IServiceCollection AddInfrastructureDI(this IServiceCollection services, string connectionString)
    {
        // The context factory is registered as a singleton with the Npgsql options built here, so
        // every context created from it connects with the connection string passed to this method.
        services.AddDbContextFactory<AppDbContext>(options =>
            options.UseNpgsql(connectionString), ServiceLifetime.Singleton);


        // Transient lifetime: each resolution gets a new instance, so these objects are not shared
        // between consumers.
        services.AddTransient<Persistence.IRepositoryFactory, Persistence.RepositoryFactory>();
        services.AddTransient<IUnitOfWork, Persistence.UnitOfWork>();
        services.AddTransient<IUnitOfWorkFactory, Persistence.UnitOfWorkFactory>();

        services.AddTransient<Domain.Interfaces.Services.ISmtpEmailSender, ExternalServices.SmtpEmailSender>();
        services.AddTransient<Services.IEmailTemplateRenderer, Services.EmailTemplateRenderer>();
        services.AddTransient<Domain.Interfaces.Services.IPasswordHasher, Services.PasswordHasher>();
        services.AddTransient<Domain.Interfaces.Services.IPaymentNotifier, Services.PaymentNotifier>();

        return services;
    }
}
