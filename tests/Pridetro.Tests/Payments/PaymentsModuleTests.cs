/*
 * Drives the payments module end to end: the payments grid, registering payments in frmAddPayment,
 * releasing and cancelling them, printing and e-mailing receipts, and the daily, monthly and
 * per-month reports. Each test first builds its data outside the interface, as an enrolled student
 * with pending invoices, some of them paid on fixed dates. It then runs its interface steps inside
 * Ui.Run and awaits Ui.Until on a condition instead of waiting a fixed time. Results are checked
 * on the grid rows, the messages shown, the preview count, the mailbox, the lines in the day's
 * file and the stored payments and invoices.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Domain.Models;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Payments;
using Xunit;
using static Pridetro.Tests.Payments.PaymentsScreen;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Payments;

/// <summary>
/// OpenAsync, PayAsync, PendingAsync, Find, Set, Error, Said, Previews, FileLines and PdfText have
/// no qualifier because they come from the using static imports of PaymentsScreen and Screen.
/// </summary>
public class PaymentsModuleTests
{
    /// <summary>
    /// Job 21: two students' payments of one date fill a first page of 20 and the rest arrive on
    /// scrolling; the filter row narrows by date and by enrollment number; Refresh shows a payment
    /// made meanwhile; Ctrl+C copies the focused cell; Clear filters empties the filter row.
    /// </summary>
    [Fact]
    public void Grid_pages_filters_refreshes_copies_and_clears()
    {
        // Every payment in this test is made on this one date, so the date filter below selects
        // this test's payments together.
        var date = new DateOnly(2033, 5, 17);
        var first = EnrolledStudentAsync().GetAwaiter().GetResult();
        var second = EnrolledStudentAsync().GetAwaiter().GetResult();
        // The first student's invoice list is kept so that its first invoice can stay pending now
        // and be paid later as the payment made meanwhile.
        var firstInvoices = PendingAsync(first.Id).GetAwaiter().GetResult();
        // Pays every invoice of the first student except the first, plus every invoice of the
        // second student, all on the same date.
        var payments = PayAsync(firstInvoices.Skip(1), date).GetAwaiter().GetResult()
            .Concat(PayAsync(PendingAsync(second.Id).GetAwaiter().GetResult(), date).GetAwaiter().GetResult()).ToList();
        // More than one page of 20 is needed, so that scrolling to the last row has further rows
        // to load.
        Assert.True(payments.Count > 20);

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();

            screen.Filter("Fecha de pago", "2033-05-17");
            // The first page holds exactly 20 rows, each with the filtered payment date.
            await Ui.Until(() => screen.Rows.Count == 20 && screen.Rows.All(r => r.PaymentDate == date));
            // Focusing row 19, the last row of the first page, is what loads the rest of the
            // payments.
            screen.Focus(19);
            await Ui.Until(() => screen.Rows.Count == payments.Count);
            // The grid lists payments by descending id, so the newest payment comes first.
            Assert.Equal(payments.Select(p => p.Id).OrderByDescending(id => id), screen.Rows.Select(r => r.Id));

            // A payment made meanwhile shows after Refresh, first as the newest of that date.
            var added = (await PayAsync(firstInvoices.Take(1), date)).Single();
            screen.Click("btnRefresh");
            // The added payment was created last, so it has the highest id and becomes the first
            // row once the grid reloads.
            await Ui.Until(() => screen.Rows.FirstOrDefault()?.Id == added.Id);

            screen.Focus(0);
            // Ctrl+C on focused row 0 copies that cell's text, which is the added payment's id.
            screen.Press(Keys.Control | Keys.C);
            Assert.Equal(added.Id.ToString(), Clipboard.GetText());

            screen.Filter("Matrícula alumno", second.EnrollmentNumber);
            // The enrollment-number filter leaves only the second student's payments, each checked
            // through its invoice's StudentId.
            await Ui.Until(() => screen.Rows.Count > 0 && screen.Rows.All(r => r.Invoice!.StudentId == second.Id));

            // That student has fewer payments than a page, all payments together more.
            screen.Click("btnClearFilters");
            // With both filters cleared, the grid goes back to a single first page of 20 rows.
            await Ui.Until(() => screen.Rows.Count == 20);
            Assert.True(string.IsNullOrEmpty(screen.FilterText("Fecha de pago")));
            Assert.True(string.IsNullOrEmpty(screen.FilterText("Matrícula alumno")));
        });
    }

    /// <summary>
    /// Job 22: "Nuevo" opens frmAddPayment; a student, the term, two of the pending invoices, a
    /// transfer with 10% discount and its numbers are saved; the invoices are paid, the day's file
    /// has their lines, the grid lists them, and the receipts are previewed and e-mailed.
    /// </summary>
    [Fact]
    public void Registering_a_payment_pays_the_invoices_writes_the_file_and_sends_the_receipts()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        // Counted before the form opens, so the invoice list can be awaited until it shows every
        // pending invoice.
        var pendingCount = PendingAsync(student.Id).GetAwaiter().GetResult().Count;
        // Method code "03" is the transfer, and it is reused below in the expected payment
        // reference.
        var transfer = MethodAsync("03").GetAwaiter().GetResult();

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Click("btnNew");
            var form = await FormAsync<frmAddPayment>();
            // Values are set only once the payment-method lookup has its data source, meaning the
            // form has finished loading its lists.
            await Ui.Until(() => Find<LookUpEdit>(form, "cmbPaymentMethod").Properties.DataSource != null);
            // The payment date starts out as today.
            Assert.Equal(DateTime.Today, Find<DateEdit>(form, "dePaymentDate").EditValue);

            Set(form, "cmbStudent", student.Id);
            Set(form, "cmbSchoolTerm", CurrentTerm);
            var list = Find<CheckedListBoxControl>(form, "clbInvoices");
            // The invoice list fills only after both the student and the term are chosen.
            await Ui.Until(() => list.Items.Count == pendingCount);
            var chosen = new[] { (Invoice)list.Items[0], (Invoice)list.Items[1] };
            // The list is ordered by due date, so the two checked invoices are the two due
            // earliest.
            Assert.True(chosen[0].DueDate <= chosen[1].DueDate);
            list.SetItemChecked(0, true);
            list.SetItemChecked(1, true);
            Set(form, "cmbPaymentMethod", transfer.Id);
            Set(form, "teDiscount", "10");
            // The authorization number is made unique per run, and its first four characters
            // appear in the stored reference.
            var authorization = TestHost.Unique("7");
            Set(form, "teAuthorizationNumber", authorization);
            Set(form, "teAccountNumber", "5566778899");

            Find<SimpleButton>(form, "btnSave").PerformClick();
            await ClosedAsync(form);
            // Saving closes the form, and the rest of the flow runs after that, up to the receipts
            // being sent.
            await Ui.Until(() => Said("Los recibos de pago han sido enviados exitosamente."));
            // The five messages come in this order: confirm, saved, print question, send question,
            // sent. The single preview and the received mail show that both questions were
            // answered yes.
            Assert.Equal(
                ["¿Deseas registrar el pago de los cargos seleccionados?", "El pago ha sido registrado exitosamente.",
                 "¿Deseas imprimir los recibos de pago?", $"¿Deseas enviar los recibos de pago a {student.Email}?",
                 "Los recibos de pago han sido enviados exitosamente."],
                Ui.Messages.Select(m => m.Text));
            Assert.Equal(1, Previews);

            // Paid with the discount and the transfer's reference; each has its line in the day's file.
            var stored = (await TestHost.Get<IFindAllInvoicePaymentsUseCase>().ExecuteAsync(1, 50,
                new InvoicePaymentFilter { StudentEnrollmentNumber = student.EnrollmentNumber })).InvoicePayments.OrderBy(p => p.InvoiceId).ToList();
            Assert.Equal(chosen.Select(i => i.Id).OrderBy(id => id), stored.Select(p => p.InvoiceId));
            foreach (var payment in stored)
            {
                var invoice = chosen.Single(i => i.Id == payment.InvoiceId);
                // A 10% discount stores 90% of the invoice subtotal; for example, a subtotal of
                // 1000 gives 900.
                Assert.Equal(invoice.SubtotalAmount * 0.9m, payment.AmountPaid);
                Assert.Equal(InvoiceStatus.Paid, payment.Invoice!.Status);
                Assert.Equal((DateTime.Today, "03"), (payment.PaymentDate, payment.PaymentMethod!.Code));
                // The reference is built from the method code and name, the first four digits of
                // the account number (5566 from 5566778899) and the first four characters of the
                // authorization number.
                Assert.Equal($"03 Transferencia:5566:{authorization.Substring(0, 4)}", payment.Reference);
                // Each stored payment has exactly one line in the day's file.
                Assert.Single(FileLines(payment));
            }
            // Only the two paid invoices leave the pending list.
            Assert.Equal(pendingCount - 2, (await PendingAsync(student.Id)).Count);

            // The grid was refreshed by the save.
            await screen.ShowStudentAsync(student, 2);

            // Both receipts arrive in a single message to the student's address.
            var message = Assert.Single(Mailbox.For(student.Email!));
            Assert.Equal("Confirmación de Pago", message.Subject);
            // The :D10 format pads the payment id with zeros to ten digits, so id 42 becomes
            // C0000000042. Attachments follow ascending payment id.
            Assert.Equal(
                stored.OrderBy(p => p.Id).Select(p => $"Recibo-{student.EnrollmentNumber} - {student.FullName}-C{p.Id:D10}.pdf"),
                message.Attachments.Select(a => a.FileName));
            // Each attachment's PDF text holds the receipt number of the payment it is paired
            // with.
            Assert.All(message.Attachments.Zip(stored.OrderBy(p => p.Id), (a, p) => (a, p)),
                x => Assert.Contains($"C{x.p.Id:D10}", PdfText(x.a.Content)));
        });
    }

    /// <summary>
    /// frmAddPayment refuses to save without a student, term, method and date, with a discount
    /// outside 0-100, or with no invoice chosen; nothing is paid.
    /// </summary>
    [Fact]
    public void Registering_a_payment_requires_its_data_and_an_invoice()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        var pendingCount = PendingAsync(student.Id).GetAwaiter().GetResult().Count;

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Click("btnNew");
            var form = await FormAsync<frmAddPayment>();
            await Ui.Until(() => Find<LookUpEdit>(form, "cmbPaymentMethod").Properties.DataSource != null);
            var save = Find<SimpleButton>(form, "btnSave");

            // Clearing the date and setting an out-of-range discount makes one click raise every
            // field error at once, alongside the three required choices still left empty.
            Set(form, "dePaymentDate", null);
            Set(form, "teDiscount", "150");
            save.PerformClick();
            Assert.Equal("El alumno es requerido.", Error(form, "cmbStudent"));
            Assert.Equal("El ciclo escolar es requerido.", Error(form, "cmbSchoolTerm"));
            Assert.Equal("La forma de pago es requerida.", Error(form, "cmbPaymentMethod"));
            Assert.Equal("La fecha de pago es requerida.", Error(form, "dePaymentDate"));
            Assert.Equal("El descuento debe ser un porcentaje entre 0 y 100.", Error(form, "teDiscount"));
            Assert.True(Said("Por favor, revisa los campos marcados en rojo."));

            Set(form, "cmbStudent", student.Id);
            Set(form, "cmbSchoolTerm", CurrentTerm);
            Set(form, "cmbPaymentMethod", (await MethodAsync("01")).Id);
            Set(form, "dePaymentDate", DateTime.Today);
            Set(form, "teDiscount", "");
            // The invoice list is awaited so that the save below finds the invoices loaded but
            // none checked.
            await Ui.Until(() => Find<CheckedListBoxControl>(form, "clbInvoices").Items.Count == pendingCount);
            // Earlier messages are cleared so that only the messages from the next click are
            // compared.
            Ui.Messages.Clear();
            save.PerformClick();
            // The two errors joined give an empty string, so both are gone; a blank discount is
            // accepted.
            Assert.Equal("", Error(form, "cmbStudent") + Error(form, "teDiscount"));
            // With every field valid, the only thing refused is the missing invoice choice.
            Assert.Equal(["Selecciona al menos un cargo pendiente."], Ui.Messages.Select(m => m.Text));

            // A refused save leaves the form open, and no invoice has been paid.
            Assert.True(form.Visible);
            Assert.Equal(pendingCount, (await PendingAsync(student.Id)).Count);
        });
    }

    /// <summary>
    /// Job 23: "Liberar" on a paid payment deletes it; its invoice is pending again and its line
    /// leaves the day's file.
    /// </summary>
    [Fact]
    public void Releasing_a_payment_deletes_it_and_its_file_line()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        var invoice = PendingAsync(student.Id).GetAwaiter().GetResult().First();
        var payment = PayAsync([invoice], Today).GetAwaiter().GetResult().Single();
        // Before the release, the payment has one line in the day's file.
        Assert.Single(FileLines(payment));

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            await screen.ShowStudentAsync(student, 1);
            // The delete button is enabled only once a payment row is focused, so the click waits
            // for that.
            await Ui.Until(() => screen.Button("btnDelete").Enabled);

            screen.Click("btnDelete");
            await Ui.Until(() => Said("El pago ha sido liberado exitosamente."));
            // The first message shown is the confirmation naming the payment id.
            Assert.Equal($"¿Estás seguro de que quieres liberar el pago #{payment.Id}?", Ui.Messages[0].Text);
            await Ui.Until(() => screen.Rows.Count == 0);

            // After the release the payment is no longer stored, its invoice is back among the
            // pending ones, and its file line is gone.
            Assert.Null(await StoredAsync(payment.Id));
            Assert.Contains(invoice.Id, (await PendingAsync(student.Id)).Select(i => i.Id));
            Assert.Empty(FileLines(payment));
        });
    }

    /// <summary>
    /// Job 24: "Cancelar Factura" cancels the payment's invoice; the row then shows "Cancelada" and
    /// the row actions are disabled for it.
    /// </summary>
    [Fact]
    public void Cancelling_an_invoice_marks_it_cancelled_and_disables_its_actions()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        var invoice = PendingAsync(student.Id).GetAwaiter().GetResult().First();
        var payment = PayAsync([invoice], Today).GetAwaiter().GetResult().Single();

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            await screen.ShowStudentAsync(student, 1);
            // btnCustom1 is the row action labelled "Cancelar Factura".
            await Ui.Until(() => screen.Button("btnCustom1").Enabled);
            Assert.Equal("Cancelar Factura", screen.Button("btnCustom1").Text);

            screen.Click("btnCustom1");
            await Ui.Until(() => Said("El pago ha sido cancelado exitosamente."));
            // The cancelled row stays in the grid, showing its invoice status description as
            // "Cancelada".
            await Ui.Until(() => screen.Rows.SingleOrDefault()?.Invoice!.StatusDescription == "Cancelada");
            // The row is focused again before the four row actions are checked as disabled.
            screen.Focus(0);
            Assert.False(screen.Button("btnDelete").Enabled || screen.Button("btnCustom1").Enabled
                         || screen.Button("btnPrint").Enabled || screen.Button("btnSendEmail").Enabled);

            // The cancellation is stored on the invoice of the payment.
            Assert.Equal(InvoiceStatus.Cancelled, (await StoredAsync(payment.Id))!.Invoice!.Status);
        });
    }

    /// <summary>Job 25: "Imprimir" previews the focused payment's receipt.</summary>
    [Fact]
    public void Printing_previews_the_receipt()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        // One paid invoice is enough for a receipt to preview.
        PayAsync(PendingAsync(student.Id).GetAwaiter().GetResult().Take(1), Today).GetAwaiter().GetResult();

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            await screen.ShowStudentAsync(student, 1);
            await Ui.Until(() => screen.Button("btnPrint").Enabled);

            screen.Click("btnPrint");
            // Previews counts the report previews opened, and printing opens exactly one.
            await Ui.Until(() => Previews == 1);
        });
    }

    /// <summary>
    /// Job 26: the e-mail button opens the flyout with the student's address; a blank or malformed
    /// address is refused at the box, another address gets the receipt as a PDF.
    /// </summary>
    [Fact]
    public void Emailing_a_receipt_from_the_flyout_checks_the_address_and_sends_the_pdf()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        var payment = PayAsync(PendingAsync(student.Id).GetAwaiter().GetResult().Take(1), Today).GetAwaiter().GetResult().Single();
        var to = TestHost.Unique("tutor") + "@pridetro.local";

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            // The flyout's controls are looked up on the module before it opens; they are used
            // again once the flyout becomes visible.
            var email = Find<TextEdit>(screen.Module, "teFlyoutEmail");
            var send = Find<SimpleButton>(screen.Module, "btnFlyoutSend");
            await screen.ShowStudentAsync(student, 1);
            await Ui.Until(() => screen.Button("btnSendEmail").Enabled);

            screen.Click("btnSendEmail");
            await Ui.Until(() => email.Visible);
            // The flyout starts out filled with the student's own address.
            Assert.Equal(student.Email, email.Text);

            email.Text = "";
            send.PerformClick();
            // A blank address is refused when Send is clicked.
            Assert.Equal("Se requiere un correo electrónico válido.", email.ErrorText);

            email.Text = "no-es-correo";
            // Moving focus from the address box to Send checks a malformed address when the box is
            // left, before any send.
            email.Focus();
            send.Focus();
            Assert.Equal("El correo electrónico no es válido.", email.ErrorText);

            email.Text = to;
            send.PerformClick();
            await Ui.Until(() => Said("El recibo de pago ha sido enviado exitosamente."));
            // A successful send hides the flyout.
            await Ui.Until(() => !email.Visible);

            // The receipt goes only to the typed address, not to the student's.
            Assert.Empty(Mailbox.For(student.Email!));
            var message = Assert.Single(Mailbox.For(to));
            // The subject and the PDF both carry the receipt number, padded to ten digits.
            Assert.Equal($"Confirmación de Pago - Recibo C{payment.Id:D10}", message.Subject);
            Assert.Contains($"C{payment.Id:D10}", PdfText(Assert.Single(message.Attachments).Content));
        });
    }

    /// <summary>
    /// Job 27: "Póliza diaria" asks for the date, says when that day has no payments and previews
    /// the day's payments.
    /// </summary>
    [Fact]
    public void Daily_report_previews_the_days_payments()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        // Two payments are made on 2033-06-21, so the day after has none.
        PayAsync(PendingAsync(student.Id).GetAwaiter().GetResult().Take(2), new DateOnly(2033, 6, 21)).GetAwaiter().GetResult();

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Report("Póliza diaria");
            var form = await FormAsync<frmDailyPaymentsReportFilters>();
            var ok = Find<SimpleButton>(form, "btnOk");

            ok.PerformClick();
            // Clicking OK with no date shows the required-date error and opens nothing.
            Assert.Equal("La fecha es requerida.", Error(form, "deDate"));

            Set(form, "deDate", new DateTime(2033, 6, 22));
            ok.PerformClick();
            await Ui.Until(() => Said("No se encontró información con los criterios de búsqueda"));
            // An empty day shows the message and opens no preview.
            Assert.Equal(0, Previews);

            Set(form, "deDate", new DateTime(2033, 6, 21));
            ok.PerformClick();
            await Ui.Until(() => Previews == 1);

            // The filter dialog stays open after a preview, so it is closed by hand and its
            // closing is awaited.
            Find<SimpleButton>(form, "btnClose").PerformClick();
            await DialogClosedAsync(form);
        });
    }

    /// <summary>
    /// Job 28: "Póliza mensual" checks the month and address, says when the month has no payments,
    /// and e-mails the month's payments (and no others) as one PDF.
    /// </summary>
    [Fact]
    public void Monthly_report_emails_the_months_payments_as_one_pdf()
    {
        var student = EnrolledStudentAsync().GetAwaiter().GetResult();
        var invoices = PendingAsync(student.Id).GetAwaiter().GetResult();
        // February's payments sit on the first and last day of the month, and March's on the first
        // day after it, so both month edges are covered.
        var february = PayAsync(invoices.Take(1), new DateOnly(2034, 2, 1)).GetAwaiter().GetResult()
            .Concat(PayAsync(invoices.Skip(1).Take(1), new DateOnly(2034, 2, 28)).GetAwaiter().GetResult()).ToList();
        var march = PayAsync(invoices.Skip(2).Take(1), new DateOnly(2034, 3, 1)).GetAwaiter().GetResult().Single();
        var to = TestHost.Unique("contabilidad") + "@pridetro.local";

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Report("Póliza mensual");
            var form = await FormAsync<frmMonthlyPaymentsReportFilters>();
            Assert.Equal("Póliza mensual", form.Text);
            var ok = Find<SimpleButton>(form, "btnOk");

            ok.PerformClick();
            Assert.Equal("El mes es requerido.", Error(form, "deMonth"));
            Assert.Equal("El correo electrónico es requerido.", Error(form, "teEmail"));

            // A valid month with an address that has no domain leaves only the address error.
            Set(form, "deMonth", new DateTime(2034, 2, 10));
            Set(form, "teEmail", "contabilidad");
            ok.PerformClick();
            Assert.Equal("El correo electrónico no es válido.", Error(form, "teEmail"));

            Set(form, "teEmail", to);
            // January 2035 is used as a month that yields the no-data message.
            Set(form, "deMonth", new DateTime(2035, 1, 10));
            ok.PerformClick();
            await Ui.Until(() => Said("No se encontró información con los criterios de búsqueda"));

            Set(form, "deMonth", new DateTime(2034, 2, 10));
            ok.PerformClick();
            // The month is set back to February 2034 before the last click, since it had been
            // changed to January 2035.
            await Ui.Until(() => Said("El reporte mensual de pagos ha sido enviado exitosamente."));

            var message = Assert.Single(Mailbox.For(to));
            Assert.Equal("Reporte Mensual de Pagos", message.Subject);
            var attachment = Assert.Single(message.Attachments);
            // The file name carries the year and the two-digit month of the chosen month.
            Assert.Equal("Poliza-mensual-2034-02.pdf", attachment.FileName);
            var text = PdfText(attachment.Content);
            // The PDF lists both February receipts and leaves out the March receipt.
            Assert.All(february, p => Assert.Contains($"C{p.Id:D10}", text));
            Assert.DoesNotContain($"C{march.Id:D10}", text);

            Find<SimpleButton>(form, "btnClose").PerformClick();
            await DialogClosedAsync(form);
        });
    }

    /// <summary>
    /// Job 29: "Pagos por mes" requires the term; for a term, level, grade and group it lists the
    /// group's student once per month of the term in term order, with the enrollment and tuition
    /// payment dates; with the term alone the student is listed among the others.
    /// </summary>
    [Fact]
    public void Payments_by_month_list_each_month_of_the_term_with_its_payment_date()
    {
        // A five-character group taken from a unique value is passed to EnrolledStudentAsync and
        // used in the group filter, so the filtered search lists this student only.
        var group = TestHost.Unique("").Substring(0, 5).ToUpperInvariant();
        var student = EnrolledStudentAsync(group).GetAwaiter().GetResult();
        var invoices = PendingAsync(student.Id).GetAwaiter().GetResult();
        // The enrollment fee is paid on 2033-08-05, and only September's tuition on 2033-09-10;
        // the other months stay unpaid.
        PayAsync(invoices.Where(i => i.FeeConcept!.Code == FeeConceptCode.EnrollmentFee), new DateOnly(2033, 8, 5)).GetAwaiter().GetResult();
        PayAsync(invoices.Where(i => i.FeeConcept!.Code == FeeConceptCode.Tuition && i.DueDate.Month == 9), new DateOnly(2033, 9, 10)).GetAwaiter().GetResult();

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Report("Pagos por mes");
            var form = await FormAsync<frmMonthlyPayments>();
            var search = Find<SimpleButton>(form, "btnSearch");
            var view = (GridView)Find<GridControl>(form, "gcMonthlyPayments").MainView;
            List<MonthlyPaymentReportItem> Rows() =>
                Enumerable.Range(0, int.MaxValue).Select(view.GetRow).TakeWhile(r => r != null).Cast<MonthlyPaymentReportItem>().ToList();

            search.PerformClick();
            // Searching without a term shows the error on the term box.
            Assert.Equal("El ciclo escolar es requerido.", Error(form, "cmbSchoolTerm"));

            // The level lookup is awaited before the filters are set.
            await Ui.Until(() => Find<LookUpEdit>(form, "cmbEducationLevel").Properties.DataSource != null);
            Set(form, "cmbSchoolTerm", CurrentTerm);
            Set(form, "cmbEducationLevel", 2);
            Set(form, "cmbGrade", 3);
            Set(form, "teGroup", group);
            search.PerformClick();
            await Ui.Until(() => Rows().Count > 0);

            var rows = Rows();
            // One student in the group gives one row per month of the term, which makes 12 rows.
            Assert.Equal(12, rows.Count);
            // Every row shows the name as last name, a space, then first name, together with the
            // same enrollment payment date.
            Assert.All(rows, r => Assert.Equal((student.LastName + " " + student.FirstName, (DateTime?)new DateTime(2033, 8, 5)), (r.StudentFullName, r.EnrollmentPaymentDate)));
            // The rows arrive already sorted by MonthOrder, and the first one is month 8, so the
            // term runs from August.
            Assert.Equal(rows.OrderBy(r => r.MonthOrder).Select(r => r.MonthNum), rows.Select(r => r.MonthNum));
            Assert.Equal(8, rows[0].MonthNum);
            // Only one row has a tuition payment date, 2033-09-10, and that row is month 9.
            Assert.Equal([(DateTime?)new DateTime(2033, 9, 10)], rows.Where(r => r.PaymentDate != null).Select(r => r.PaymentDate));
            Assert.Equal(9, rows.Single(r => r.PaymentDate != null).MonthNum);

            // The term alone lists every enrolled student, ours among them, by name and month.
            var grid = Find<GridControl>(form, "gcMonthlyPayments");
            // The current data source is kept so the next search can be awaited by a change of
            // reference, since the row count alone may not change.
            var shown = grid.DataSource;
            Set(form, "cmbEducationLevel", null);
            Set(form, "teGroup", "");
            search.PerformClick();
            await Ui.Until(() => grid.DataSource != shown);
            rows = Rows();
            // With the term alone, this student still appears once for each of the 12 months.
            Assert.Equal(12, rows.Count(r => r.StudentFullName == student.LastName + " " + student.FirstName));
            // The whole list is ordered by student name, then by the month's place in the term.
            Assert.Equal(rows.OrderBy(r => r.StudentFullName).ThenBy(r => r.MonthOrder), rows);

            Find<SimpleButton>(form, "btnClose").PerformClick();
            await DialogClosedAsync(form);
        });
    }
}
