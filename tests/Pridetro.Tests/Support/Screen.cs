using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pridetro.WinForms;
using Xunit;

namespace Pridetro.Tests.Support;

/// <summary>
/// Drives forms through their controls, as a user does.
/// </summary>
internal static class Screen
{
    public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    public static void Set(Control root, string name, object? value) => Find<BaseEdit>(root, name).EditValue = value;

    public static string Error(Control root, string name) => Find<BaseEdit>(root, name).ErrorText;

    /// <summary>The one visible form of that type, once it is shown.</summary>
    public static async Task<T> FormAsync<T>() where T : Form
    {
        await Ui.Until(() => System.Windows.Forms.Application.OpenForms.OfType<T>().Any(f => f.Visible));
        return System.Windows.Forms.Application.OpenForms.OfType<T>().Single(f => f.Visible);
    }

    public static async Task ClosedAsync(Form form) => await Ui.Until(() => form.IsDisposed || !form.Visible);

    /// <summary>
    /// Raises a button's Click as the mouse does; toolbar buttons take no focus, so PerformClick
    /// would not.
    /// </summary>
    public static void Click(Control button)
    {
        Assert.True(button.Visible && button.Enabled, $"{button.Text} is not clickable");
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(button, [EventArgs.Empty]);
    }

    /// <summary>
    /// Gives the form the X input focus, as a window manager does to the window the user clicks in;
    /// with no window manager (Xvfb), Mono's Form.ActiveForm is the form that has that focus.
    /// </summary>
    public static async Task ActivateAsync(Form form)
    {
        var display = XOpenDisplay(IntPtr.Zero);
        XSetInputFocus(display, form.Handle, 1 /* RevertToPointerRoot */, IntPtr.Zero);
        XCloseDisplay(display);
        await Ui.Until(() => Form.ActiveForm == form);
    }

    [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
    [DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
    [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);

    /// <summary>
    /// The text of a PDF as pdftotext (poppler-utils) reads it; pages are separated by form feeds.
    /// </summary>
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

/// <summary>
/// A module of the main window as a user reaches it: the main window (kept small, so the grid shows
/// fewer rows than a page) opens it; its toolbar and grid are driven through their controls.
/// </summary>
internal abstract class ModuleScreen<TModule, TRow> where TModule : Control
{
    private readonly string _focusCaption;

    protected ModuleScreen(TModule module, string gridName, string focusCaption)
    {
        Module = module;
        Grid = Screen.Find<GridControl>(module, gridName);
        View = (GridView)Grid.MainView;
        _focusCaption = focusCaption;
    }

    public TModule Module { get; }
    public GridControl Grid { get; }
    public GridView View { get; }

    protected static TModule OpenModule()
    {
        var main = TestHost.Get<frmMain>();
        main.WindowState = FormWindowState.Normal;
        main.Size = new System.Drawing.Size(1100, 560);
        main.Show();
        return main.ShowModule<TModule>();
    }

    /// <summary>The rows the grid holds now, in order.</summary>
    public List<TRow> Rows =>
        Enumerable.Range(0, int.MaxValue).Select(View.GetRow).TakeWhile(r => r != null).Cast<TRow>().ToList();

    /// <summary>A toolbar button: btnNew, btnEdit, btnRefresh, btnClearFilters, btnDelete, btnCustom1, btnPrint, btnSendEmail.</summary>
    public SimpleButton Button(string name) => Screen.Find<SimpleButton>(Module, name);

    public void Click(string name) => Screen.Click(Button(name));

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
    public void Focus(int row, string? caption = null) => Grid.CurrentCell = Grid[Column(caption ?? _focusCaption), row + 1];

    /// <summary>Presses a key on the grid, as the keyboard does.</summary>
    public void Press(Keys keys) =>
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(Grid, [new KeyEventArgs(keys)]);

    private int Column(string caption) =>
        Grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index;
}
