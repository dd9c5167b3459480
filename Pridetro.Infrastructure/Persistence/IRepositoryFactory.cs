/*
 * Declares one creation method per domain repository, each built against an AppDbContext that the
 * caller supplies rather than one the factory holds. The caller therefore decides which context,
 * and so which unit of work, each repository runs on.
 */
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence;

public interface IRepositoryFactory
{
    /// <summary>
    /// Passing the same context to several Create calls lets those repositories work within that
    /// one context. Passing different contexts keeps them apart.
    /// </summary>
    ISchoolTermRepository CreateSchoolTermRepository(AppDbContext context);
    IEducationLevelRepository CreateEducationLevelRepository(AppDbContext context);
    IPostalCodeRepository CreatePostalCodeRepository(AppDbContext context);
    IOccupationRepository CreateOccupationRepository(AppDbContext context);
    IStudentRepository CreateStudentRepository(AppDbContext context);
    IGuardianRepository CreateGuardianRepository(AppDbContext context);
    IBillingDetailRepository CreateBillingDetailRepository(AppDbContext context);
    IFeeConceptRepository CreateFeeConceptRepository(AppDbContext context);
    IFeePriceRepository CreateFeePriceRepository(AppDbContext context);
    IEnrollmentRepository CreateEnrollmentRepository(AppDbContext context);
    ISettingRepository CreateSettingRepository(AppDbContext context);
    IInvoiceRepository CreateInvoiceRepository(AppDbContext context);
    IPaymentMethodRepository CreatePaymentMethodRepository(AppDbContext context);
    IInvoicePaymentRepository CreateInvoicePaymentRepository(AppDbContext context);
    IStudentRelationRepository CreateStudentRelationRepository(AppDbContext context);
    IInvoiceReminderRepository CreateInvoiceReminderRepository(AppDbContext context);
    ICompanyRepository CreateCompanyRepository(AppDbContext context);
    ITaxRegimeRepository CreateTaxRegimeRepository(AppDbContext context);
    IUserRepository CreateUserRepository(AppDbContext context);
    IPasswordResetTokenRepository CreatePasswordResetTokenRepository(AppDbContext context);
}
