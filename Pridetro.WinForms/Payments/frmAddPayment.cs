/*
 * Registers payments for the pending invoices a user checks for one student and school term.
 * Loading the form fills the student, term and payment method lookups. Changing the student or the
 * term reloads the invoice checklist. Saving runs validation, a confirmation and a wait form
 * around SavePaymentAsync, which creates the payments and reads them back by id. On success
 * OnDataChanged is raised, receipts are offered for preview and e-mail, and the form closes.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Reports.InvoicePayments;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;

namespace Pridetro.WinForms.Payments
{
    /// <summary>
    /// Registers the payment of pending invoices of one student and school term; once saved, the
    /// receipts of the new payments can be previewed and e-mailed to the student before it closes.
    /// </summary>
    public partial class frmAddPayment : XtraForm
    {
        private readonly IFindStudentsUseCase _findStudentsUseCase;
        private readonly IFindAllSchoolTermsListUseCase _findAllSchoolTermsListUseCase;
        private readonly IFindPendingInvoiceByStudentAndSchoolTermUseCase _findPendingInvoiceByStudentAndSchoolTermUseCase;
        private readonly IFindAllPaymentMethodsUseCase _findAllPaymentMethodsUseCase;
        private readonly ICreatePaymentUseCase _createPaymentUseCase;
        private readonly IFindInvoicePaymentsByIdsUseCase _findInvoicePaymentsByIdsUseCase;
        private readonly IPaymentNotifier _paymentNotifier;
        private readonly IReportFactory _reportFactory;
        private readonly IPdfReportGenerator _pdfReportGenerator;

        /// <summary>
        /// Raised only after a successful save and before the receipt prompts. A cancelled or
        /// failed save never raises it.
        /// </summary>
        public event EventHandler? OnDataChanged;

        public frmAddPayment(
            IFindStudentsUseCase findStudentsUseCase,
            IFindAllSchoolTermsListUseCase findAllSchoolTermsListUseCase,
            IFindPendingInvoiceByStudentAndSchoolTermUseCase findPendingInvoiceByStudentAndSchoolTermUseCase,
            IFindAllPaymentMethodsUseCase findAllPaymentMethodsUseCase,
            ICreatePaymentUseCase createPaymentUseCase,
            IFindInvoicePaymentsByIdsUseCase findInvoicePaymentsByIdsUseCase,
            IPaymentNotifier paymentNotifier,
            IReportFactory reportFactory,
            IPdfReportGenerator pdfReportGenerator)
        {
            _findStudentsUseCase = findStudentsUseCase;
            _findAllSchoolTermsListUseCase = findAllSchoolTermsListUseCase;
            _findPendingInvoiceByStudentAndSchoolTermUseCase = findPendingInvoiceByStudentAndSchoolTermUseCase;
            _findAllPaymentMethodsUseCase = findAllPaymentMethodsUseCase;
            _createPaymentUseCase = createPaymentUseCase;
            _findInvoicePaymentsByIdsUseCase = findInvoicePaymentsByIdsUseCase;
            _paymentNotifier = paymentNotifier;
            _reportFactory = reportFactory;
            _pdfReportGenerator = pdfReportGenerator;
            InitializeComponent();
        }

        /// <summary>
        /// The three lookups load in sequence inside one try. If a call fails, one message is shown
        /// and the lookups after it stay unbound; for example, a failed term load leaves the
        /// payment methods empty.
        /// </summary>
        private async Task LoadCatalogsAsync()
        {
            try
            {
                // Only active students are listed: withdrawing a student cancels the pending invoices.
                var (students, _) = await _findStudentsUseCase.ExecuteAsync(1, int.MaxValue, new StudentFilter { Status = StudentStatus.Active });
                cmbStudent.Properties.DataSource = students.ToList();
                cmbStudent.Properties.DisplayMember = nameof(Student.GeneralInfo);
                // Id becomes the EditValue, which LoadPendingInvoicesAsync pattern-matches as an
                // int, while GeneralInfo is only the text shown.
                cmbStudent.Properties.ValueMember = nameof(Student.Id);

                cmbSchoolTerm.Properties.DataSource = (await _findAllSchoolTermsListUseCase.ExecuteAsync()).ToList();
                cmbSchoolTerm.Properties.DisplayMember = nameof(SchoolTerm.Name);
                cmbSchoolTerm.Properties.ValueMember = nameof(SchoolTerm.Id);

                cmbPaymentMethod.Properties.DataSource = (await _findAllPaymentMethodsUseCase.ExecuteAsync()).ToList();
                cmbPaymentMethod.Properties.DisplayMember = nameof(PaymentMethod.DisplayName);
                cmbPaymentMethod.Properties.ValueMember = nameof(PaymentMethod.Id);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al cargar los catálogos: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task LoadPendingInvoicesAsync()
        {
            // Clearing first means an incomplete selection or a failed load leaves the list empty,
            // rather than showing the invoices of the previous student or term.
            clbInvoices.DataSource = null;
            // An unselected lookup has a null EditValue, so the query runs only when both the
            // student and the term are set.
            if (cmbStudent.EditValue is not int studentId || cmbSchoolTerm.EditValue is not int schoolTermId)
                return;

            try
            {
                var invoices = await _findPendingInvoiceByStudentAndSchoolTermUseCase.ExecuteAsync(studentId, schoolTermId);
                // Earliest due date first, so the enrollment fee and the first months lead the list.
                clbInvoices.DataSource = invoices.OrderBy(i => i.DueDate).ToList();
                clbInvoices.DisplayMember = nameof(Invoice.Description);
                // SavePaymentAsync reads the checked items with Cast<int>, so ValueMember must
                // stay the int invoice Id.
                clbInvoices.ValueMember = nameof(Invoice.Id);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al cargar los cargos pendientes: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empty text means no discount; text that is not a number gives null.
        /// </summary>
        private decimal? DiscountPercentage =>
            string.IsNullOrWhiteSpace(teDiscount.Text) ? 0m
            : decimal.TryParse(teDiscount.Text.Trim(), out var value) ? value : null;

        /// <summary>
        /// Resets every mark so that ValidateData starts from a clean state, and fields fixed since
        /// the last attempt lose their icon.
        /// </summary>
        public void ClearErrors()
        {
            cmbStudent.ErrorText = "";
            cmbSchoolTerm.ErrorText = "";
            cmbPaymentMethod.ErrorText = "";
            dePaymentDate.ErrorText = "";
            teDiscount.ErrorText = "";
        }

        /// <summary>
        /// Checks every field in one pass instead of stopping at the first failure, so all bad
        /// fields are marked before the single warning appears.
        /// </summary>
        public bool ValidateData()
        {
            ClearErrors();
            var isValid = true;

            if (cmbStudent.EditValue == null) { SetError(cmbStudent, "El alumno es requerido.", ref isValid); }
            if (cmbSchoolTerm.EditValue == null) { SetError(cmbSchoolTerm, "El ciclo escolar es requerido.", ref isValid); }
            if (cmbPaymentMethod.EditValue == null) { SetError(cmbPaymentMethod, "La forma de pago es requerida.", ref isValid); }
            if (dePaymentDate.EditValue == null) { SetError(dePaymentDate, "La fecha de pago es requerida.", ref isValid); }
            // The pattern fails for null as well as for out-of-range values. For example, "abc"
            // (null), "-5" and "150" are marked, while empty text (0) and "12.5" pass.
            if (DiscountPercentage is not (>= 0m and <= 100m)) { SetError(teDiscount, "El descuento debe ser un porcentaje entre 0 y 100.", ref isValid); }

            if (!isValid)
            {
                XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The list has no error mark of its own, so an empty selection gets its own message.
            if (clbInvoices.CheckedItems.Count == 0)
            {
                XtraMessageBox.Show("Selecciona al menos un cargo pendiente.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The ref flag lets each check clear the shared result without returning; nothing here
        /// sets it back to true.
        /// </summary>
        private static void SetError(BaseEdit control, string message, ref bool isValid)
        {
            control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            control.ErrorText = message;
            isValid = false;
        }

        /// <summary>
        /// Returns the new payments read back with their invoice, student and method, or null when
        /// saving failed (the error has been shown).
        /// </summary>
        private async Task<List<InvoicePayment>?> SavePaymentAsync()
        {
            try
            {
                // GetSelectedDataRow gives back the bound PaymentMethod object, whose Id and whole
                // instance are both passed on.
                var paymentMethod = (PaymentMethod)cmbPaymentMethod.GetSelectedDataRow();
                // DateOnly.FromDateTime drops the time part. The null-forgiving Value relies on
                // ValidateData having rejected a discount that did not parse.
                var created = await _createPaymentUseCase.ExecuteAsync(
                    DateOnly.FromDateTime((DateTime)dePaymentDate.EditValue),
                    paymentMethod.Id,
                    DiscountPercentage!.Value,
                    clbInvoices.CheckedItems.Cast<int>().ToList(),
                    paymentMethod,
                    teAuthorizationNumber.Text.Trim(),
                    teAccountNumber.Text.Trim());

                // The payments are read back by id so that each carries its invoice, student and
                // method, which the receipts and OfferReceiptsAsync need. Sorting by ascending Id
                // fixes the receipt order.
                var payments = await _findInvoicePaymentsByIdsUseCase.ExecuteAsync(created.Select(p => p.Id).ToList());
                XtraMessageBox.Show("El pago ha sido registrado exitosamente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return payments.OrderBy(p => p.Id).ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al registrar el pago: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Null tells btnSave_Click to skip the event and the receipts; the form stays open
                // so the user can try again.
                return null;
            }
        }

        private async Task OfferReceiptsAsync(List<InvoicePayment> payments)
        {
            // Printing and e-mailing are separate choices, so a student without an e-mail address
            // still gets the print offer.
            if (XtraMessageBox.Show("¿Deseas imprimir los recibos de pago?", "Recibos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                PrintReceipts(payments);

            // The student is taken from the first payment, since the invoices were loaded for one
            // student only.
            var student = payments.First().Invoice!.Student!;
            if (string.IsNullOrWhiteSpace(student.Email))
            {
                XtraMessageBox.Show("El alumno no tiene correo electrónico registrado, los recibos no se enviarán.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (XtraMessageBox.Show($"¿Deseas enviar los recibos de pago a {student.Email}?", "Recibos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await SendReceiptsAsync(student, payments);
        }

        private static void PrintReceipts(List<InvoicePayment> payments)
        {
            // The report prints one receipt per payment of its DataSource.
            var report = new RptPaymentReceiptPreform
            {
                DataSource = payments
            };

            // The parameters panel is hidden because the data comes from the DataSource set above.
            var printTool = new ReportPrintTool(report, false)
            {
                AutoShowParametersPanel = false,
            };

            printTool.ShowPreview();
        }

        private async Task SendReceiptsAsync(Student student, List<InvoicePayment> payments)
        {
            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Enviando ...");
            // The list is declared outside the try so the finally can dispose the streams made
            // before a failure. If the third of five PDFs throws, the first two are still
            // disposed.
            var receipts = new List<(Stream stream, string fileName)>();
            try
            {
                // One PDF per payment, named as the receipts e-mailed from the payments grid.
                foreach (var payment in payments)
                {
                    // The report is disposed at the end of each iteration, after its stream has
                    // been generated.
                    using var report = (IDisposable)_reportFactory.CreatePaymentReceiptReport([payment]);
                    // D10 pads the id with zeros, so payment 42 gives "C0000000042".
                    receipts.Add((await _pdfReportGenerator.GenerateAsync(report), $"Recibo-{student.GeneralInfo}-C{payment.Id:D10}.pdf"));
                }

                // A false result means the notifier failed without throwing and gets its own
                // message; exceptions fall to the catch below.
                if (await _paymentNotifier.SendPaymentReceiptsAsync(student, receipts, student.Email!))
                    XtraMessageBox.Show("Los recibos de pago han sido enviados exitosamente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show("Ocurrio un error al enviar los recibos de pago, consulta la bitacora para más información", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al enviar los recibos: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The notifier leaves the streams to the caller.
                foreach (var (stream, _) in receipts)
                    stream.Dispose();
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// The payment date defaults to today before the catalogs load. LoadCatalogsAsync catches
        /// its own errors, so nothing escapes this async void handler.
        /// </summary>
        private async void frmAddPayment_Load(object sender, EventArgs e)
        {
            dePaymentDate.EditValue = DateTime.Today;
            await LoadCatalogsAsync();
        }

        /// <summary>
        /// Changing either the student or the term reloads the pending list through the same
        /// method.
        /// </summary>
        private async void cmbStudent_EditValueChanged(object sender, EventArgs e)
        {
            await LoadPendingInvoicesAsync();
        }

        private async void cmbSchoolTerm_EditValueChanged(object sender, EventArgs e)
        {
            await LoadPendingInvoicesAsync();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation and the wait form, so neither covers it.
            if (!ValidateData())
                return;

            if (XtraMessageBox.Show("¿Deseas registrar el pago de los cargos seleccionados?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            List<InvoicePayment>? payments;
            // The finally closes the wait form whether SavePaymentAsync returns normally or
            // throws.
            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Guardando ...");
            try
            {
                payments = await SavePaymentAsync();
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }

            if (payments == null)
                return;

            // Raised before the receipts are offered, so the payments grid already lists them.
            OnDataChanged?.Invoke(this, EventArgs.Empty);
            await OfferReceiptsAsync(payments);
            // The form closes after the receipt prompts end, whatever the user answered.
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving and without raising OnDataChanged.
            Close();
        }
    }
}
