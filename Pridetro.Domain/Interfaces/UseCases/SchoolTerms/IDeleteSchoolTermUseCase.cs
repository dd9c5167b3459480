/*
 * Deletes the school term with the given id and returns no result.
 */
namespace Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

public interface IDeleteSchoolTermUseCase
{
    Task ExecuteAsync(
        int schoolTermId, 
        CancellationToken cancellationToken = default
    );
}
