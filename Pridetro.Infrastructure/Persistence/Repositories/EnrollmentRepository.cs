/*
 * Queries and changes enrollments through the injected context. The paged search narrows a single
 * query with optional filters, counts the matches and then fetches one page, newest first. The
 * lookup methods used to change data (by id, by student and term, and active in non-expired terms)
 * return tracked entities. Edits to those entities, and new enrollments from AddAsync, are written
 * only when the context saves. The existence checks run as database queries and load no entities.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Helpers;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Repositories;

public class EnrollmentRepository(AppDbContext context) : IEnrollmentRepository
{
    #region Public methods
    /// <summary>
    /// Returns the requested page together with the total number of matches across all pages.
    /// Student, school term and education level are loaded with each item, and the results are
    /// read-only.
    /// </summary>
    public async Task<(IEnumerable<Enrollment> Items, int TotalCount)> FindAllAsync(int page, int pageSize, EnrollmentFilter? filter = null, CancellationToken cancellationToken = default)
    {
        var query = context.Enrollments
            .AsNoTracking()
            .Include(e => e.Student)
            .Include(e => e.SchoolTerm)
            .Include(e => e.EducationLevel)
            .AsQueryable();

        // Each filter that is set adds another Where, so all of them must match. Text filters are
        // trimmed, and apart from the enrollment number they are compared in lower case as
        // substrings. For example, Group " a " matches "3A".
        if (filter is not null)
        {
            if (filter.Id != null)
                query = query.Where(e => e.Id == filter.Id.Value);

            if (filter.StudentId != null)
                query = query.Where(e => e.StudentId == filter.StudentId.Value);

            // This one is not lowercased, unlike the name filters below, so case handling is left
            // to the database.
            if (!string.IsNullOrWhiteSpace(filter.StudentEnrollmentNumber))
                query = query.Where(e => e.Student.EnrollmentNumber.Contains(filter.StudentEnrollmentNumber.Trim()));

            if (!string.IsNullOrWhiteSpace(filter.StudentFirstName))
                query = query.Where(e => e.Student.FirstName.ToLower().Contains(filter.StudentFirstName.ToLower().Trim()));

            if (!string.IsNullOrWhiteSpace(filter.StudentLastName))
                query = query.Where(e => e.Student.LastName.ToLower().Contains(filter.StudentLastName.ToLower().Trim()));

            if (!string.IsNullOrWhiteSpace(filter.StudentFullName))
            {
                // The term is looked for in the full name as shown, first name then last name, so
                // "Ana Lopez" finds Ana Lopez.
                var searchTerm = filter.StudentFullName.ToLower().Trim();
                query = query.Where(e =>
                    (e.Student.FirstName + " " + e.Student.LastName).ToLower().Contains(searchTerm)
                );
            }

            if (filter.SchoolTermId != null)
                query = query.Where(e => e.SchoolTermId == filter.SchoolTermId.Value);

            if (!string.IsNullOrWhiteSpace(filter.SchoolTermName))
                query = query.Where(e => e.SchoolTerm.Name.ToLower().Contains(filter.SchoolTermName.ToLower().Trim()));

            if (filter.SchoolTermStartAt != null)
                query = query.Where(e => e.SchoolTerm.StartAt == filter.SchoolTermStartAt.Value);

            if (filter.SchoolTermEndAt != null)
                query = query.Where(e => e.SchoolTerm.EndAt == filter.SchoolTermEndAt.Value);

            if (filter.EducationLevelId != null)
                query = query.Where(e => e.EducationLevelId == filter.EducationLevelId.Value);

            if (!string.IsNullOrWhiteSpace(filter.EducationLevelName))
                query = query.Where(e => e.EducationLevel.Name.ToLower().Contains(filter.EducationLevelName.ToLower().Trim()));

            if (filter.Grade != null)
                query = query.Where(e => e.Grade == filter.Grade.Value);

            if (!string.IsNullOrWhiteSpace(filter.Group))
                query = query.Where(e => e.Group.ToLower().Contains(filter.Group.ToLower().Trim()));

            if (filter.EnrollmentDate != null)
                query = query.Where(e => e.EnrollmentDate == filter.EnrollmentDate.Value);

            if (filter.WithdrawalDate != null)
                query = query.Where(e => e.WithdrawalDate == filter.WithdrawalDate.Value);
            
            if (filter.Status != null)
                query = query.Where(e => e.Status == filter.Status.Value);
            
            // A description that maps to no status adds no condition. It then does not narrow the
            // results, and it is applied in addition to Status when both are given.
            if (!string.IsNullOrWhiteSpace(filter.StatusDescription))
            {
                var statusValue = EnrollmentStatusExtensions.GetStatusFromDescription(filter.StatusDescription.Trim());

                if (statusValue.HasValue)
                {
                    query = query.Where(e => e.Status == statusValue.Value);
                }
            }
            // The half-open range keeps every record from startUtc up to, but not including,
            // nextDayUtc, so one calendar day is matched whatever its time of day.
            if (filter.CreatedAt.HasValue)
            {
                var (startUtc, nextDayUtc) = filter.CreatedAt.Value.GetUtcDayRange();
                query = query.Where(e => e.CreatedAt >= startUtc && e.CreatedAt < nextDayUtc);
            }
            
            if (filter.UpdatedAt.HasValue)
            {
                var (startUtc, nextDayUtc) = filter.UpdatedAt.Value.GetUtcDayRange();
                query = query.Where(e => e.UpdatedAt >= startUtc && e.UpdatedAt < nextDayUtc);
            }
        }

        // Counted before ordering and paging, so the total covers every filtered match and not
        // only the page returned.
        var totalCount = await query.CountAsync(cancellationToken);

        // Pages count from 1. For example, page 3 with pageSize 20 skips 40 rows and takes the
        // next 20.
        var items = await query
            .OrderByDescending(e => e.CreatedAt)
            .Skip((page - 1) * pageSize)
            .Take(pageSize)
            .ToListAsync(cancellationToken);
        
        return (items, totalCount);
    }
    
    /// <summary>
    /// Only an active enrollment for the pair counts. Enrollments with any other status for the
    /// same student and term return false.
    /// </summary>
    public async Task<bool> ExistsAsync(int studentId, int schoolTermId, CancellationToken cancellationToken = default)
    {
        return await context.Enrollments.AnyAsync(e => e.StudentId == studentId && e.SchoolTermId == schoolTermId && e.Status == EnrollmentStatus.Active, cancellationToken);
    }

    public async Task AddAsync(Enrollment enrollment, CancellationToken cancellationToken = default)
    {
        await context.Enrollments.AddAsync(enrollment, cancellationToken);
    }
    
    /// <summary>
    /// FindAsync first checks entities the context already tracks before querying. The result
    /// carries no loaded navigation properties.
    /// </summary>
    public async Task<Enrollment?> FindByIdAsync(int id, CancellationToken cancellationToken = default)
    {
        return await context.Enrollments.FindAsync([id], cancellationToken);
    }

    /// <summary>
    /// Returns a tracked entity for editing. With no ordering, if several active rows match, any
    /// one of them may be returned.
    /// </summary>
    public async Task<Enrollment?> FindActiveByStudentAndSchoolTermAsync(int studentId, int schoolTermId, CancellationToken cancellationToken = default)
    {
        return await context.Enrollments
            .FirstOrDefaultAsync(e => e.StudentId == studentId 
                                      && e.SchoolTermId == schoolTermId 
                                      && e.Status == EnrollmentStatus.Active, 
                cancellationToken);
    }

    /// <summary>
    /// Today is taken as the UTC date. A term whose EndAt is today still counts as not expired, and
    /// each result is tracked with its school term loaded.
    /// </summary>
    public async Task<IEnumerable<Enrollment>> FindActiveByStudentInNonExpiredTermsAsync(int studentId, CancellationToken cancellationToken = default)
    {
        var today = DateOnly.FromDateTime(DateTime.UtcNow);
        
        return await context.Enrollments
            .Include(e => e.SchoolTerm)
            .Where(e => e.StudentId == studentId 
                        && e.Status == EnrollmentStatus.Active
                        && e.SchoolTerm.EndAt >= today)
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Checks for enrollments in any status, unlike ExistsAsync, which checks only active ones.
    /// </summary>
    public async Task<bool> ExistsByStudentIdAsync(int studentId, CancellationToken cancellationToken = default)
    {
        return await context.Enrollments.AnyAsync(e => e.StudentId == studentId, cancellationToken);
    }
    #endregion
}
