/*
 * Creates a student with a generated enrollment number and, if the student arrives with a
 * relation, adds the mirror relation on the other student's side. The student is saved first so
 * that its Id exists before the mirror relation refers to it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Students;

namespace Pridetro.Application.UseCases.Students
{
    public class CreateStudentUseCase : ICreateStudentUseCase
    {
        private readonly IUnitOfWork _unitOfWork;

        public CreateStudentUseCase(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task ExecuteAsync(Student student, CancellationToken cancellationToken = default)
        {
            // Six characters taken from the local clock's year, month and day; the prefix is
            // local-time based, not UTC.
            var todayPrefix = DateTime.Now.ToString("yyMMdd");
            var lastEnrollmentNumber = await _unitOfWork.Students.GetLastEnrollmentNumberForTodayAsync(cancellationToken);
            int nextNumber = 1;
            // Continues today's counter. If the last number is today's prefix followed by 0007,
            // characters 6 to 9 parse to 7 and the next counter is 8. A different day or no
            // previous number restarts at 1.
            if (lastEnrollmentNumber != null && lastEnrollmentNumber.StartsWith(todayPrefix))
            {
                if (int.TryParse(lastEnrollmentNumber.AsSpan(6, 4), out int lastNum))
                {
                    nextNumber = lastNum + 1;
                }
            }

            // D4 pads the counter to at least four digits, so counter 8 is written as 0008 after
            // the prefix.
            student.SetEnrollmentNumber($"{todayPrefix}{nextNumber:D4}");
            await _unitOfWork.Students.AddAsync(student, cancellationToken);
            await _unitOfWork.SaveChangesAsync(cancellationToken);

            // Create the inverted relation if it exists (student.Id is now generated)
            var firstRelation = student.StudentRelations.FirstOrDefault();
            if (firstRelation != null)
            {
                var invertedRelation = new Domain.Entities.StudentRelation(
                    firstRelation.RelatedStudentId, 
                    student.Id, 
                    firstRelation.RelationshipType);

                await _unitOfWork.StudentRelations.AddAsync(invertedRelation, cancellationToken);
                await _unitOfWork.SaveChangesAsync(cancellationToken);
            }
        }
    }
}
