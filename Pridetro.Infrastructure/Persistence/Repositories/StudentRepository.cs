/*
 * Reads and stages changes to students through the injected EF Core context, which every method
 * shares. FindAllAsync turns each filter value that is present into one more AND condition, counts
 * the matches, then returns one page ordered newest first. FindAllEnrolledAsync returns an unpaged
 * list of active students, narrowed either by their enrollments in a given term or by their own
 * current fields. FindByIdAsync loads a tracked student with related data. AddAsync and Delete
 * only register changes on the context, and nothing here saves them.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Helpers;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Repositories;

public class StudentRepository : IStudentRepository
{
    /// <summary>
    /// Shared with the caller's other repositories. Entities added or removed through it stay
    /// pending until something calls SaveChanges on the same context.
    /// </summary>
    private readonly AppDbContext _context;

    public StudentRepository(AppDbContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Page is 1-based: page 3 with pageSize 20 skips 40 rows and takes the next 20. TotalCount is
    /// the filtered count before paging, so the caller can compute the number of pages. A null
    /// filter returns every student.
    /// </summary>
    public async Task<(IEnumerable<Student> Students, int TotalCount)> FindAllAsync(int page, int pageSize, StudentFilter filter = null, CancellationToken cancellationToken = default)
    {
        // No tracking, so editing the returned students does not change the database unless they
        // are attached again. EducationLevel is always loaded because the level-name filter and
        // callers read it.
        IQueryable<Student> query = _context.Students
            .AsNoTracking()
            .Include(s => s.EducationLevel);

        if (filter != null)
        {
            if (filter.Id != null)
            {
                query = query.Where(s => s.Id == filter.Id.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.FirstName))
            {
                // Both sides are lowercased and the input is trimmed, so the match ignores case
                // and surrounding spaces: " ANA " finds "Mariana".
                query = query.Where(s => s.FirstName.ToLower().Contains(filter.FirstName.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.LastName))
            {
                query = query.Where(s => s.LastName.ToLower().Contains(filter.LastName.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.EducationLevelName))
            {
                query = query.Where(s => s.EducationLevel.Name.ToLower().Contains(filter.EducationLevelName.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.EnrollmentNumber))
            {
                // Unlike the name fields, this field and PostalCode, Curp and Phone are not
                // lowercased, so case sensitivity follows how the database compares text.
                query = query.Where(s => s.EnrollmentNumber.Contains(filter.EnrollmentNumber.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.Curp))
            {
                // Optional columns get an explicit null check so a student with no value is
                // skipped instead of being compared.
                query = query.Where(s => s.Curp != null && s.Curp.Contains(filter.Curp.Trim()));
            }

            if (filter.EducationLevelId != null)
            {
                query = query.Where(s => s.EducationLevelId == filter.EducationLevelId.Value);
            }

            if (filter.Grade != null)
            {
                query = query.Where(s => s.Grade == filter.Grade.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.Group))
            {
                query = query.Where(s => s.Group.ToLower().Contains(filter.Group.ToLower().Trim()));
            }

            if (filter.Status != null)
            {
                query = query.Where(s => s.Status == filter.Status.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.StatusDescription))
            {
                // A description that maps to no status adds no condition, so the results are not
                // narrowed by status at all. If Status is also set, both conditions must hold.
                var statusValue = StudentStatusExtensions.GetStatusFromDescription(filter.StatusDescription.Trim());
                if (statusValue != null)
                {
                    query = query.Where(p => p.Status == statusValue.Value);
                }
            }

            if (filter.BirthDate != null)
            {
                query = query.Where(s => s.BirthDate == filter.BirthDate.Value);
            }

            if (!string.IsNullOrWhiteSpace(filter.Street))
            {
                query = query.Where(s => s.Street.ToLower().Contains(filter.Street.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.PostalCode))
            {
                query = query.Where(s => s.PostalCode.Contains(filter.PostalCode.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.Neighborhood))
            {
                query = query.Where(s => s.Neighborhood != null && s.Neighborhood.ToLower().Contains(filter.Neighborhood.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.City))
            {
                query = query.Where(s => s.City.ToLower().Contains(filter.City.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.State))
            {
                query = query.Where(s => s.State.ToLower().Contains(filter.State.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.Country))
            {
                query = query.Where(s => s.Country.ToLower().Contains(filter.Country.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.Phone))
            {
                query = query.Where(s => s.Phone != null && s.Phone.Contains(filter.Phone.Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.Email))
            {
                query = query.Where(s => s.Email != null && s.Email.ToLower().Contains(filter.Email.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.BankReference))
            {
                query = query.Where(s => s.BankReference != null && s.BankReference.ToLower().Contains(filter.BankReference.ToLower().Trim()));
            }

            if (!string.IsNullOrWhiteSpace(filter.Comments))
            {
                query = query.Where(s => s.Comments != null && s.Comments.ToLower().Contains(filter.Comments.ToLower().Trim()));
            }

            if (filter.CreatedAt != null)
            {
                // The helper supplies a half-open UTC range for the day, so a row matches when
                // start <= CreatedAt < next day's start, and a row stamped exactly at the next
                // midnight falls on the following day.
                var (startUtc, nextDayUtc) = TimeZoneHelper.GetUtcDayRange(filter.CreatedAt.Value);
                query = query.Where(s => s.CreatedAt >= startUtc && s.CreatedAt < nextDayUtc);
            }

            if (filter.UpdatedAt != null)
            {
                var (startUtc, nextDayUtc) = TimeZoneHelper.GetUtcDayRange(filter.UpdatedAt.Value);
                query = query.Where(s => s.UpdatedAt >= startUtc && s.UpdatedAt < nextDayUtc);
            }

            // Guardians are loaded when they are requested or when the guardian-name filter needs
            // them. A student matches the name filter if any one guardian's full name contains the
            // text.
            if (filter?.IncludeGuardians == true || !string.IsNullOrWhiteSpace(filter?.GuardiansFullName))
            {
                query = query.Include(s => s.Guardians);

                if (!string.IsNullOrWhiteSpace(filter.GuardiansFullName))
                {
                    query = query.Where(s => s.Guardians.Any(g => g.FullName.ToLower().Contains(filter.GuardiansFullName.ToLower().Trim())));
                }
            }
        }

        // The count runs on the filtered query before ordering and paging, so it is the full
        // number of matches.
        var totalCount = await query.CountAsync(cancellationToken);

        var students = await query
                        .OrderByDescending(t => t.CreatedAt)
                        .Skip((page - 1) * pageSize)
                        .Take(pageSize)
                        .ToListAsync(cancellationToken);

        return (students, totalCount);
    }

    public async Task AddAsync(Student student, CancellationToken cancellationToken = default)
    {
        await _context.Students.AddAsync(student, cancellationToken);
    }

    /// <summary>
    /// Returns the highest enrollment number that starts with today's six-digit year-month-day
    /// prefix in the server's local time, or null if none exists yet. The descending order compares
    /// strings, so it gives the numeric maximum only while all of today's numbers have the same
    /// length.
    /// </summary>
    public async Task<string> GetLastEnrollmentNumberForTodayAsync(CancellationToken cancellationToken = default)
    {
        var todayPrefix = DateTime.Now.ToString("yyMMdd");

        return await _context.Students
            .AsNoTracking()
            .Where(s => s.EnrollmentNumber.StartsWith(todayPrefix))
            .OrderByDescending(s => s.EnrollmentNumber)
            .Select(s => s.EnrollmentNumber)
            .FirstOrDefaultAsync(cancellationToken);
    }

    /// <summary>
    /// Tracked, unlike the list queries, so the result can be changed and saved, or passed to
    /// Delete. It loads guardians, billing details and each relation with its related student.
    /// Returns null when no student has that id.
    /// </summary>
    public async Task<Student> FindByIdAsync(int studentId, CancellationToken cancellationToken = default)
    {
        return await _context.Students
            .Include(s => s.Guardians)
            .Include(s => s.BillingDetail)
            .Include(s => s.StudentRelations)
                .ThenInclude(sr => sr.RelatedStudent)
            .FirstOrDefaultAsync(s => s.Id == studentId, cancellationToken);
    }

    /// <summary>
    /// Only marks the student as Deleted. The row is removed when the context is saved.
    /// </summary>
    public void Delete(Student student)
    {
        _context.Students.Remove(student);
    }

    /// <summary>
    /// Only students whose own status is Active are returned, as a full list with no paging,
    /// ordered by last name then first name.
    /// </summary>
    public async Task<IEnumerable<Student>> FindAllEnrolledAsync(EnrolledStudentFilter filter = null, CancellationToken cancellationToken = default)
    {
        // Query base con filtro de inscripciones
        var query = _context.Students
            .AsNoTracking()
            .Include(s => s.EducationLevel)
            .Where(s => s.Status == StudentStatus.Active);

        // A null filter returns every active student at every level.
        if (filter != null)
        {
            if (filter.SchoolTermId != null)
            {
                // With a term given, the student must have an enrollment in that term that also
                // matches any given level, grade and group. The checks below apply those values
                // to the student's own current fields only when no term is given.
                query = query.Where(s => _context.Enrollments.Any(e =>
                    e.StudentId == s.Id &&
                    e.SchoolTermId == filter.SchoolTermId.Value &&
                    (filter.EducationLevelId.HasValue == false || e.EducationLevelId == filter.EducationLevelId.Value) &&
                    (filter.Grade.HasValue == false || e.Grade == filter.Grade.Value) &&
                    (string.IsNullOrWhiteSpace(filter.Group) || e.Group == filter.Group.Trim())
                ));
            }

            // With a term given, the level, grade and group were already checked against the
            // enrollment, so the student's own fields are not checked here.
            if (filter.SchoolTermId == null && filter.EducationLevelId != null)
            {
                query = query.Where(s => s.EducationLevelId == filter.EducationLevelId.Value);
            }

            if (filter.SchoolTermId == null && filter.Grade != null)
            {
                query = query.Where(s => s.Grade == filter.Grade.Value);
            }

            // The group must match exactly after trimming the input, unlike the substring match in
            // FindAllAsync: "A" does not match "A1".
            if (filter.SchoolTermId == null && !string.IsNullOrWhiteSpace(filter.Group))
            {
                query = query.Where(s => s.Group == filter.Group.Trim());
            }
        }

        // Devolver lista no paginada
        return await query
            .OrderBy(s => s.LastName)
            .ThenBy(s => s.FirstName)
            .ToListAsync(cancellationToken);
    }
}
