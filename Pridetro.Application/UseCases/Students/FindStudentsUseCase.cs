/*
 * Returns one page of students matching an optional filter, together with the total count the
 * repository reports, so callers can build paging. It creates and disposes its own unit of work on
 * each call instead of using an injected one.
 */
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Students;

namespace Pridetro.Application.UseCases.Students
{
    public class FindStudentsUseCase : IFindStudentsUseCase
    {
        private readonly IUnitOfWorkFactory _uowFactory;

        public FindStudentsUseCase(IUnitOfWorkFactory uowFactory)
        {
            _uowFactory = uowFactory;
        }

        public async Task<(System.Collections.Generic.IEnumerable<Student> Students, int TotalCount)> ExecuteAsync(
            int page, 
            int pageSize, 
            StudentFilter? filter = null,
            CancellationToken cancellationToken = default)
        {
            using var uow = _uowFactory.Create();
            return await uow.Students.FindAllAsync(page, pageSize, filter, cancellationToken);
        }
    }
}
