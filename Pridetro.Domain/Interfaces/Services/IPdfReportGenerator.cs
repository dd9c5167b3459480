/*
 * Renders one report object into a stream, or renders several reports into a single stream.
 */
namespace Pridetro.Domain.Interfaces.Services;

public interface IPdfReportGenerator
{
    Task<Stream> GenerateAsync(object report);
    Task<Stream> GenerateFromMultipleAsync(IEnumerable<object> reports);
}
