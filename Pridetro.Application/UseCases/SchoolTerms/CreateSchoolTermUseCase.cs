/*
 * Adds a school term and saves it in the same call, returning the instance it received. No check
 * of the name or dates happens here.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.Application.UseCases.SchoolTerms;

public class CreateSchoolTermUseCase : ICreateSchoolTermUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public CreateSchoolTermUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task<SchoolTerm> ExecuteAsync(SchoolTerm schoolTerm, CancellationToken cancellationToken = default)
    {
        await _unitOfWork.SchoolTerms.AddAsync(schoolTerm, cancellationToken);
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return schoolTerm;
    }
}
