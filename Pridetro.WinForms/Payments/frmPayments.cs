/*
 * Shows invoice payments in a read-only grid that loads them page by page from the payment use
 * case, and lets the user add, release or cancel a payment, print or e-mail its receipt, open
 * report dialogs and launch a background reminder job. The grid's virtual server mode source
 * raises ConfigurationChanged when the filter or sort changes and MoreRows when the user scrolls
 * further. Both fetch one page through LoadInvoicePaymentsAsync and append it to the shared
 * _loadedItems list, whose count sets the next page number. The toolbar's events and the grid's
 * focused row drive every other action, and each action reads the payment from the focused row.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Reports.InvoicePayments;
using Pridetro.WinForms.Helpers;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;

namespace Pridetro.WinForms.Payments
{
    public partial class frmPayments : XtraUserControl
    {
        /// <summary>
        /// Used to create scopes for forms and use cases that are resolved per action, not injected
        /// into this control.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        private readonly IFindAllInvoicePaymentsUseCase _findAllInvoicePaymentsUseCase;
        private readonly IFindPaymentByIdUseCase _findPaymentByIdUseCase;
        private readonly IPaymentNotifier _paymentNotifier;
        /// <summary>
        /// Holds the one open add-payment window, or null when none is open. openAddForm reuses it
        /// instead of opening a second window.
        /// </summary>
        private frmAddPayment frmAddPayment;

        //Vitual Mode
        private const int DefaultBatchSize = 20;
        /// <summary>
        /// All rows fetched for the current filter and sort. Its Count gives the next page number
        /// and tells whether more rows remain. Background tasks share it, so it is only touched
        /// under a lock on itself.
        /// </summary>
        private readonly List<InvoicePayment> _loadedItems = [];

        /// <summary>
        /// InitializeComponent must run before ConfigureActionToolbar, because that method wires up
        /// ucActionToolbar and the grid view, which InitializeComponent creates.
        /// </summary>
        public frmPayments(IServiceProvider serviceProvider, IFindAllInvoicePaymentsUseCase findAllInvoicePaymentsUseCase, IFindPaymentByIdUseCase findPaymentByIdUseCase, IPaymentNotifier paymentNotifier)
        {
            _serviceProvider = serviceProvider;
            _findAllInvoicePaymentsUseCase = findAllInvoicePaymentsUseCase;
            _findPaymentByIdUseCase = findPaymentByIdUseCase;
            _paymentNotifier = paymentNotifier;
            InitializeComponent();
            ConfigureActionToolbar();
        }


        #region Virtual Mode
        private void vsmsInvoicePayments_ConfigurationChanged(object sender, VirtualServerModeRowsEventArgs e)
        {
            // A new filter or sort starts from page 1, so rows of the previous configuration are
            // dropped before the first page is requested.
            lock (_loadedItems) _loadedItems.Clear();

            e.RowsTask = Task.Run(async () =>
            {
                var (items, total) = await LoadInvoicePaymentsAsync(e.ConfigurationInfo, 1, DefaultBatchSize, e.CancellationToken);
                // A cancelled task of an earlier filter or sort adds nothing, and the lock keeps
                // the list from being cleared while rows are added.
                lock (_loadedItems)
                {
                    e.CancellationToken.ThrowIfCancellationRequested();
                    _loadedItems.AddRange(items);

                    // The second argument tells the grid whether to raise MoreRows later. For
                    // example, a total of 45 and a first page of 20 gives 45 > 20, so more rows
                    // are asked for.
                    return new VirtualServerModeRowsTaskResult(items.ToArray(), total > _loadedItems.Count);
                }
            }, e.CancellationToken);
        }

        private void vsmsInvoicePayments_MoreRows(object sender, VirtualServerModeRowsEventArgs e)
        {
            // The handler sets no task when the event carries UserData. Only requests without it
            // fetch a page.
            if (e.UserData != null) return;

            // The page number comes from the rows already held. With 40 loaded rows, 40 / 20 + 1 =
            // 3, so page 3 is fetched. Pages are counted from 1.
            var page = (_loadedItems.Count / DefaultBatchSize) + 1;

            e.RowsTask = Task.Run(async () =>
            {
                var (items, totalItems) = await LoadInvoicePaymentsAsync(e.ConfigurationInfo, page, DefaultBatchSize, e.CancellationToken);
                // As above: rows of a cancelled configuration are not added.
                lock (_loadedItems)
                {
                    e.CancellationToken.ThrowIfCancellationRequested();
                    _loadedItems.AddRange(items);

                    // Continuing the example with a total of 45: after page 3 the list holds 45
                    // rows, 45 < 45 is false, and the grid stops asking for more.
                    return new VirtualServerModeRowsTaskResult(items.ToArray(), _loadedItems.Count < totalItems);
                }
            }, e.CancellationToken);
        }
        #endregion Virtual Mode

        #region Disposables
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns vsmsInvoicePayments, before the base
            // control is disposed.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion Disposables

        #region Form Methods
        private void RefreshData()
        {
            // Refreshing the source raises ConfigurationChanged, which clears the loaded rows and
            // reloads page 1 with the current filter.
            vsmsInvoicePayments.Refresh();
        }

        private void ClearGridFilters()
        {
            gvInvoicePayments.ClearColumnsFilter();
        }

        /// <summary>
        /// Turns the grid's filter criteria into an InvoicePaymentFilter and returns one page of
        /// payments together with the total count for that filter, which the virtual mode handlers
        /// compare against the rows already loaded.
        /// </summary>
        private async Task<(IEnumerable<InvoicePayment> items, int totalItems)> LoadInvoicePaymentsAsync(VirtualServerModeConfigurationInfo configurationInfo, int page, int pageSize, CancellationToken cancellationToken = default)
        {
            // A missing configuration or a missing filter gives an empty InvoicePaymentFilter.
            // Otherwise CriteriaParser builds the filter from the grid's criteria.
            var filter = configurationInfo?.Filter == null
                ? new InvoicePaymentFilter()
                : CriteriaParser.Parse<InvoicePaymentFilter>(configurationInfo.Filter);

            var result = await _findAllInvoicePaymentsUseCase.ExecuteAsync(page, pageSize, filter, cancellationToken);
            return (result.InvoicePayments, result.TotalCount);
        }

        /// <summary>
        /// Opens the add-payment window once. A second request brings the open window to the front
        /// instead of creating another.
        /// </summary>
        private void openAddForm()
        {
            if (frmAddPayment == null || frmAddPayment.IsDisposed)
            {
                // The scope is not disposed here because the window resolved from it stays open.
                // It is disposed when the window closes.
                var scope = _serviceProvider.CreateScope();
                frmAddPayment = scope.ServiceProvider.GetRequiredService<frmAddPayment>();

                // Any change saved in the add window reloads this grid from page 1.
                frmAddPayment.OnDataChanged += (s, e) =>
                {
                    RefreshData();
                };

                frmAddPayment.FormClosed += (s, args) =>
                {
                    // Clearing the field lets the next openAddForm call build a fresh window and
                    // scope.
                    frmAddPayment = null;
                    scope.Dispose();
                };

                frmAddPayment.Show();
            }
            else
            {
                frmAddPayment.Activate();
                // Restores the window if it was minimized, so the activated window is visible.
                frmAddPayment.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Releases the payment in the focused row after the user confirms. It does nothing if no
        /// payment is focused or the user answers No.
        /// </summary>
        private async Task DeletePaymentAsync()
        {
            if (gvInvoicePayments.GetFocusedRow() is not InvoicePayment selectedItem)
                return;

            var resultado = XtraMessageBox.Show(
                                text: $"¿Estás seguro de que quieres liberar el pago #{selectedItem.Id}?",
                                caption: "Confirmar Liberación",
                                buttons: MessageBoxButtons.YesNo,
                                icon: MessageBoxIcon.Warning);

            if (resultado != DialogResult.Yes)
                return;

            try
            {
                // The scope and the use case live only for this call. The using declaration
                // disposes them when the method ends, after the awaited delete.
                using var scope = _serviceProvider.CreateScope();
                var deleteCommand = scope.ServiceProvider.GetRequiredService<IDeletePaymentUseCase>();

                await deleteCommand.ExecuteAsync(selectedItem.Id);
                XtraMessageBox.Show("El pago ha sido liberado exitosamente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The grid reloads only when the delete succeeded. A failure shows the exception
                // message and leaves the grid as it was.
                RefreshData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al liberar el pago: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same steps as DeletePaymentAsync: focused row, confirmation, a scoped use
        /// case, then a reload on success. It runs ICancelPaymentUseCase instead.
        /// </summary>
        private async Task CancelInvoiceAsync()
        {
            if (gvInvoicePayments.GetFocusedRow() is not InvoicePayment selectedItem)
                return;

            var resultado = XtraMessageBox.Show(
                                text: $"¿Estás seguro de que quieres cancelar al pago #{selectedItem.Id}?",
                                caption: "Confirmar Cancelación",
                                buttons: MessageBoxButtons.YesNo,
                                icon: MessageBoxIcon.Warning);

            if (resultado != DialogResult.Yes)
                return;

            try
            {
                using var scope = _serviceProvider.CreateScope();
                var cancelPaymentUseCase = scope.ServiceProvider.GetRequiredService<ICancelPaymentUseCase>();

                await cancelPaymentUseCase.ExecuteAsync(selectedItem.Id);
                XtraMessageBox.Show("El pago ha sido cancelado exitosamente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);

                RefreshData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al cancelar el pago: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Form Methods

        #region Report Methods
        /// <summary>
        /// Reloads the payment by id and shows a preview of its receipt report. If no payment is
        /// found, nothing is shown and no message appears.
        /// </summary>
        private async Task PrintPaymentReceipt(int id)
        {
            try
            {
                var item = await _findPaymentByIdUseCase.ExecuteAsync(id);

                if (item == null)
                    return;

                // The report is bound to a list, so the single payment is wrapped in a one-item
                // list.
                var source = new List<InvoicePayment> { item };
                var report = new RptPaymentReceiptPreform
                {
                    DataSource = source
                };

                var printTool = new ReportPrintTool(report, false)
                {
                    AutoShowParametersPanel = false,
                };

                printTool.ShowPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al imprimir el recibo: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Report Methods

        #region Email Methods
        /// <summary>
        /// Reloads the payment and has the notifier e-mail its receipt to recipientEmail, showing a
        /// wait form while it works.
        /// </summary>
        private async Task SendPaymentReceipt(int id, string recipientEmail)
        {
            // The wait form opens before the try block, so the finally block closes it on every
            // path, including the early return when the payment is missing.
            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Enviando ...");
            try
            {
                var item = await _findPaymentByIdUseCase.ExecuteAsync(id);

                if (item == null)
                {
                    XtraMessageBox.Show("No se encontró el pago para enviar el recibo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The notifier reports failure by returning false rather than throwing. False
                // shows a message that points the user to the log.
                if (await _paymentNotifier.SendPaymentReceiptAsync([item], recipientEmail))
                    XtraMessageBox.Show("El recibo de pago ha sido enviado exitosamente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show("Ocurrio un error al enviar el recibo de pago, consulta la bitacora para más información", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al enviar el recibo: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }
        #endregion Email Methods

        #region Toolbar Methods
        /// <summary>
        /// Sets which toolbar buttons are shown, connects each toolbar event to its action, and
        /// keeps the row-dependent buttons in step with the focused payment.
        /// </summary>
        private void ConfigureActionToolbar()
        {
            ucActionToolbar.ShowNewButton = true;
            ucActionToolbar.ShowRefreshButton = true;
            ucActionToolbar.ShowClearFiltersButton = true;
            ucActionToolbar.ShowDeleteButton = true;
            ucActionToolbar.ShowCustomButton1 = true;
            ucActionToolbar.ShowReportsButton = true;
            ucActionToolbar.ShowPrintButton = true;
            ucActionToolbar.CustomButton1Text = "Cancelar Factura";
            ucActionToolbar.DeleteButtonText = "Liberar";
            ucActionToolbar.ShowSendEmailButton = true;

            // Initial state - disable buttons until a row is selected
            ucActionToolbar.EnableDeleteButton = false;
            ucActionToolbar.EnableCustomButton1 = false;

            ucActionToolbar.NewClicked += (s, e) => openAddForm();
            ucActionToolbar.RefreshClicked += (s, e) => RefreshData();
            ucActionToolbar.ClearFiltersClicked += (s, e) => ClearGridFilters();
            ucActionToolbar.DeleteClicked += async (s, e) => await DeletePaymentAsync();
            ucActionToolbar.CustomButton1Clicked += async (s, e) => await CancelInvoiceAsync();
            ucActionToolbar.PrintClicked += async (s, e) =>
            {
                if (gvInvoicePayments.GetFocusedRow() is InvoicePayment item)
                    await PrintPaymentReceipt(item.Id);
            };
            // Runs on every focus change, so the enabled state always matches the payment now
            // focused.
            gvInvoicePayments.FocusedRowChanged += (s, e) =>
            {
                var selectedItem = e.FocusedRowHandle >= 0 ?
                    gvInvoicePayments.GetRow(e.FocusedRowHandle) as InvoicePayment : null;

                // Release, cancel, print and e-mail are enabled only for payments whose invoice is
                // Paid. No focused row, a negative handle, or a null invoice all give
                // false.
                var canEdit = selectedItem?.Invoice?.Status == Domain.Enums.InvoiceStatus.Paid;

                ucActionToolbar.EnableDeleteButton = canEdit;
                ucActionToolbar.EnableCustomButton1 = canEdit;
                ucActionToolbar.EnablePrintButton = canEdit;
                ucActionToolbar.EnableSendEmailButton = canEdit;
            };
            ucActionToolbar.SendEmailClicked += (s, e) =>
            {
                if (gvInvoicePayments.GetFocusedRow() is InvoicePayment item)
                {
                    // Prefills the address with the student's e-mail. It stays empty when the
                    // invoice, student or e-mail is null.
                    teFlyoutEmail.Text = item?.Invoice?.Student?.Email;
                    var sendEmailButton = ucActionToolbar.SendEmailButton;

                    if (sendEmailButton != null)
                    {
                        // Places the flyout just under the button. For example, a button whose
                        // top-left is at screen (300, 100) and whose height is 40 gives an anchor
                        // at (300, 140).
                        var loc = sendEmailButton.PointToScreen(Point.Empty);
                        loc.Offset(0, sendEmailButton.Height);
                        flyoutPanelSendMail.ShowBeakForm(loc);
                    }
                }
            };

            ucActionToolbar.AddReportItem("Póliza diaria", (s, e) => openDailyPaymentsFiltersForm());
            ucActionToolbar.AddReportItem("Póliza mensual", (s, e) => openMonthlyPaymentsFiltersForm());
            ucActionToolbar.AddReportItem("Pagos por mes", (s, e) => openMonthlyPaymentsForm());
            // The reminder launcher runs on a thread-pool thread through Task.Run, so the search
            // for the job executable and the process start happen off the UI thread.
            ucActionToolbar.AddReportItem("Enviar recordatorios de pagos", async (s, e) => await Task.Run(StartBackgroundSendReminders));
        }

        /// <summary>
        /// These dialogs are modal, so the scope can be disposed as soon as ShowDialog returns.
        /// </summary>
        private void openDailyPaymentsFiltersForm()
        {
            using var scope = _serviceProvider.CreateScope();
            var dlg = scope.ServiceProvider.GetRequiredService<frmDailyPaymentsReportFilters>();
            dlg.ShowDialog(this);
        }

        private void openMonthlyPaymentsFiltersForm()
        {
            using var scope = _serviceProvider.CreateScope();
            var dlg = scope.ServiceProvider.GetRequiredService<frmMonthlyPaymentsReportFilters>();
            dlg.ShowDialog(this);
        }

        private void openMonthlyPaymentsForm()
        {
            using var scope = _serviceProvider.CreateScope();
            var dlg = scope.ServiceProvider.GetRequiredService<frmMonthlyPayments>();
            dlg.ShowDialog(this);
        }

        /// <summary>
        /// Finds the background job executable and starts it with the send-reminders argument,
        /// writing launch lines to a log file under local application data.
        /// </summary>
        private void StartBackgroundSendReminders()
        {
            try
            {
                // The base folder comes from the entry assembly's location, or from the executable
                // path when there is no entry assembly. AppDomain's base directory is used only if
                // no directory name can be taken from that path.
                var baseDir = Path.GetDirectoryName(Assembly.GetEntryAssembly()?.Location ?? System.Windows.Forms.Application.ExecutablePath)
                              ?? AppDomain.CurrentDomain.BaseDirectory;

                var jobsDir = Path.Combine(baseDir, "Jobs", "Pridetro.Jobs.Background");
                var exePath = Path.Combine(jobsDir, "Pridetro.Jobs.Background.exe");

                // The job executable is looked for in three places, in this order:
                // Jobs\Pridetro.Jobs.Background under the app folder, then the app folder itself,
                // then its parent. The first existing path wins.
                if (!File.Exists(exePath))
                {
                    // Fallback: look for exe directly beside the application
                    exePath = Path.Combine(baseDir, "Pridetro.Jobs.Background.exe");
                }

                if (!File.Exists(exePath))
                {
                    // Additional fallback: try parent folder
                    exePath = Path.Combine(baseDir, "..", "Pridetro.Jobs.Background.exe");
                    // Resolves the ".." segment so that the path checked and shown is absolute.
                    exePath = Path.GetFullPath(exePath);
                }

                if (!File.Exists(exePath))
                {
                    XtraMessageBox.Show($"No se encontró Pridetro.Jobs.Background.exe en {jobsDir} ni en la carpeta del ejecutable.\nPor favor asegúrese de incluir la carpeta Jobs\\Pridetro.Jobs.Background en la publicación (ClickOnce).", "Ejecutable no encontrado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The job starts in its own folder, so paths relative to the job resolve beside
                // its executable.
                var psi = new ProcessStartInfo
                {
                    FileName = exePath,
                    Arguments = "--run-send-reminders",
                    UseShellExecute = true,
                    WorkingDirectory = Path.GetDirectoryName(exePath) ?? baseDir,
                    CreateNoWindow = false
                };

                // Log what we are about to start for later debugging
                try
                {
                    // Log failures are swallowed so that logging can never stop the job from
                    // starting.
                    var logDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pridetro", "logs");
                    System.IO.Directory.CreateDirectory(logDir);
                    System.IO.File.AppendAllText(Path.Combine(logDir, "Pridetro.Jobs.Background.launch.log"), $"{DateTime.UtcNow:o} - Starting process: {psi.FileName} {psi.Arguments} WorkingDir={psi.WorkingDirectory}{System.Environment.NewLine}");
                }
                catch
                {
                    // ignore logging errors
                }

                // Process.Start can return null. The process id is then not logged, but no error
                // is shown.
                var proc = Process.Start(psi);

                if (proc != null)
                {
                    try
                    {
                        // This block relies on the folder created by the first log block. If
                        // writing fails here, the error is ignored.
                        var logDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Pridetro", "logs");
                        System.IO.File.AppendAllText(Path.Combine(logDir, "Pridetro.Jobs.Background.launch.log"), $"{DateTime.UtcNow:o} - Process started PID={proc.Id}{System.Environment.NewLine}");
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al iniciar el proceso de background: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Toolbar Methods

        #region Events
        private void frmPayments_Load(object sender, EventArgs e)
        {
            // Turning off automatic column width lets BestFitColumns size each column to its
            // content instead of stretching the columns to fill the grid width.
            gvInvoicePayments.OptionsView.ColumnAutoWidth = false;
            gvInvoicePayments.BestFitColumns();
        }

        /// <summary>
        /// The flyout stays open when the address is blank, so the user can correct it. It is
        /// hidden only after SendPaymentReceipt finishes, and that method reports its own errors.
        /// </summary>
        private async void btnFlyoutSend_Click(object sender, EventArgs e)
        {
            if (gvInvoicePayments.GetFocusedRow() is InvoicePayment selectedItem)
            {
                var email = teFlyoutEmail.Text?.Trim();
                if (string.IsNullOrWhiteSpace(email))
                {
                    teFlyoutEmail.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                    teFlyoutEmail.ErrorText = "Se requiere un correo electrónico válido.";
                    teFlyoutEmail.Focus();
                    return;
                }

                await SendPaymentReceipt(selectedItem.Id, email);
                flyoutPanelSendMail.HideBeakForm();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            flyoutPanelSendMail.HideBeakForm();
        }

        private void gvInvoicePayments_KeyDown(object sender, KeyEventArgs e)
        {
            var gridView = sender as GridView;
            // Ctrl+C copies only the focused cell's text. The key is marked handled even when the
            // cell is empty, so nothing else reacts to the key press.
            if (e.Control && e.KeyCode == Keys.C)
            {
                var text = gridView?.GetRowCellValue(gridView.FocusedRowHandle, gridView.FocusedColumn)?.ToString();
                if (!string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// A blank address passes validation here, and btnFlyoutSend_Click rejects it instead. Any
        /// other text must be accepted by the MailAddress constructor.
        /// </summary>
        private void teFlyoutEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is not TextEdit te) return;
            var input = te.Text.Trim();

            if (string.IsNullOrWhiteSpace(input))
            {
                te.ErrorText = "";
                e.Cancel = false;
                return;
            }

            try
            {
                // The MailAddress constructor throws FormatException for an address it cannot
                // parse, such as "abc", which has no @ sign.
                _ = new MailAddress(input);
                te.ErrorText = "";
            }
            catch (FormatException)
            {
                te.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                te.ErrorText = "El correo electrónico no es válido.";
                // Cancelling the event keeps focus in the editor until the address is corrected or
                // cleared.
                e.Cancel = true;
            }
        }
        #endregion Events
    }
}
