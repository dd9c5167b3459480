/*
 * Registers the application-layer use cases and two shared services against their domain
 * interfaces on an IServiceCollection, so hosts resolve use cases by interface only. Use cases are
 * transient, so each resolution builds a new object with fresh constructor dependencies.
 * IPridetroSettings and ICompanyProvider are singletons shared for the container's lifetime. The
 * units of work and other infrastructure services the use cases take in their constructors are not
 * added here, so the host has to register them on the same collection before any use case is
 * resolved.
 */
using Microsoft.Extensions.DependencyInjection;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;
using Pridetro.Domain.Interfaces.UseCases.Occupations;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Application.UseCases.SchoolTerms;
using Pridetro.Application.UseCases.EducationLevels;
using Pridetro.Application.UseCases.PostalCodes;
using Pridetro.Application.UseCases.Occupations;
using Pridetro.Application.UseCases.Students;
using Pridetro.Domain.Interfaces.UseCases.FeeConcepts;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Application.UseCases.FeeConcepts;
using Pridetro.Application.UseCases.FeePrices;
using Pridetro.Domain.Interfaces.UseCases.Settings;
using Pridetro.Application.UseCases.Settings;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Application.Common.Services;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Application.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;
using Pridetro.Application.UseCases.PaymentMethods;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Application.UseCases.Payments;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Application.Invoices.UseCases;
using Pridetro.Application.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.Companies;
using Pridetro.Application.UseCases.Companies;
using Pridetro.Domain.Interfaces.UseCases.TaxRegimes;
using Pridetro.Application.UseCases.TaxRegimes;
using Pridetro.Domain.Interfaces.UseCases.Users;
using Pridetro.Application.UseCases.Users;

