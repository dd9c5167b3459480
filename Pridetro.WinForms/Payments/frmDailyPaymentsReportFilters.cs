/*
 * Takes one date, loads that day's invoice payments and opens a print preview of the daily
 * payments report. The OK handler runs the steps in order: ValidateData, then a wait form, then
 * GenerateReport. GenerateReport gets the payments from LoadInvoicePayments and builds the report
 * with the current company. The payments use case and company provider come in through the
 * constructor before InitializeComponent builds the controls. The handler catches any exception
 * from loading or building the report and shows it in a message.
 */
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pridetro.Domain.Filters;
using Pridetro.Reports.InvoicePayments;

namespace Pridetro.WinForms.Payments
{
    public partial class frmDailyPaymentsReportFilters : XtraForm
    {
        private readonly IFindAllPaymentsByDateRangeUseCase _findAllPaymentsByDateRangeUseCase;
        private readonly ICompanyProvider _companyProvider;


        /// <summary>
        /// Clears the date editor's error marker so that one left by an earlier failed check does
        /// not stay when the date is now valid.
        /// </summary>
        public void ClearErrors() {
            deDate.ErrorText = "";
        }

        /// <summary>
        /// Returns false only when no date is chosen; the editor is marked through ShowError and a
        /// single summary warning is shown, so the caller just returns.
        /// </summary>
        public bool ValidateData()
        {
            ClearErrors();
            var isValid = true;

            if (deDate.EditValue == null) { ShowError(deDate, "La fecha es requerida.", ref isValid); }

            // Si el formulario no es válido, muestra un mensaje resumen.
            if (!isValid)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.",
                    "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return isValid;
        }

        private async Task<IEnumerable<Domain.Entities.InvoicePayment>> LoadInvoicePayments()
        {
            var filter = new DateRangeFilter();

            // The same date becomes both StartDate and EndDate, so the range is one calendar day;
            // FromDateTime drops any time part, so a value picked at 3 PM still covers the whole
            // day.
            if (deDate.EditValue != null && deDate.EditValue is DateTime date)
            {
                filter.StartDate = DateOnly.FromDateTime(date);
                filter.EndDate = DateOnly.FromDateTime(date);
            }

            return await _findAllPaymentsByDateRangeUseCase.ExecuteAsync(filter);
        }

        private async Task GenerateReport()
        {
            var payments = await LoadInvoicePayments();
            var company = _companyProvider.CurrentCompany;

            // An empty result shows an information message and returns before any report is built,
            // so no blank preview opens. The wait form is closed first so that it does not cover
            // the message.
            if (payments.ToList().Count == 0)
            {
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show("No se encontró información con los criterios de búsqueda", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var rpt = new RptDailyInvoicePayments(company)
            {
                DataSource = payments.ToList()
            };

            // The parameters panel is hidden because the date was already chosen on this form.
            var printTool = new ReportPrintTool(rpt, false)
            {
                AutoShowParametersPanel = false
            };

            printTool.ShowPreview();
        }

        public frmDailyPaymentsReportFilters(
            IFindAllPaymentsByDateRangeUseCase findAllPaymentsByDateRangeUseCase, 
            ICompanyProvider companyProvider)
        {
            _findAllPaymentsByDateRangeUseCase = findAllPaymentsByDateRangeUseCase;
            _companyProvider = companyProvider;
            InitializeComponent();
        }

        /// <summary>
        /// Async void is required for an event handler; exceptions from GenerateReport must be
        /// caught here, since nothing awaits this method.
        /// </summary>
        private async void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidateData()) { return; }
            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Cargando ...");
            try
            {
                await GenerateReport();
            }
            catch (Exception ex)
            {
                // The wait form is closed before the error box opens so it does not hide the
                // message.
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show($"Error al generar el reporte: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even if loading or building the report throws, so the wait form is never
                // left open; it may already be closed for the no-data message.
                SplashScreenManager.CloseForm(false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
