/*
 * Groups the repositories around one database context, so changes made through any of them are
 * written together by a single SaveChangesAsync. The constructor creates the context from a
 * factory, and this object owns it until Dispose. Each repository property builds its repository
 * on first access through the repository factory, passing that same context. Later accesses return
 * the cached instance. Changes are saved only when SaveChangesAsync is called, and no repository
 * can be used after Dispose.
 */
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence;

public class UnitOfWork: IUnitOfWork, IDisposable
{
    /// <summary>
    /// Created here rather than injected. Its lifetime is therefore tied to this object, and it is
    /// shared by every repository handed out.
    /// </summary>
    private readonly AppDbContext _context;

    #region Global solution repositories
    private readonly IRepositoryFactory _repositoryFactory;
    #endregion

    #region "Per Domain" repositories
    /// <summary>
    /// Null until the matching property is first read. Each field is filled once and then reused
    /// for the lifetime of this unit of work.
    /// </summary>
    private ISchoolTermRepository? _schoolTermRepository;
    private IEducationLevelRepository? _educationLevelRepository;
    private IPostalCodeRepository? _postalCodeRepository;
    private IOccupationRepository? _occupationRepository;
    private IStudentRepository? _studentRepository;
    private IGuardianRepository? _guardianRepository;
    private IBillingDetailRepository? _billingDetailRepository;
    private IFeeConceptRepository? _feeConceptRepository;
    private IFeePriceRepository? _feePriceRepository;
    private IEnrollmentRepository? _enrollmentRepository;
    private IInvoiceRepository? _invoiceRepository;
    private ISettingRepository? _settingRepository;
    private IPaymentMethodRepository? _paymentMethodRepository;
    private IInvoicePaymentRepository? _invoicePaymentRepository;
    private IStudentRelationRepository? _studentRelationRepository;
    private IInvoiceReminderRepository? _invoiceReminderRepository;
    private ICompanyRepository? _companyRepository;
    private ITaxRegimeRepository? _taxRegimeRepository;
    private IUserRepository? _userRepository;
    private IPasswordResetTokenRepository? _passwordResetTokenRepository;
    #endregion


    public UnitOfWork(
        IDbContextFactory<AppDbContext> dbContextFactory,
        IRepositoryFactory repositoryFactory)
    {
        // Every UnitOfWork gets a fresh context. Tracked entities are therefore not shared between
        // instances, even within the same request.
        _context = dbContextFactory.CreateDbContext();
        _repositoryFactory = repositoryFactory;
    }

    #region Public methods
    /// <summary>
    /// The ??= assignment calls the factory only while the field is null. Repeated reads return the
    /// same repository bound to _context.
    /// </summary>
    public ISchoolTermRepository SchoolTerms => 
        _schoolTermRepository ??= _repositoryFactory.CreateSchoolTermRepository(_context);

    public IEducationLevelRepository EducationLevels => 
        _educationLevelRepository ??= _repositoryFactory.CreateEducationLevelRepository(_context);

    public IPostalCodeRepository PostalCodes => 
        _postalCodeRepository ??= _repositoryFactory.CreatePostalCodeRepository(_context);

    public IOccupationRepository Occupations => 
        _occupationRepository ??= _repositoryFactory.CreateOccupationRepository(_context);

    public IStudentRepository Students => 
        _studentRepository ??= _repositoryFactory.CreateStudentRepository(_context);

    public IGuardianRepository Guardians => 
        _guardianRepository ??= _repositoryFactory.CreateGuardianRepository(_context);

    public IBillingDetailRepository BillingDetails => 
        _billingDetailRepository ??= _repositoryFactory.CreateBillingDetailRepository(_context);

    public IFeeConceptRepository FeeConcepts => 
        _feeConceptRepository ??= _repositoryFactory.CreateFeeConceptRepository(_context);   

    public IFeePriceRepository FeePrices => 
        _feePriceRepository ??= _repositoryFactory.CreateFeePriceRepository(_context);   

    public IEnrollmentRepository Enrollments =>
        _enrollmentRepository ??= _repositoryFactory.CreateEnrollmentRepository(_context);

    public IInvoiceRepository Invoices =>
        _invoiceRepository ??= _repositoryFactory.CreateInvoiceRepository(_context);

    public ISettingRepository Settings =>
        _settingRepository ??= _repositoryFactory.CreateSettingRepository(_context);

    public IPaymentMethodRepository PaymentMethods =>
        _paymentMethodRepository ??= _repositoryFactory.CreatePaymentMethodRepository(_context);

    public IInvoicePaymentRepository InvoicePayments =>
        _invoicePaymentRepository ??= _repositoryFactory.CreateInvoicePaymentRepository(_context);

    public IStudentRelationRepository StudentRelations =>
        _studentRelationRepository ??= _repositoryFactory.CreateStudentRelationRepository(_context);

    public IInvoiceReminderRepository InvoiceReminders =>
        _invoiceReminderRepository ??= _repositoryFactory.CreateInvoiceReminderRepository(_context);

    public ICompanyRepository Companies =>
        _companyRepository ??= _repositoryFactory.CreateCompanyRepository(_context);

    public ITaxRegimeRepository TaxRegimes =>
        _taxRegimeRepository ??= _repositoryFactory.CreateTaxRegimeRepository(_context);

    public IUserRepository Users =>
        _userRepository ??= _repositoryFactory.CreateUserRepository(_context);

    public IPasswordResetTokenRepository PasswordResetTokens =>
        _passwordResetTokenRepository ??= _repositoryFactory.CreatePasswordResetTokenRepository(_context);
    #endregion

    #region IUnitOfWork Interface
    /// <summary>
    /// Writes all pending adds, updates and removes tracked by the shared context. It returns the
    /// number of affected rows that the context reports.
    /// </summary>
    public async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        return await _context.SaveChangesAsync(cancellationToken);
    }
    #endregion

    /// <summary>
    /// Releases the owned context. Repositories obtained from this instance use that same context,
    /// so they cannot be used afterwards.
    /// </summary>
    public void Dispose()
    {
        _context.Dispose();
    }
}
