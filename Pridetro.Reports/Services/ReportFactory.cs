using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Reports.InvoicePayments;

namespace Pridetro.Reports.Services;

/// <summary>
/// Factory concreta para crear reportes específicos de la aplicación.
/// </summary>
public class ReportFactory : IReportFactory
{
    /// <summary>
    /// The company is read on each report creation, not once here, so a change of current company
    /// shows up in later reports.
    /// </summary>
    private readonly ICompanyProvider _companyProvider;

    /// <summary>
    /// Crea una nueva instancia de <see cref="ReportFactory"/>.
    /// </summary>
    /// <param name="companyProvider">Proveedor de información de compañía usado por los reportes.</param>
    public ReportFactory(ICompanyProvider companyProvider)
    {
        _companyProvider = companyProvider;
    }

    /// <summary>
    /// Crea el reporte de recibo de pagos.
    /// </summary>
    /// <param name="payments">Pagos a mostrar en el reporte.</param>
    /// <returns>Instancia del reporte.</returns>
    public object CreatePaymentReceiptReport(IEnumerable<InvoicePayment> payments) =>
        // The payments sequence becomes the report's data source as given, so a deferred query is
        // only enumerated when the report document is created.
        new RptDailyInvoicePayments(_companyProvider.CurrentCompany) { DataSource = payments };
}