namespace Pridetro.Application
{
    /// <summary>
    /// Static so that AddApplicationDI can be an extension method, called as
    /// services.AddApplicationDI() during startup.
    /// </summary>
    public static class ApplicationServiceRegistration
    {
        /// <summary>
        /// Each call appends new descriptors without checking for existing ones. Calling it twice
        /// registers duplicates, and a single-service resolve then returns the last registration.
        /// </summary>
        public static IServiceCollection AddApplicationDI(this IServiceCollection services)
        {
            // Register School Terms Use Cases
            services.AddTransient<IFindAllSchoolTermsUseCase, FindAllSchoolTermsUseCase>();
            // Transient gives a new use-case object per resolution, so use cases keep no state
            // between calls. The unit of work each one receives follows that service's own
            // registered lifetime, not this one.
            services.AddTransient<ICreateSchoolTermUseCase, CreateSchoolTermUseCase>();
            services.AddTransient<IUpdateSchoolTermUseCase, UpdateSchoolTermUseCase>();
            services.AddTransient<IDeleteSchoolTermUseCase, DeleteSchoolTermUseCase>();
            services.AddTransient<IFindAllSchoolTermsListUseCase, FindAllSchoolTermsListUseCase>();

            // Register Education Levels Use Cases
            services.AddTransient<ICreateEducationLevelUseCase, CreateEducationLevelUseCase>();
            services.AddTransient<IFindAllEducationLevelsUseCase, FindAllEducationLevelsUseCase>();

            // Register PostalCodes Use Cases
            services.AddTransient<ICreatePostalCodeUseCase, CreatePostalCodeUseCase>();
            services.AddTransient<IFindAllPostalCodesUseCase, FindAllPostalCodesUseCase>();

            // Register Occupations Use Cases
            services.AddTransient<ICreateOccupationUseCase, CreateOccupationUseCase>();
            services.AddTransient<IFindAllOccupationsUseCase, FindAllOccupationsUseCase>();

            // Register Students Use Cases
            services.AddTransient<IFindStudentsUseCase, FindStudentsUseCase>();
            // CreateStudentUseCase saves twice on its injected unit of work, once for the student
            // and once for the mirrored relation, so both go through the same instance.
            services.AddTransient<ICreateStudentUseCase, CreateStudentUseCase>();
            services.AddTransient<IFindStudentByIdUseCase, FindStudentByIdUseCase>();
            services.AddTransient<IUpdateStudentUseCase, UpdateStudentUseCase>();
            services.AddTransient<IDeleteStudentUseCase, DeleteStudentUseCase>();
            services.AddTransient<IFindEnrolledStudentsUseCase, FindEnrolledStudentsUseCase>();

            // Register Fee Concepts Use Cases
            services.AddTransient<IFindAllFeeConceptsUseCase, FindAllFeeConceptsUseCase>();

            // Register Fee Prices Use Cases
            services.AddTransient<IFindFeePricesUseCase, FindFeePricesUseCase>();
            services.AddTransient<ICreateFeePriceUseCase, CreateFeePriceUseCase>();
            services.AddTransient<IUpdateFeePriceUseCase, UpdateFeePriceUseCase>();
            services.AddTransient<IFindFeePriceByConceptCodeUseCase, FindFeePriceByConceptCodeUseCase>();

            // Register Settings Use Cases & Services
            services.AddTransient<IFindAllSettingsUseCase, FindAllSettingsUseCase>();
            // Singleton means one instance is created on first resolution and reused by every
            // consumer, including the transient use cases. Any state it holds is therefore shared
            // across all callers and threads.
            services.AddSingleton<IPridetroSettings, PridetroSettings>();

            // Register Enrollments Use Cases
            services.AddTransient<IFindAllEnrollmentsUseCase, FindAllEnrollmentsUseCase>();
            services.AddTransient<ICreateEnrollmentUseCase, CreateEnrollmentUseCase>();
            services.AddTransient<ICancelEnrollmentUseCase, CancelEnrollmentUseCase>();

            // Register Payment Methods Use Cases
            services.AddTransient<IFindAllPaymentMethodsUseCase, FindAllPaymentMethodsUseCase>();

            // Register Payments Use Cases
            services.AddTransient<IFindAllInvoicePaymentsUseCase, FindAllInvoicePaymentsUseCase>();
            services.AddTransient<ICreatePaymentUseCase, CreatePaymentUseCase>();
            services.AddTransient<ICancelPaymentUseCase, CancelPaymentUseCase>();
            services.AddTransient<IDeletePaymentUseCase, DeletePaymentUseCase>();
            services.AddTransient<IFindAllPaymentsByDateRangeUseCase, FindAllPaymentsByDateRangeUseCase>();
            services.AddTransient<IFindPaymentByIdUseCase, FindPaymentByIdUseCase>();
            services.AddTransient<IFindInvoicePaymentsByIdsUseCase, FindInvoicePaymentsByIdsUseCase>();
            services.AddTransient<IGetMonthlyPaymentsReportUseCase, GetMonthlyPaymentsReportUseCase>();
            services.AddTransient<IManagePaymentFileUseCase, ManagePaymentFileUseCase>();

            // Register Invoices Use Cases
            services.AddTransient<IFindPendingInvoiceByStudentAndSchoolTermUseCase, FindPendingInvoiceByStudentAndSchoolTermUseCase>();
            // This implementation lives in Pridetro.Application.Invoices.UseCases, unlike the
            // other use cases, which is why both Invoices namespaces are imported.
            services.AddTransient<IFindInvoicesForReminderProcessingUseCase, FindInvoicesForReminderProcessingUseCase>();
            services.AddTransient<ISaveInvoiceRemindersUseCase, SaveInvoiceRemindersUseCase>();

            // Register Companies Use Cases & Services
            services.AddTransient<IGetCompanyPrincipalUseCase, GetCompanyPrincipalUseCase>();
            services.AddTransient<IUpdateCompanyUseCase, UpdateCompanyUseCase>();
            // Singleton like PridetroSettings; if it takes a scoped dependency, the container's
            // scope validation can reject it at resolution.
            services.AddSingleton<ICompanyProvider, CompanyProvider>();

            // Register Tax Regimes Use Cases
            services.AddTransient<IFindAllTaxRegimesUseCase, FindAllTaxRegimesUseCase>();

            // Register Users Use Cases
            services.AddTransient<IRequestPasswordResetUseCase, RequestPasswordResetUseCase>();
            // LoginUseCase and ResetPasswordUseCase also need an IPasswordHasher, and
            // RequestPasswordResetUseCase needs an ISmtpEmailSender. Resolving them fails with an
            // InvalidOperationException from the container unless those are registered elsewhere
            // on the collection.
            services.AddTransient<ILoginUseCase, LoginUseCase>();
            services.AddTransient<IResetPasswordUseCase, ResetPasswordUseCase>();
            
            // Returns the same collection so further registration calls can be chained.
            return services;
        }
    }
}
