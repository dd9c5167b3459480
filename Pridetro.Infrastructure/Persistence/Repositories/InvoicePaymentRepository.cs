/*
 * Reads and writes invoice payments through an Entity Framework Core context that all methods
 * share, and builds a per-student monthly payments report. The read methods load payments with
 * their invoice, the invoice's student, term, level and fee concept, and the payment method, all
 * without change tracking, so the returned entities are detached. AddAsync saves immediately.
 * Delete only marks the entity, so a later SaveChanges on the same context must commit it. The
 * report crosses a school term's months with its active enrolled students and looks up their paid
 * enrollment and tuition invoices.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Helpers;
using Pridetro.Domain.Interfaces.Repositories;
using Pridetro.Domain.Models;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Repositories;

public class InvoicePaymentRepository : IInvoicePaymentRepository
{
    /// <summary>
    /// The injected context and its change tracker are shared by every method, which is why
    /// FindByIdAsync followed by Delete works on the same tracked instance.
    /// </summary>
    private readonly AppDbContext _context;

    public InvoicePaymentRepository(AppDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Paging is 1-based: page 3 with pageSize 20 skips 40 rows and takes 20. TotalCount is the
    /// filtered count before paging. Filters that are set combine with AND, and a null filter
    /// returns everything.
    /// </summary>
    public async Task<(IEnumerable<InvoicePayment> InvoicePayments, int TotalCount)> FindAllAsync(
        int page,
        int pageSize,
        InvoicePaymentFilter? filter = null,
        CancellationToken cancellationToken = default)
    {
        // Include(p => p.Invoice) is repeated because each ThenInclude chain must start from its
        // own Include; EF merges them into a single invoice join.
        var query = _context.InvoicePayments
            .Include(p => p.Invoice)
                .ThenInclude(i => i.Student)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.SchoolTerm)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.EducationLevel)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.FeeConcept)
            .Include(p => p.PaymentMethod)
            .AsNoTracking();

        if (filter != null)
        {
            if (filter.Id.HasValue)
            {
                query = query.Where(p => p.Id == filter.Id.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.StudentFullName))
            {
                // The term is looked for in the full name as shown, first name then last name.
                var searchTerm = filter.StudentFullName.ToLower().Trim();
                // Both sides are lowercased so the match ignores case: "ana lo" matches Ana Lopez,
                // but "lopez ana" does not.
                query = query.Where(p =>
                    (p.Invoice.Student.FirstName + " " + p.Invoice.Student.LastName).ToLower().Contains(searchTerm));
            }

            if (!string.IsNullOrWhiteSpace(filter.StudentEnrollmentNumber))
            {
                // Unlike the other text filters this one is not lowercased, so its case
                // sensitivity depends on the database collation.
                query = query.Where(p =>
                    p.Invoice.Student.EnrollmentNumber.Contains(filter.StudentEnrollmentNumber.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.InvoiceDescription))
            {
                query = query.Where(p =>
                    p.Invoice.Description.ToLower().Contains(filter.InvoiceDescription.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.FeeConceptDescription))
            {
                query = query.Where(p =>
                    p.Invoice.FeeConcept.Description.ToLower().Contains(filter.FeeConceptDescription.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.EducationLevelName))
            {
                query = query.Where(p =>
                    p.Invoice.EducationLevel.Name.ToLower().Contains(filter.EducationLevelName.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.SchoolTermName))
            {
                query = query.Where(p =>
                    p.Invoice.SchoolTerm.Name.ToLower().Contains(filter.SchoolTermName.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.InvoiceStatusDescription))
            {
                // The description is mapped to an enum value. If it is not recognized the result
                // has no value and no status filter is applied at all, so the query is not reduced
                // to zero rows.
                var statusValue = InvoiceStatusExtensions.GetStatusFromDescription(filter.InvoiceStatusDescription.Trim());
                if (statusValue.HasValue)
                {
                    query = query.Where(p => p.Invoice.Status == statusValue.Value);
                }
            }

            if (filter.PaymentDate.HasValue)
            {
                // This is an exact match on the payment day.
                query = query.Where(p => p.PaymentDate == filter.PaymentDate.Value);
            }

            if (filter.AmountPaid.HasValue)
            {
                query = query.Where(p => p.AmountPaid == filter.AmountPaid.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.PaymentMethodDisplayName))
            {
                var searchTerm = filter.PaymentMethodDisplayName.ToLower().Trim();
                // A term matches if it appears in either the method's code or its name.
                query = query.Where(p =>
                    p.PaymentMethod.Code.ToLower().Contains(searchTerm) ||
                    p.PaymentMethod.Name.ToLower().Contains(searchTerm));
            }

            if (!string.IsNullOrWhiteSpace(filter.Reference))
            {
                // When a reference filter is given, payments without a reference are always
                // excluded.
                query = query.Where(p => p.Reference != null &&
                    p.Reference.ToLower().Contains(filter.Reference.ToLower().Trim()));
            }

            if (filter.CreatedAt.HasValue)
            {
                // The helper gives the UTC bounds of the requested day. The half-open range
                // [start, nextDay) keeps a row stamped exactly at the next midnight out of this
                // day.
                var (startUtc, nextDayUtc) = TimeZoneHelper.GetUtcDayRange(filter.CreatedAt.Value);
                query = query.Where(s => s.CreatedAt >= startUtc && s.CreatedAt < nextDayUtc);
            }
        }

        // The count runs on the filtered query before ordering and paging, so it reflects every
        // match and not just the current page.
        var total = await query.CountAsync(cancellationToken);

        // The Id tiebreak gives payments with the same date a fixed order, so consecutive pages
        // neither repeat nor skip rows.
        var items = await query
            .OrderByDescending(p => p.PaymentDate).ThenByDescending(p => p.Id)
            .Skip((page - 1) * pageSize)
            .Take(pageSize)
            .ToListAsync(cancellationToken);

        return (items, total);
    }

    public async Task<InvoicePayment> AddAsync(InvoicePayment invoicePayment, CancellationToken cancellationToken = default)
    {
        // SaveChangesAsync here also commits any other pending changes on the shared context, not
        // just this insert.
        var entry = await _context.InvoicePayments.AddAsync(invoicePayment, cancellationToken);
        await _context.SaveChangesAsync(cancellationToken);
        return entry.Entity;
    }

    public async Task<InvoicePayment?> FindByIdAsync(int id, CancellationToken cancellationToken = default)
    {
        // FindAsync checks the context's tracked entities before querying. It returns a tracked
        // entity with no navigations loaded, or null when the id is absent.
        return await _context.InvoicePayments.FindAsync(new object[] { id }, cancellationToken);
    }

    public void Delete(InvoicePayment invoicePayment)
    {
        // Nothing is deleted until SaveChanges runs on this same context.
        _context.InvoicePayments.Remove(invoicePayment);
    }

    public async Task<IEnumerable<InvoicePayment>> FindAllByDateRangeAsync(
        DateRangeFilter filter,
        CancellationToken cancellationToken = default)
    {
        // Both bounds are inclusive, so equal start and end dates return that single day's
        // payments. Results are ordered by Id ascending, and term and level are not loaded.
        return await _context.InvoicePayments
            .Include(p => p.Invoice)
                .ThenInclude(i => i.Student)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.FeeConcept)
            .Include(p => p.PaymentMethod)
            .AsNoTracking()
            .Where(p => p.PaymentDate >= filter.StartDate && p.PaymentDate <= filter.EndDate)
            .OrderBy(p => p.Id)
            .ToListAsync(cancellationToken);
    }

    public async Task<InvoicePayment?> FindByIdNoTrackingAsync(int id, CancellationToken cancellationToken = default)
    {
        // Loads the same graph as FindAllAsync plus the student's BillingDetail. Returns null when
        // no payment has the id.
        return await _context.InvoicePayments
            .Include(p => p.Invoice)
                .ThenInclude(i => i.Student)
                    .ThenInclude(s => s.BillingDetail)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.SchoolTerm)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.EducationLevel)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.FeeConcept)
            .Include(p => p.PaymentMethod)
            .AsNoTracking()
            .FirstOrDefaultAsync(p => p.Id == id, cancellationToken);
    }

    public async Task<IEnumerable<InvoicePayment>> FindByIdsNoTrackingAsync(
        IEnumerable<int> ids,
        CancellationToken cancellationToken = default)
    {
        // A null or empty id list returns an empty result without querying the database.
        if (ids == null || !ids.Any())
        {
            return Enumerable.Empty<InvoicePayment>();
        }

        // The id list is translated into an IN condition. With no OrderBy, the row order is
        // whatever the database returns.
        return await _context.InvoicePayments
            .Include(p => p.Invoice)
                .ThenInclude(i => i.Student)
                    .ThenInclude(s => s.BillingDetail)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.SchoolTerm)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.EducationLevel)
            .Include(p => p.Invoice)
                .ThenInclude(i => i.FeeConcept)
            .Include(p => p.PaymentMethod)
            .AsNoTracking()
            .Where(p => ids.Contains(p.Id))
            .ToListAsync(cancellationToken);
    }

    public async Task<IEnumerable<MonthlyPaymentReportItem>> GetMonthlyPaymentsReportAsync(
        MonthlyPaymentsReportFilter filter,
        CancellationToken cancellationToken = default)
    {
        // An unknown SchoolTermId yields an empty report rather than an error.
        var schoolTerm = await _context.SchoolTerms
            .AsNoTracking()
            .FirstOrDefaultAsync(st => st.Id == filter.SchoolTermId, cancellationToken);

        if (schoolTerm == null)
        {
            return Enumerable.Empty<MonthlyPaymentReportItem>();
        }

        // Generate month periods for the school term
        var periods = new List<MonthPeriod>();
        // Starting at day 1 includes the term's partial first month: a term from mid-August to the
        // end of June gives 11 periods, August through June.
        var current = new DateOnly(schoolTerm.StartAt.Year, schoolTerm.StartAt.Month, 1);
        while (current <= schoolTerm.EndAt)
        {
            periods.Add(new MonthPeriod(current.Year, current.Month));
            current = current.AddMonths(1);
        }

        // Get all active students that have an enrollment for the target (level, grade, group) in the school term
        var studentsQuery = _context.Students
            .AsNoTracking()
            .Where(s => s.Status == StudentStatus.Active &&
                _context.Enrollments.Any(e =>
                    e.StudentId == s.Id &&
                    e.SchoolTermId == filter.SchoolTermId &&
                    (filter.EducationLevelId == null || e.EducationLevelId == filter.EducationLevelId) &&
                    (filter.Grade == null || e.Grade == filter.Grade) &&
                    (filter.Group == null || e.Group == filter.Group)));

        // A student may hold more than one paid enrollment fee in the term (withdrawn, then
        // enrolled again); the latest payment date is shown.
        var enrollmentPayments = (await _context.Invoices
            .AsNoTracking()
            .Where(invoice => invoice.SchoolTermId == filter.SchoolTermId &&
                        (filter.EducationLevelId == null || invoice.EducationLevelId == filter.EducationLevelId) &&
                        (filter.Grade == null || invoice.Grade == filter.Grade) &&
                        (filter.Group == null || invoice.Group == filter.Group) &&
                        invoice.Status == InvoiceStatus.Paid &&
                        invoice.FeeConcept.Code == FeeConceptCode.EnrollmentFee)
            .Join(
                _context.InvoicePayments,
                invoice => invoice.Id,
                payment => payment.InvoiceId,
                (invoice, payment) => new
                {
                    invoice.StudentId,
                    payment.PaymentDate
                })
            .ToListAsync(cancellationToken))
            .GroupBy(p => p.StudentId)
            .ToDictionary(
                g => g.Key,
                g => (DateOnly?)g.Max(p => p.PaymentDate));

        // Tuition rows are keyed by the invoice's due-date month, not the payment date, so a late
        // payment still lands in the month it was due. The join yields one row per payment.
        var tuitionPayments = await _context.Invoices
            .AsNoTracking()
            .Where(invoice => invoice.SchoolTermId == filter.SchoolTermId &&
                        (filter.EducationLevelId == null || invoice.EducationLevelId == filter.EducationLevelId) &&
                        (filter.Grade == null || invoice.Grade == filter.Grade) &&
                        (filter.Group == null || invoice.Group == filter.Group) &&
                        invoice.Status == InvoiceStatus.Paid &&
                        invoice.FeeConcept.Code == FeeConceptCode.Tuition)
            .Join(
                _context.InvoicePayments,
                invoice => invoice.Id,
                payment => payment.InvoiceId,
                (invoice, payment) => new
                {
                    invoice.StudentId,
                    invoice.DueDate.Year,
                    invoice.DueDate.Month,
                    PaymentDate = (DateOnly?)payment.PaymentDate
                })
            .ToListAsync(cancellationToken);

        // The lookup lets each student-month cell be found without rescanning the list. A missing
        // key returns an empty sequence rather than throwing.
        var tuitionPaymentsLookup = tuitionPayments
            .ToLookup(p => (p.StudentId, p.Year, p.Month));

        // This executes the enrollment-filtered student query. Students with no paid invoices
        // still appear, with empty payment dates. Names are last name first, and the rows are
        // sorted by that text.
        var students = await studentsQuery
            .Select(s => new
            {
                s.Id,
                FullName = s.LastName + " " + s.FirstName,
                s.ScholarshipPercentage
            })
            .OrderBy(s => s.FullName)
            .ToListAsync(cancellationToken);

        // Produces students × periods rows, for example 30 students over 11 months gives 330. The
        // sequence is built lazily, when the caller enumerates it.
        return students
            .SelectMany(student => periods.Select(period =>
            {
                // When several payments exist for one month, only the first in query order is
                // shown.
                var tuitionPayment = tuitionPaymentsLookup[(student.Id, period.Year, period.Month)]
                    .FirstOrDefault();

                // MonthOrder sorts chronologically across a year boundary, where MonthNum alone
                // would not: year 1 month 12 gives 112 and year 2 month 1 gives 201.
                // GetValueOrDefault yields null for students with no paid enrollment fee.
                return new MonthlyPaymentReportItem
                {
                    StudentFullName = student.FullName,
                    ScholarshipPercentage = student.ScholarshipPercentage,
                    EnrollmentPaymentDate = enrollmentPayments.GetValueOrDefault(student.Id),
                    MonthNum = period.Month,
                    PaymentDate = tuitionPayment?.PaymentDate,
                    MonthOrder = period.Year * 100 + period.Month
                };
            }));
    }
}
