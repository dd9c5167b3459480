/*
 * Returns all payment methods by passing the call straight to the payment method repository of the
 * injected unit of work. Nothing is filtered or saved.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;

namespace Pridetro.Application.UseCases.PaymentMethods
{
    /// <summary>
    /// The class is declared internal, so it is visible only inside this assembly.
    /// </summary>
    internal class FindAllPaymentMethodsUseCase : IFindAllPaymentMethodsUseCase
    {
        private readonly IUnitOfWork _unitOfWork;

        public FindAllPaymentMethodsUseCase(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<IEnumerable<PaymentMethod>> ExecuteAsync(CancellationToken cancellationToken = default)
        {
            return await _unitOfWork.PaymentMethods.FindAllAsync(cancellationToken);
        }
    }
}
