using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;
using Pridetro.WinForms;
using Pridetro.WinForms.Payments;
using Xunit;

namespace Pridetro.Tests.Payments;

/// <summary>
/// The Payments module as a user reaches it: the main window (kept small, so the grid shows fewer
/// rows than a page) opens "Pagos"; its toolbar, reports menu, grid, flyout and the forms they open
/// are driven through their controls. Data is arranged through the use cases.
/// </summary>
internal sealed class PaymentsScreen
{
    public const int CurrentTerm = 1;
    public const string Preview = "Vista previa";

    private PaymentsScreen(frmPayments module)
    {
        Module = module;
        Grid = Find<GridControl>(module, "gcInvoicePayments");
        View = (GridView)Grid.MainView;
    }

    public frmPayments Module { get; }
    public GridControl Grid { get; }
    public GridView View { get; }

    public static Task<PaymentsScreen> OpenAsync()
    {
        var main = TestHost.Get<frmMain>();
        main.WindowState = FormWindowState.Normal;
        main.Size = new Size(1100, 560);
        main.Show();
        return Task.FromResult(new PaymentsScreen(main.ShowModule<frmPayments>()));
    }

    /// <summary>The rows the grid holds now, in order.</summary>
    public List<InvoicePayment> Rows =>
        Enumerable.Range(0, int.MaxValue).Select(View.GetRow).TakeWhile(r => r != null).Cast<InvoicePayment>().ToList();

    /// <summary>Shows only the payments of one student, through the "Matrícula alumno" filter cell.</summary>
    public async Task ShowStudentAsync(Student student, int count)
    {
        Filter("Matrícula alumno", student.EnrollmentNumber);
        await Ui.Until(() => Rows.Count == count && Rows.All(r => r.Invoice!.StudentId == student.Id));
        Focus(0);
    }

    /// <summary>Types a text into the auto-filter row cell of the column with that caption.</summary>
    public void Filter(string caption, string text)
    {
        Grid.CurrentCell = Grid[Column(caption), 0];
        Grid.BeginEdit(true);
        Grid.EditingControl.Text = text;
        Grid.EndEdit();
    }

    public string? FilterText(string caption) => Grid[Column(caption), 0].Value?.ToString();

    /// <summary>Focuses a grid row (the filter row is above the first one).</summary>
    public void Focus(int row, string caption = "#") => Grid.CurrentCell = Grid[Column(caption), row + 1];

    /// <summary>Presses a key on the grid, as the keyboard does.</summary>
    public void Press(Keys keys) =>
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(Grid, [new KeyEventArgs(keys)]);

    private int Column(string caption) =>
        Grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index;

    /// <summary>A toolbar button: btnNew, btnRefresh, btnClearFilters, btnDelete, btnCustom1, btnPrint, btnSendEmail.</summary>
    public SimpleButton Button(string name) => Find<SimpleButton>(Module, name);

    /// <summary>Clicks a toolbar button as the mouse does (they take no focus, so PerformClick would not).</summary>
    public void Click(string name)
    {
        var button = Button(name);
        Assert.True(button.Visible && button.Enabled, $"{button.Text} is not clickable");
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(button, [EventArgs.Empty]);
    }

