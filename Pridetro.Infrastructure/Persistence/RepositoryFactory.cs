/*
 * Creates repository instances bound to a caller-supplied AppDbContext, so repositories made with
 * the same context share one change tracker and their changes are saved together by one
 * SaveChanges on that context. Each Create method builds a new repository through
 * ActivatorUtilities: the given context fills the repository's AppDbContext constructor parameter,
 * and any other constructor dependencies are resolved from the service provider injected into this
 * factory. The factory keeps no state besides that provider and disposes neither the contexts nor
 * the repositories it handles, so their lifetime belongs to the caller.
 */
using Pridetro.Domain.Interfaces.Repositories;
using Pridetro.Infrastructure.Persistence.Repositories;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Pridetro.Infrastructure.Persistence;

public class RepositoryFactory : IRepositoryFactory
{
    /// <summary>
    /// Used only to resolve repository dependencies other than the context; with the transient
    /// registration this is the provider of the scope that resolved the factory.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;

    public RepositoryFactory(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Every method below follows this pattern: a new repository per call, never cached, so calling
    /// the same method twice with one context gives two instances over that same context. If a
    /// repository constructor needs a service the provider cannot supply, ActivatorUtilities throws
    /// InvalidOperationException.
    /// </summary>
    public ISchoolTermRepository CreateSchoolTermRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<SchoolTermRepository>(_serviceProvider, context);
    public IEducationLevelRepository CreateEducationLevelRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<EducationLevelRepository>(_serviceProvider, context);
    public IPostalCodeRepository CreatePostalCodeRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<PostalCodeRepository>(_serviceProvider, context);
    public IOccupationRepository CreateOccupationRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<OccupationRepository>(_serviceProvider, context);
    public IStudentRepository CreateStudentRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<StudentRepository>(_serviceProvider, context);
    public IGuardianRepository CreateGuardianRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<GuardianRepository>(_serviceProvider, context);
    public IBillingDetailRepository CreateBillingDetailRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<BillingDetailRepository>(_serviceProvider, context);
    public IFeeConceptRepository CreateFeeConceptRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<FeeConceptRepository>(_serviceProvider, context);
    public IFeePriceRepository CreateFeePriceRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<FeePriceRepository>(_serviceProvider, context);
    public IEnrollmentRepository CreateEnrollmentRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<EnrollmentRepository>(_serviceProvider, context);
    public ISettingRepository CreateSettingRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<SettingRepository>(_serviceProvider, context);
    public IInvoiceRepository CreateInvoiceRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<InvoiceRepository>(_serviceProvider, context);
    public IPaymentMethodRepository CreatePaymentMethodRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<PaymentMethodRepository>(_serviceProvider, context);
    public IInvoicePaymentRepository CreateInvoicePaymentRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<InvoicePaymentRepository>(_serviceProvider, context);
    public IStudentRelationRepository CreateStudentRelationRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<StudentRelationRepository>(_serviceProvider, context);
    public IInvoiceReminderRepository CreateInvoiceReminderRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<InvoiceReminderRepository>(_serviceProvider, context);
    public ICompanyRepository CreateCompanyRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<CompanyRepository>(_serviceProvider, context);
    public ITaxRegimeRepository CreateTaxRegimeRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<TaxRegimeRepository>(_serviceProvider, context);
    public IUserRepository CreateUserRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<UserRepository>(_serviceProvider, context);
    public IPasswordResetTokenRepository CreatePasswordResetTokenRepository(AppDbContext context) => ActivatorUtilities.CreateInstance<PasswordResetTokenRepository>(_serviceProvider, context);
}
