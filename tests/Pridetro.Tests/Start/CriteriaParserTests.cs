/*
 * Types values into the auto-filter row of a real grid and passes the criteria it produces to
 * CriteriaParser.Parse, checking where each kind of value lands in the filter object. Typed builds
 * a form with a GridControl over a VirtualServerModeSource, keeps the Filter of every
 * ConfigurationChanged and returns the last one once editing ends. Each test then reads the filter
 * property its column maps to.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Helpers;
using Xunit;

namespace Pridetro.Tests.Start;

/// <summary>
/// Job 1 (CriteriaParser): values typed into the auto-filter row of a grid bound to a
/// VirtualServerModeSource, as the modules' grids are, become the criteria the source hands to
/// ConfigurationChanged; CriteriaParser fills the module's filter from them. One test per kind of
/// value, in the program's culture (es-MX).
/// </summary>
public class CriteriaParserTests
{
    /// <summary>
    /// Reading TestHost.Services builds the host before a test runs; the value itself is discarded.
    /// </summary>
    public CriteriaParserTests() => _ = TestHost.Services;

    [Fact]
    public void Text_is_a_contains_match_on_the_named_property()
    {
        var filter = CriteriaParser.Parse<StudentFilter>(Typed(typeof(Student), ("FirstName", "Ana")));
        Assert.Equal("Ana", filter.FirstName);
        Assert.Null(filter.LastName);
    }

    [Fact]
    public void Dotted_path_goes_to_the_property_named_by_that_path()
    {
        // The dotted field path EducationLevel.Name fills EducationLevelName.
        var filter = CriteriaParser.Parse<StudentFilter>(Typed(typeof(Student), ("EducationLevel.Name", "Prim")));
        Assert.Equal("Prim", filter.EducationLevelName);
    }

    [Fact]
    public void Number_is_converted_and_text_that_is_no_number_narrows_nothing()
    {
        Assert.Equal(3, CriteriaParser.Parse<StudentFilter>(Typed(typeof(Student), ("Grade", "3"))).Grade);
        // Text that is no number leaves Grade null rather than failing.
        Assert.Null(CriteriaParser.Parse<StudentFilter>(Typed(typeof(Student), ("Grade", "tres"))).Grade);
    }

    [Fact]
    public void Date_is_read_day_first()
    {
        // 09/01/2014 is read as day 9, month 1.
        var filter = CriteriaParser.Parse<StudentFilter>(Typed(typeof(Student), ("BirthDate", "09/01/2014")));
        Assert.Equal(new DateTime(2014, 1, 9), filter.BirthDate);
    }

    [Fact]
    public void Enum_and_status_description()
    {
        // An enum column is matched by the member's name; the description column keeps its text.
        Assert.Equal(StudentStatus.Inactive, CriteriaParser.Parse<StudentFilter>(Typed(typeof(Student), ("Status", "Inactive"))).Status);
        Assert.Equal("Inactivo", CriteriaParser.Parse<StudentFilter>(Typed(typeof(Student), ("StatusDescription", "Inactivo"))).StatusDescription);
    }

    [Fact]
    public void Decimal_keeps_its_cents()
    {
        // 1500.50 keeps its cents, and the dotted date path fills SchoolTermStartAt.
        var filter = CriteriaParser.Parse<FeePriceFilter>(Typed(typeof(FeePrice), ("TotalAmount", "1500.50"), ("SchoolTerm.StartAt", "01/08/2025")));
        Assert.Equal(1500.50m, filter.TotalAmount);
        Assert.Equal(new DateTime(2025, 8, 1), filter.SchoolTermStartAt);
    }

    [Fact]
    public void Several_columns_are_joined_with_and()
    {
        var criteria = Typed(typeof(Student), ("LastName", "García"), ("Grade", "5"), ("Group", "B"));
        // Three filled columns give one GroupOperator of type And.
        Assert.Equal(GroupOperatorType.And, Assert.IsType<GroupOperator>(criteria).OperatorType);
        var filter = CriteriaParser.Parse<StudentFilter>(criteria);
        Assert.Equal(("García", 5, "B"), (filter.LastName, filter.Grade, filter.Group));
    }

    /// <summary>
    /// Shows a grid of rowType with one column per FieldName, types each text into that column's
    /// auto-filter cell and returns the Filter of the last ConfigurationChanged.
    /// </summary>
    private static CriteriaOperator? Typed(Type rowType, params (string FieldName, string Text)[] cells)
    {
        // Set by the event handler and read once Ui.Run has returned.
        CriteriaOperator? criteria = null;
        Ui.Run(async () =>
        {
            // The first ConfigurationChanged comes when the form is shown, before anything is
            // typed, and carries no filter.
            var configurations = 0;
            var source = new VirtualServerModeSource { RowType = rowType };
            source.ConfigurationChanged += (s, e) =>
            {
                configurations++;
                criteria = e.ConfigurationInfo.Filter;
                // An empty row set with no more rows lets the source finish each load without
                // data.
                e.RowsTask = Task.FromResult(new VirtualServerModeRowsTaskResult(Array.Empty<object>(), false));
            };
            var view = new GridView();
            view.OptionsView.ShowAutoFilterRow = true;
            foreach (var (fieldName, _) in cells)
                view.Columns.Add(new GridColumn { FieldName = fieldName, Caption = fieldName, Visible = true });
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view, DataSource = source };
            var form = new Form();
            form.Controls.Add(grid);
            form.Show();
            // Waits for that first load, which must carry no filter yet.
            await Ui.Until(() => configurations == 1);
            Assert.Null(criteria);

            for (var i = 0; i < cells.Length; i++)
            {
                grid.CurrentCell = grid[i, 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = cells[i].Text;
            }
            grid.EndEdit();
        });
        return criteria;
    }
}
