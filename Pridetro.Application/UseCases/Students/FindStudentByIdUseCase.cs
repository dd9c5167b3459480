/*
 * Looks up one student by Id through the injected unit of work and returns null when none exists.
 * The caller decides how to handle a missing student.
 */
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Students;

namespace Pridetro.Application.UseCases.Students
{
    public class FindStudentByIdUseCase : IFindStudentByIdUseCase
    {
        private readonly IUnitOfWork _unitOfWork;

        public FindStudentByIdUseCase(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<Student?> ExecuteAsync(int studentId, CancellationToken cancellationToken = default)
        {
            return await _unitOfWork.Students.FindByIdAsync(studentId, cancellationToken);
        }
    }
}
