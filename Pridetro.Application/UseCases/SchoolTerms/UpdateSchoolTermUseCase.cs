/*
 * Updates a stored school term from an incoming one. The stored term is looked up by the incoming
 * Id, and a missing one raises a plain Exception. Only name, start and end are copied onto the
 * stored term before Update and the save, so every other field of the incoming object is ignored.
 */
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.Application.UseCases.SchoolTerms;

public class UpdateSchoolTermUseCase : IUpdateSchoolTermUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public UpdateSchoolTermUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(Domain.Entities.SchoolTerm schoolTerm, CancellationToken cancellationToken = default)
    {
        var existingSchoolTerm = await _unitOfWork.SchoolTerms.FindByIdAsync(schoolTerm.Id, cancellationToken);
        if (existingSchoolTerm == null)
            throw new Exception($"No se encontró el ciclo escolar con ID {schoolTerm.Id}.");

        existingSchoolTerm.Update(schoolTerm.Name, schoolTerm.StartAt, schoolTerm.EndAt);

        _unitOfWork.SchoolTerms.Update(existingSchoolTerm);

        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }
}
