using Pridetro.Domain.Entities;
using DevExpress.XtraReports.UI;

namespace Pridetro.Reports.InvoicePayments
{
    /// <summary>
    /// Relación de pagos: encabezado de la compañía, un renglón por pago y el total. Se espera como
    /// DataSource una lista de <see cref="InvoicePayment"/> con Invoice.Student, Invoice y PaymentMethod.
    /// </summary>
    public partial class RptDailyInvoicePayments : XtraReport
    {
        public RptDailyInvoicePayments(Company company)
        {
            InitializeComponent();
            lblCompanyName.Text = company.Name;
            lblCompanyAddress.Text = $"{company.Street}, {company.Neighborhood}, {company.City}, {company.State}, C.P. {company.PostalCode}";
            lblCompanyContact.Text = $"RFC: {company.TaxId}   Tel.: {company.Phone}   {company.Email}";
        }
    }
}
