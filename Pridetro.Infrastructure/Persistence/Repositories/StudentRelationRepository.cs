using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class StudentRelationRepository : IStudentRelationRepository
    {
        private readonly AppDbContext _context;

        public StudentRelationRepository(AppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Adds a new student relation to the repository.
        /// </summary>
        public async Task AddAsync(StudentRelation studentRelation, CancellationToken cancellationToken = default)
        {
            await _context.StudentRelations
                .AddAsync(studentRelation, cancellationToken);
        }

        /// <summary>
        /// Retrieves all student relations by student ID.
        /// </summary>
        public async Task<IEnumerable<StudentRelation>> FindAllByStudentIdAsync(int studentId, CancellationToken cancellationToken = default)
        {
            // Matches the student on either side of the relation, so each link is found whether it
            // was stored from this student or from the related one.
            return await _context.StudentRelations
                .Where(r => r.StudentId == studentId || r.RelatedStudentId == studentId)
                .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Deletes multiple student relations from the repository.
        /// </summary>
        public void DeleteRange(IEnumerable<StudentRelation> studentRelations)
        {
            // Removal is staged only; rows are deleted when the caller saves the shared context.
            _context.StudentRelations
                .RemoveRange(studentRelations);
        }
    }
}
