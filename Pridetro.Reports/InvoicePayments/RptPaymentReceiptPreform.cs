using DevExpress.XtraReports.UI;

namespace Pridetro.Reports.InvoicePayments
{
    /// <summary>
    /// Recibo de pago para forma preimpresa: un recibo por cada pago del DataSource, con los datos de
    /// facturación del alumno cuando los usa para recibos.
    /// </summary>
    public partial class RptPaymentReceiptPreform : XtraReport
    {
        public RptPaymentReceiptPreform()
        {
            InitializeComponent();
        }
    }
}
