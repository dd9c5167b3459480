/*
 * Creates a school term and returns a SchoolTerm instance to the caller.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

public interface ICreateSchoolTermUseCase
{
    Task<SchoolTerm> ExecuteAsync(SchoolTerm schoolTerm, CancellationToken cancellationToken = default);
}
