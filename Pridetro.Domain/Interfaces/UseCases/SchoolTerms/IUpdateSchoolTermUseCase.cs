/*
 * Updates a school term from a supplied SchoolTerm; no separate id parameter is passed.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

public interface IUpdateSchoolTermUseCase
{
    Task ExecuteAsync(
        SchoolTerm schoolTerm, 
        CancellationToken cancellationToken = default
    );
}
