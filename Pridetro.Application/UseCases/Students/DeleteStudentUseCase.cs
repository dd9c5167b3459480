/*
 * Deletes a student only when it exists and has no enrollments. A student with enrollments is
 * refused with a message suggesting deregistration instead.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Students;

namespace Pridetro.Application.UseCases.Students
{
    public class DeleteStudentUseCase : IDeleteStudentUseCase
    {
        private readonly IUnitOfWork _unitOfWork;

        public DeleteStudentUseCase(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task ExecuteAsync(int studentId, CancellationToken cancellationToken = default)
        {
            var existingStudent = await _unitOfWork.Students.FindByIdAsync(studentId, cancellationToken);
            if (existingStudent == null)
                throw new Exception($"Student with Id {studentId} not found.");

            // Checked before Delete so that nothing is marked for removal or saved when
            // enrollments exist. The guard throws InvalidOperationException, while a missing
            // student throws a plain Exception.
            if (await _unitOfWork.Enrollments.ExistsByStudentIdAsync(studentId, cancellationToken))
                throw new System.InvalidOperationException("El estudiante no puede ser eliminado porque tiene inscripciones asociadas. Por favor, considere darlo de baja en su lugar.");

            _unitOfWork.Students.Delete(existingStudent);
            await _unitOfWork.SaveChangesAsync(cancellationToken);
        }
    }
}
