using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Payments;

namespace Pridetro.Tests.Payments;

/// <summary>
/// The Payments module ("Pagos"): its toolbar, reports menu, grid, flyout and the forms they open.
/// Data is arranged through the use cases.
/// </summary>
internal sealed class PaymentsScreen : ModuleScreen<frmPayments, InvoicePayment>
{
    public const int CurrentTerm = 1;
    public const string Preview = "Vista previa";

    private PaymentsScreen(frmPayments module) : base(module, "gcInvoicePayments", "#")
    {
    }

    public static Task<PaymentsScreen> OpenAsync() => Task.FromResult(new PaymentsScreen(OpenModule()));

    /// <summary>Shows only the payments of one student, through the "Matrícula alumno" filter cell.</summary>
    public async Task ShowStudentAsync(Student student, int count)
    {
        Filter("Matrícula alumno", student.EnrollmentNumber);
        await Ui.Until(() => Rows.Count == count && Rows.All(r => r.Invoice!.StudentId == student.Id));
        Focus(0);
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

    /// <summary>
    /// A dialog of the reports menu is disposed with its scope once ShowDialog has returned, so the
    /// test goes on outside its modal loop.
    /// </summary>
    public static async Task DialogClosedAsync(Form form) => await Ui.Until(() => form.IsDisposed);

    public static int Previews => System.Windows.Forms.Application.OpenForms.Cast<Form>().Count(f => f.Text == Preview && f.Visible);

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
}
