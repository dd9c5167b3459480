/*
 * Declares storage for student relations: adding one, listing all of them for a student id, and
 * removing a batch in a single call.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.Repositories;

public interface IStudentRelationRepository
{
    Task AddAsync(StudentRelation studentRelation, CancellationToken cancellationToken = default);

    Task<IEnumerable<StudentRelation>> FindAllByStudentIdAsync(
        int studentId,
        CancellationToken cancellationToken = default
    );

    void DeleteRange(IEnumerable<StudentRelation> studentRelations);
}
