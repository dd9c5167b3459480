using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Domain.Interfaces;

/// <summary>
/// Every repository of one unit shares one context, so SaveChangesAsync writes all their staged
/// changes together. Disposing the unit releases the context.
/// </summary>
public interface IUnitOfWork : IDisposable
{
    ISchoolTermRepository SchoolTerms { get; }
    IEducationLevelRepository EducationLevels { get; }
    IPostalCodeRepository PostalCodes { get; }
    IOccupationRepository Occupations { get; }
    IStudentRepository Students { get; }
    IGuardianRepository Guardians { get; }
    IBillingDetailRepository BillingDetails { get; }
    IFeeConceptRepository FeeConcepts { get; }
    IFeePriceRepository FeePrices { get; }
    IEnrollmentRepository Enrollments { get; }
    IInvoiceRepository Invoices { get; }
    ISettingRepository Settings { get; }
    IPaymentMethodRepository PaymentMethods { get; }
    IInvoicePaymentRepository InvoicePayments { get; }
    IStudentRelationRepository StudentRelations { get; }
    IInvoiceReminderRepository InvoiceReminders { get; }
    ICompanyRepository Companies { get; }
    ITaxRegimeRepository TaxRegimes { get; }
    IUserRepository Users { get; }
    IPasswordResetTokenRepository PasswordResetTokens { get; }

    /// <summary>
    /// Returns the number of rows written.
    /// </summary>
    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}
