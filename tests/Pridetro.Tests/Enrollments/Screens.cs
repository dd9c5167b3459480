using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pridetro.Tests.Support;
using Pridetro.WinForms;
using Xunit;

namespace Pridetro.Tests.Enrollments;

/// <summary>
/// Drives the program's windows as a user does: the main window opens a module, its toolbar
/// buttons are clicked, the grid's auto-filter row is typed into and its rows are read.
/// </summary>
internal static class Screens
{
    /// <summary>
    /// The main window (normal size, so a first page of 20 rows does not fill the grid) showing the
    /// module T once its toolbar is loaded, which is when its buttons start to work.
    /// </summary>
    public static async Task<T> OpenModuleAsync<T>() where T : Control
    {
        var main = TestHost.Get<frmMain>();
        main.WindowState = FormWindowState.Normal;
        main.Size = new System.Drawing.Size(1000, 450);
        main.Show();
        var module = main.ShowModule<T>();
        await Ui.Until(() => Field<Control>(module, "ucActionToolbar").Created);
        return module;
    }

    public static TField Field<TField>(object owner, string name) =>
        (TField)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(owner);

    public static void Click(Control button) => Support.Screen.Click(button);

    /// <summary>A toolbar button of the module: btnNew, btnEdit, btnDelete, btnRefresh, btnClearFilters.</summary>
    public static void ClickToolbar(Control module, string button) =>
        Click(Field<Control>(Field<Control>(module, "ucActionToolbar"), button));

    public static async Task<TForm> OpenedFormAsync<TForm>() where TForm : Form
    {
        await Ui.Until(() => System.Windows.Forms.Application.OpenForms.OfType<TForm>().Any(f => f.Visible));
        return System.Windows.Forms.Application.OpenForms.OfType<TForm>().First(f => f.Visible);
    }

    public static GridControl Grid(Control module) =>
        module.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .Select(f => f.GetValue(module)).OfType<GridControl>().Single();

    private static GridView View(Control module) => (GridView)Grid(module).MainView;

    /// <summary>The data rows the grid holds (the auto-filter row is the grid's first row).</summary>
    public static List<TRow> Rows<TRow>(Control module) =>
        Enumerable.Range(0, Grid(module).RowCount - 1).Select(View(module).GetRow).Cast<TRow>().ToList();

    /// <summary>Types the text into the auto-filter cell of the column with that caption.</summary>
    public static void Filter(Control module, string caption, string text)
    {
        var grid = Grid(module);
        var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption);
        grid.CurrentCell = grid[column.Index, 0];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        grid.EndEdit();
    }

    public static void SelectRow(Control module, int rowHandle)
    {
        var grid = Grid(module);
        grid.CurrentCell = grid[0, rowHandle + 1];
    }

    /// <summary>Focuses the last row, which makes the grid ask for the next page.</summary>
    public static void ScrollToEnd(Control module)
    {
        var grid = Grid(module);
        grid.CurrentCell = grid[0, grid.RowCount - 1];
    }

    /// <summary>Runs Ctrl+C on the grid and returns what the clipboard then holds.</summary>
    public static string CopyFocusedCell(Control module)
    {
        var grid = Grid(module);
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!
            .Invoke(grid, [new KeyEventArgs(Keys.Control | Keys.C)]);
        return Clipboard.GetText();
    }
}
