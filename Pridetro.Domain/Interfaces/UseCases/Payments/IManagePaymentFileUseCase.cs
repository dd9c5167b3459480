/*
 * Synchronously appends records to a named file and removes records by an integer identifier.
 */
namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface IManagePaymentFileUseCase
{
    void GenerateOrAppendRecord(string fileName, string record);
    void RemoveRecord(string fileName, int identifier);
}
