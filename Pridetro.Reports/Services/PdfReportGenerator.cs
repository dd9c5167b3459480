using Pridetro.Domain.Interfaces.Services;
using DevExpress.XtraReports.UI;

namespace Pridetro.Reports.Services;

/// <summary>
/// Generador de PDF basado en reportes de DevExpress.
/// </summary>
public class PdfReportGenerator : IPdfReportGenerator
{
    /// <summary>
    /// Genera un stream de PDF a partir de una instancia de reporte.
    /// </summary>
    /// <param name="reportObject">Instancia del reporte a renderizar.</param>
    /// <returns>Stream con el contenido PDF.</returns>
    public Task<Stream> GenerateAsync(object reportObject)
    {
        if (reportObject is not XtraReport report)
        {
            throw new ArgumentException("The provided object is not a valid XtraReport.", nameof(reportObject));
        }

        var memoryStream = new MemoryStream();

        report.ExportToPdf(memoryStream);
        // Rewind so the caller reads the PDF from the start; the caller owns and must dispose the
        // returned stream.
        memoryStream.Position = 0;

        return Task.FromResult<Stream>(memoryStream);
    }

    /// <summary>
    /// Genera un único PDF combinando múltiples reportes.
    /// </summary>
    /// <param name="reports">Reportes a incluir en el PDF final.</param>
    /// <returns>Stream con el contenido PDF combinado.</returns>
    public Task<Stream> GenerateFromMultipleAsync(IEnumerable<object> reports)
    {
        // Cast fails with InvalidCastException here if any element is not an XtraReport, before
        // the empty check runs.
        var reportList = reports.Cast<XtraReport>().ToList();

        if (!reportList.Any())
        {
            throw new ArgumentException("La lista de reportes no puede estar vacía.", nameof(reports));
        }

        var mainReport = reportList.First();

        try
        {
            // The first report's document must exist before other pages are appended to it; it
            // becomes the combined output.
            mainReport.CreateDocument();

            foreach (var currentReport in reportList.Skip(1))
            {
                currentReport.CreateDocument();
                // Pages go in input order, so for reports A, B, C the file holds A's pages, then
                // B's, then C's.
                mainReport.Pages.AddRange(currentReport.Pages);
            }

            var memoryStream = new MemoryStream();

            mainReport.ExportToPdf(memoryStream);
            memoryStream.Position = 0;

            return Task.FromResult<Stream>(memoryStream);
        }
        finally
        {
            // Every input report, including the first, is disposed even when export fails, so
            // callers must not reuse them.
            foreach (var report in reportList)
            {
                report?.Dispose();
            }
        }
    }
}
