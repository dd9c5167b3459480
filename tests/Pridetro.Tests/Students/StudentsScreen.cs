using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;
using Pridetro.WinForms;
using Pridetro.WinForms.Students;
using Xunit;

namespace Pridetro.Tests.Students;

/// <summary>
/// The Students module as a user reaches it: the main window (kept small, so the grid shows fewer
/// rows than a page) opens "Alumnos"; its toolbar, grid and the forms it opens are driven through
/// their controls.
/// </summary>
internal sealed class StudentsScreen
{
    public const int CurrentTerm = 1;

    private StudentsScreen(frmMain main, frmStudents module)
    {
        Main = main;
        Module = module;
        Grid = Find<GridControl>(module, "gcStudents");
        View = (GridView)Grid.MainView;
    }

    public frmMain Main { get; }
    public frmStudents Module { get; }
    public GridControl Grid { get; }
    public GridView View { get; }

    public static async Task<StudentsScreen> OpenAsync()
    {
        var main = TestHost.Get<frmMain>();
        main.WindowState = FormWindowState.Normal;
        main.Size = new System.Drawing.Size(1100, 560);
        main.Show();
        var screen = new StudentsScreen(main, main.ShowModule<frmStudents>());
        await Ui.Until(() => screen.Rows.Count > 0);
        return screen;
    }

    /// <summary>The rows the grid holds now, in order.</summary>
    public List<Student> Rows =>
        Enumerable.Range(0, int.MaxValue).Select(View.GetRow).TakeWhile(r => r != null).Cast<Student>().ToList();

    public SimpleButton Button(string name) => Find<SimpleButton>(Module, name);

    /// <summary>
    /// Clicks a toolbar button; they take no focus, so their Click is raised as a mouse click
    /// raises it.
    /// </summary>
    public void Click(string name)
    {
        var button = Button(name);
        Assert.True(button.Visible && button.Enabled, $"{button.Text} is not clickable");
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(button, [EventArgs.Empty]);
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
    public void Focus(int row, string caption = "Apellidos") => Grid.CurrentCell = Grid[Column(caption), row + 1];

    /// <summary>Presses a key on the grid, as the keyboard does.</summary>
    public void Press(Keys keys) =>
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(Grid, [new KeyEventArgs(keys)]);

    public object? Cell(int row, string fieldName) =>
        View.GetRowCellValue(row, View.Columns.Single(c => c.FieldName == fieldName));

    private int Column(string caption) =>
        Grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index;

    /// <summary>The one open form of that type, once it is shown.</summary>
    public static async Task<T> FormAsync<T>() where T : Form
    {
        await Ui.Until(() => System.Windows.Forms.Application.OpenForms.OfType<T>().Any(f => f.Visible));
        return System.Windows.Forms.Application.OpenForms.OfType<T>().Single(f => f.Visible);
    }

    public static async Task ClosedAsync(Form form) => await Ui.Until(() => form.IsDisposed || !form.Visible);

    public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    public static void Set(Control root, string name, object? value) => Find<BaseEdit>(root, name).EditValue = value;

    public static string Error(Control root, string name) => Find<BaseEdit>(root, name).ErrorText;

    // --- Data made through the use cases, as the program's other windows make it ---

    public static Student NewStudent(string lastName, int grade = 3, string group = "A", DateOnly? birthDate = null) =>
        new(string.Empty, "Alumno", lastName, null, birthDate ?? new DateOnly(2016, 5, 20), 2, grade, group,
            "Calle Hidalgo 5", 1, "44100", "Centro", "Guadalajara", "Jalisco", "México",
            null, "3310000000", null, null, false, 0);

    public static async Task<Student> CreateAsync(Student student)
    {
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        return student;
    }

    public static async Task EnrollAsync(Student student) =>
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(
            new Enrollment(student.Id, CurrentTerm, student.EducationLevelId, student.Grade, student.Group, DateOnly.FromDateTime(DateTime.Today)));

    public static async Task<Student?> StoredAsync(int id) => await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(id);

    public static async Task<List<Student>> StoredByLastNameAsync(string lastName) =>
        (await TestHost.Get<IFindStudentsUseCase>().ExecuteAsync(1, 100, new StudentFilter { LastName = lastName })).Students.ToList();
}