    /// <summary>
    /// Chooses an entry of the toolbar's reports menu. It is posted, because the entries open modal
    /// windows and the test goes on while they are shown.
    /// </summary>
    public void Report(string caption)
    {
        var toolbar = Module.Controls.Find("ucActionToolbar", true).Single();
        var menu = (PopupMenu)toolbar.GetType().GetField("popupMenuReports", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(toolbar);
        var item = menu.LinksPersistInfo.Select(l => l.Item).Single(i => i.Caption == caption);
        Module.BeginInvoke(new Action(item.PerformClick));
    }

    /// <summary>The one visible form of that type, once it is shown.</summary>
    public static async Task<T> FormAsync<T>() where T : Form
    {
        await Ui.Until(() => System.Windows.Forms.Application.OpenForms.OfType<T>().Any(f => f.Visible));
        return System.Windows.Forms.Application.OpenForms.OfType<T>().Single(f => f.Visible);
    }

    public static async Task ClosedAsync(Form form) => await Ui.Until(() => form.IsDisposed || !form.Visible);

    /// <summary>
    /// A dialog of the reports menu is disposed with its scope once ShowDialog has returned, so the
    /// test goes on outside its modal loop.
    /// </summary>
    public static async Task DialogClosedAsync(Form form) => await Ui.Until(() => form.IsDisposed);

    public static int Previews => System.Windows.Forms.Application.OpenForms.Cast<Form>().Count(f => f.Text == Preview && f.Visible);

    public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    public static void Set(Control root, string name, object? value) => Find<BaseEdit>(root, name).EditValue = value;

    public static string Error(Control root, string name) => Find<BaseEdit>(root, name).ErrorText;

    public static bool Said(string text) => Ui.Messages.Any(m => m.Text == text);

    // --- Data made through the use cases, as the program's other windows make it ---

    /// <summary>
    /// A new student of Primaria 3 (group given or "A") with an e-mail and a billing detail used
    /// for receipts, enrolled in the current term: its invoices are pending.
    /// </summary>
    public static async Task<Student> EnrolledStudentAsync(string group = "A")
    {
        var student = new Student(string.Empty, "Alumno", TestHost.Unique("Pago"), null, new DateOnly(2016, 5, 20), 2, 3, group,
            "Calle Hidalgo 5", 1, "44100", "Centro", "Guadalajara", "Jalisco", "México",
            null, "3310000000", TestHost.Unique("alumno") + "@pridetro.local", null, false, 0)
        {
            BillingDetail = new BillingDetail(0, true, "XAXX010101000", "Av. Juárez 100", 1, "44100", "Guadalajara", "Jalisco", "México",
                "Familia de prueba", "Centro")
        };
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(
            new Enrollment(student.Id, CurrentTerm, student.EducationLevelId, student.Grade, group, DateOnly.FromDateTime(DateTime.Today)));
        return student;
    }

    public static async Task<List<Invoice>> PendingAsync(int studentId) =>
        (await TestHost.Get<IFindPendingInvoiceByStudentAndSchoolTermUseCase>().ExecuteAsync(studentId, CurrentTerm))
        .OrderBy(i => i.DueDate).ThenBy(i => i.Id).ToList();

    public static async Task<PaymentMethod> MethodAsync(string code) =>
        (await TestHost.Get<IFindAllPaymentMethodsUseCase>().ExecuteAsync()).Single(m => m.Code == code);

    public static async Task<List<InvoicePayment>> PayAsync(IEnumerable<Invoice> invoices, DateOnly date)
    {
        var method = await MethodAsync("01");
        return (await TestHost.Get<ICreatePaymentUseCase>().ExecuteAsync(
            date, method.Id, 0m, invoices.Select(i => i.Id).ToList(), method, TestHost.Unique("1"))).OrderBy(p => p.Id).ToList();
    }

    public static async Task<InvoicePayment?> StoredAsync(int paymentId) =>
        await TestHost.Get<IFindPaymentByIdUseCase>().ExecuteAsync(paymentId);

    public static DateOnly Today => DateOnly.FromDateTime(DateTime.Today);

    /// <summary>
    /// Today's payment file, where ManagePaymentFileUseCase keeps it: C:\Pridetro on Windows; under
    /// Mono the same Path.Combine names a folder relative to the current directory.
    /// </summary>
    private static string TodaysFile => Path.Combine(@"C:\", "Pridetro", $"{DateTime.Now:ddMMyyyy}.TXT");

    /// <summary>
    /// The file outlives the test database, so a line is told apart by its reference (random
    /// digits) as well as its folio.
    /// </summary>
    public static string[] FileLines(InvoicePayment payment) =>
        File.Exists(TodaysFile) ? File.ReadAllLines(TodaysFile).Where(l => l.EndsWith($"|{payment.Reference} FOLIO {payment.Id}|")).ToArray() : [];

    public static string PdfText(byte[] pdf)
    {
        var file = Path.GetTempFileName();
        try
        {
            File.WriteAllBytes(file, pdf);
            using var process = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{file}\" -")
            {
                UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8
            })!;
            var text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }
        finally
        {
            File.Delete(file);
        }
    }
}
