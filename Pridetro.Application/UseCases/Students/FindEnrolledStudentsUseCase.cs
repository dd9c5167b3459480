/*
 * Returns the enrolled students matching an optional filter by passing it straight to the student
 * repository. A null filter is forwarded as is, so how it is treated depends on
 * FindAllEnrolledAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Students;

namespace Pridetro.Application.UseCases.Students
{
    public class FindEnrolledStudentsUseCase : IFindEnrolledStudentsUseCase
    {
        private readonly IUnitOfWork _unitOfWork;

        public FindEnrolledStudentsUseCase(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<System.Collections.Generic.IEnumerable<Student>> ExecuteAsync(EnrolledStudentFilter? filter = null, CancellationToken cancellationToken = default)
        {
            return await _unitOfWork.Students.FindAllEnrolledAsync(filter, cancellationToken);
        }
    }
}
