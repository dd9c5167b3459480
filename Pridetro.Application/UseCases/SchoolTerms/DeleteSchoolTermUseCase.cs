/*
 * Deletes a school term by id. The term is looked up first, and a missing term raises a plain
 * Exception. Otherwise the term is deleted and the change is saved.
 */
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.Application.UseCases.SchoolTerms;

public class DeleteSchoolTermUseCase : IDeleteSchoolTermUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public DeleteSchoolTermUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(int schoolTermId, CancellationToken cancellationToken = default)
    {
        var schoolTerm = await _unitOfWork.SchoolTerms
            .FindByIdAsync(schoolTermId, cancellationToken);

        if (schoolTerm == null)
        {
            // Callers must catch Exception here, whereas the payment and student use cases throw
            // InvalidOperationException.
            throw new Exception($"SchoolTerm with Id {schoolTermId} not found.");
        }

        _unitOfWork.SchoolTerms.Delete(schoolTerm);
        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }
}
