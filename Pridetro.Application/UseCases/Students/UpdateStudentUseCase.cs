/*
 * Updates a student from an incoming copy in a single save. Scalar fields are overwritten on the
 * loaded student, guardians and billing detail are merged in memory, and stored student relations
 * are replaced by deleting them and adding both directions again. Every change goes through the
 * one injected unit of work and is written by the SaveChangesAsync at the end, so the helper
 * methods must run before it.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Students;

namespace Pridetro.Application.UseCases.Students;

public class UpdateStudentUseCase : IUpdateStudentUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public UpdateStudentUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(
        int studentId,
        Student updatedStudentData,
        CancellationToken cancellationToken = default)
    {
        var existingStudent = await _unitOfWork.Students.FindByIdAsync(studentId, cancellationToken);
        if (existingStudent == null)
            throw new InvalidOperationException($"No se encontró el estudiante con ID {studentId}.");

        // Status is taken from the stored student rather than the incoming data, so this use case
        // never changes it.
        existingStudent.Update(
            updatedStudentData.FirstName,
            updatedStudentData.LastName,
            updatedStudentData.Curp,
            updatedStudentData.BirthDate,
            updatedStudentData.EducationLevelId,
            updatedStudentData.Grade,
            updatedStudentData.Group,
            updatedStudentData.Street,
            updatedStudentData.PostalCodeId,
            updatedStudentData.PostalCode,
            updatedStudentData.Neighborhood,
            updatedStudentData.City,
            updatedStudentData.State,
            updatedStudentData.Country,
            updatedStudentData.BankReference,
            updatedStudentData.Phone,
            updatedStudentData.Email,
            existingStudent.Status,
            updatedStudentData.Comments,
            updatedStudentData.HasScholarship,
            updatedStudentData.ScholarshipPercentage);

        UpdateGuardians(existingStudent, updatedStudentData.Guardians);
        UpdateBillingDetail(existingStudent, updatedStudentData.BillingDetail);

        // Relations are replaced rather than merged, so the incoming collection must list every
        // relation the student should keep.
        await UpdateStudentRelations(existingStudent, updatedStudentData.StudentRelations, cancellationToken);

        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }

    private async Task UpdateStudentRelations(Student existingStudent, ICollection<StudentRelation> updatedRelations, CancellationToken cancellationToken)
    {
        var currentRelations = await _unitOfWork.StudentRelations.FindAllByStudentIdAsync(existingStudent.Id, cancellationToken);

        // Every stored relation of the student is deleted first. Each incoming relation is then
        // rebuilt from the student's own Id, the related Id and the type, so the incoming objects'
        // ids are not reused. For example, a relation from student 3 to student 7 yields the rows
        // 3 to 7 and 7 to 3.
        _unitOfWork.StudentRelations.DeleteRange(currentRelations);

        foreach (var relation in updatedRelations)
        {
            var newRelation = new StudentRelation(existingStudent.Id, relation.RelatedStudentId, relation.RelationshipType);

            await _unitOfWork.StudentRelations.AddAsync(newRelation, cancellationToken);
            // The related student's reverse link was deleted above too, so it is added again.
            await _unitOfWork.StudentRelations.AddAsync(new StudentRelation(relation.RelatedStudentId, existingStudent.Id, relation.RelationshipType), cancellationToken);
        }
    }

    /// <summary>
    /// Guardians are matched by Id. A guardian with Id 0, or with an Id the student does not hold,
    /// is added as new. Guardians missing from the incoming list stay on the student, because
    /// nothing is removed here.
    /// </summary>
    private void UpdateGuardians(Student existingStudent, ICollection<Guardian> updatedGuardians)
    {
        var existingGuardians = existingStudent.Guardians.ToList();

        foreach (var updatedGuardian in updatedGuardians.ToList())
        {
            // The g.Id != 0 check stops a new guardian with Id 0 from matching a stored guardian
            // that still has Id 0.
            var existingGuardian = existingGuardians.FirstOrDefault(g => g.Id == updatedGuardian.Id && g.Id != 0);
            if (existingGuardian != null)
            {
                existingGuardian.Update(
                    updatedGuardian.FullName,
                    updatedGuardian.Relationship,
                    updatedGuardian.Phone,
                    updatedGuardian.OccupationId);
            }
            else
            {
                existingStudent.Guardians.Add(updatedGuardian);
            }
        }
    }

    /// <summary>
    /// A null incoming billing detail leaves the stored one unchanged. Otherwise the stored detail
    /// is updated in place, or the incoming object is attached when the student has none. The
    /// UseForReceipt value set here decides whether CreatePaymentUseCase writes receipt lines for
    /// this student.
    /// </summary>
    private void UpdateBillingDetail(Student existingStudent, BillingDetail? updatedBillingDetail)
    {
        if (updatedBillingDetail != null)
        {
            if (existingStudent.BillingDetail != null)
            {
                existingStudent.BillingDetail.Update(
                    updatedBillingDetail.UseForReceipt,
                    updatedBillingDetail.TaxId,
                    updatedBillingDetail.Street,
                    updatedBillingDetail.PostalCodeId,
                    updatedBillingDetail.PostalCode,
                    updatedBillingDetail.City,
                    updatedBillingDetail.State,
                    updatedBillingDetail.Country,
                    updatedBillingDetail.LegalName,
                    updatedBillingDetail.Neighborhood);
            }
            else
            {
                existingStudent.BillingDetail = updatedBillingDetail;
            }
        }
    }
}
