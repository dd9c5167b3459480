/*
 * Validates a chosen month and an e-mail address, fetches the payments dated in that month, and
 * hands them to the payment notifier with a PDF file name and the trimmed address. The OK click
 * validates first, then shows a wait form, awaits SendReport and closes the wait form in a finally
 * block. That way the empty-month return and any thrown exception both end with the wait form
 * closed. The two injected services are assigned in the constructor and only read afterwards.
 */
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pridetro.Domain.Filters;
using System.Net.Mail;

namespace Pridetro.WinForms.Payments
{
    /// <summary>
    /// "Póliza mensual": the payments of the chosen month, e-mailed as one PDF to the address given.
    /// </summary>
    public partial class frmMonthlyPaymentsReportFilters : XtraForm
    {
        private readonly IFindAllPaymentsByDateRangeUseCase _findAllPaymentsByDateRangeUseCase;
        private readonly IPaymentNotifier _paymentNotifier;

        /// <summary>
        /// Empties both editors' error texts so that marks from an earlier attempt do not stay
        /// visible; ValidateData calls it before checking anything.
        /// </summary>
        public void ClearErrors()
        {
            deMonth.ErrorText = "";
            teEmail.ErrorText = "";
        }

        /// <summary>
        /// Returns true only if a month is chosen and the trimmed address is non-empty and parses
        /// as a MailAddress. Each failing field gets its own error text through ShowError, which
        /// receives isValid by reference. One summary warning then follows for all failures
        /// together.
        /// </summary>
        public bool ValidateData()
        {
            ClearErrors();
            var isValid = true;

            if (deMonth.EditValue == null) { ShowError(deMonth, "El mes es requerido.", ref isValid); }

            var email = teEmail.Text.Trim();
            if (string.IsNullOrWhiteSpace(email)) { ShowError(teEmail, "El correo electrónico es requerido.", ref isValid); }
            else
            {
                // The MailAddress constructor throws FormatException for text that is no address.
                try { _ = new MailAddress(email); }
                catch (FormatException) { ShowError(teEmail, "El correo electrónico no es válido.", ref isValid); }
            }

            if (!isValid)
            {
                XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.",
                    "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return isValid;
        }

        private async Task SendReport()
        {
            // Any day of the month stands for the whole month, first to last day.
            var month = (DateTime)deMonth.EditValue;
            // The first of the following month minus one day gives the last day of any month
            // length; a value in February of a leap year yields the 1st to the 29th.
            var filter = new DateRangeFilter { StartDate = new DateOnly(month.Year, month.Month, 1) };
            filter.EndDate = filter.StartDate.AddMonths(1).AddDays(-1);

            // ToList runs the query once, so the count check and the notifier work on the same
            // list.
            var payments = (await _findAllPaymentsByDateRangeUseCase.ExecuteAsync(filter)).ToList();
            if (payments.Count == 0)
            {
                // The wait form is closed first so that it does not cover the message.
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show("No se encontró información con los criterios de búsqueda", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returns without sending; the finally block in btnOk_Click still makes its own
                // CloseForm call afterwards.
                return;
            }

            // A false result means the notifier failed without throwing; the cause is in the log.
            if (await _paymentNotifier.SendMonthlyPaymentsReportAsync(payments, $"Poliza-mensual-{month:yyyy-MM}.pdf", teEmail.Text.Trim()))
                XtraMessageBox.Show("El reporte mensual de pagos ha sido enviado exitosamente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                XtraMessageBox.Show("Ocurrio un error al enviar el reporte mensual de pagos, consulta la bitacora para más información", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The container supplies both services, because Program registers this form as transient.
        /// </summary>
        public frmMonthlyPaymentsReportFilters(
            IFindAllPaymentsByDateRangeUseCase findAllPaymentsByDateRangeUseCase,
            IPaymentNotifier paymentNotifier)
        {
            _findAllPaymentsByDateRangeUseCase = findAllPaymentsByDateRangeUseCase;
            _paymentNotifier = paymentNotifier;
            InitializeComponent();
        }

        /// <summary>
        /// The handler is async void, as event handlers must be, so exceptions from SendReport are
        /// caught here; no caller could observe them.
        /// </summary>
        private async void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidateData()) { return; }
            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Enviando ...");
            try
            {
                await SendReport();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al enviar el reporte: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success, after the empty-month return and after the error message, so
                // the wait form does not outlive the click.
                SplashScreenManager.CloseForm(false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
