/*
 * Drives frmSchoolTerms on the UI thread through Ui.Run: the grid's paging, filter, refresh, clear
 * and copy, and the add, edit and delete forms, checking the grid, the messages shown and what
 * IFindAllSchoolTermsUseCase returns afterwards. Terms are made through ICreateSchoolTermUseCase
 * with unique names, and grid checks wait with Ui.Until because rows arrive asynchronously. Editor
 * reaches named controls inside a form's ucSchoolTerm.
 */
using DevExpress.XtraEditors;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Tests.Enrollments;
using Pridetro.Tests.Support;
using Pridetro.WinForms.SchoolTerms;
using System.Windows.Forms;
using Xunit;

namespace Pridetro.Tests.SchoolTerms;

/// <summary>
/// Jobs 14-17 from the main window's "Ciclos escolares" module. Terms are created far in the
/// future so they never overlap the seeded current term.
/// </summary>
public class SchoolTermsModuleTests
{
    /// <summary>
    /// Id 0 is passed for a new term; the returned term carries the stored id that the tests
    /// compare against.
    /// </summary>
    private static Task<SchoolTerm> CreateTermAsync(string name) =>
        TestHost.Get<ICreateSchoolTermUseCase>().ExecuteAsync(new SchoolTerm(0, name, new DateOnly(2050, 8, 1), new DateOnly(2051, 7, 31)));

    /// <summary>
    /// Reads the first page of 20 filtered by name; SingleOrDefault gives null when nothing matches
    /// and throws on more than one match, so names must be unique.
    /// </summary>
    private static async Task<SchoolTerm?> StoredAsync(string name) =>
        (await TestHost.Get<IFindAllSchoolTermsUseCase>().ExecuteAsync(1, 20, new SchoolTermFilter { Name = name })).SchoolTerms.SingleOrDefault();

    /// <summary>
    /// A two-step lookup: the form's ucSchoolTerm field, then the named field inside it.
    /// </summary>
    private static T Editor<T>(Control form, string name) => Screens.Field<T>(Screens.Field<ucSchoolTerm>(form, "ucSchoolTerm"), name);

    [Fact]
    public void Grid_loads_pages_of_20_filters_refreshes_clears_and_copies() => Ui.Run(async () =>
    {
        var prefix = TestHost.Unique("Pag");
        // 21 terms, one more than a page, so the last one can only come from a second page.
        for (var i = 0; i < 21; i++)
            await CreateTermAsync($"{prefix} {i:00}");
        var module = await Screens.OpenModuleAsync<frmSchoolTerms>();

        Screens.Filter(module, "Nombre", prefix);
        // The first load stops at 20 rows although 21 match.
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module) is { Count: 20 } rows && rows.All(t => t.Name.StartsWith(prefix)));
        Screens.ScrollToEnd(module);
        // Scrolling to the end fetches the remaining row.
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module).Count == 21);
        // Distinct ids show the second page did not repeat a row of the first.
        Assert.Equal(21, Screens.Rows<SchoolTerm>(module).Select(t => t.Id).Distinct().Count());

        var added = await CreateTermAsync($"{prefix} 21");
        Screens.ClickToolbar(module, "btnRefresh");
        // After refresh the test expects the term just added at the top of the grid.
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module).FirstOrDefault()?.Id == added.Id);

        Screens.SelectRow(module, 0);
        // The focused cell of the first row copies as the term's id.
        Assert.Equal(added.Id.ToString(), Screens.CopyFocusedCell(module));

        // A fresh unique name matches no term.
        Screens.Filter(module, "Nombre", TestHost.Unique("NoExiste"));
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module).Count == 0);
        Screens.ClickToolbar(module, "btnClearFilters");
        // Clearing the filters brings back a full first page of 20, which the 22 terms made above
        // already guarantee.
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module).Count == 20);
    });

    [Fact]
    public void New_term_is_saved_and_shown_in_the_grid() => Ui.Run(async () =>
    {
        var name = TestHost.Unique("Ciclo ");
        var module = await Screens.OpenModuleAsync<frmSchoolTerms>();

        Screens.ClickToolbar(module, "btnNew");
        var form = await Screens.OpenedFormAsync<frmAddSchoolTerm>();
        Editor<TextEdit>(form, "teName").Text = name;
        // DateEdit takes a DateTime; the stored value is compared as DateOnly further down.
        Editor<DateEdit>(form, "deStartAt").EditValue = new DateTime(2045, 8, 1);
        Editor<DateEdit>(form, "deEndAt").EditValue = new DateTime(2046, 7, 31);
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));

        // The form is disposed after a successful save.
        await Ui.Until(() => form.IsDisposed);
        Assert.Contains(("Éxito", "Ciclo escolar guardado con éxito."), Ui.Messages);
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module).Any(t => t.Name == name));
        var stored = await StoredAsync(name);
        Assert.Equal((new DateOnly(2045, 8, 1), new DateOnly(2046, 7, 31)), (stored!.StartAt, stored.EndAt));
    });

    [Fact]
    public void Edited_term_is_saved_and_shown_in_the_grid() => Ui.Run(async () =>
    {
        var term = await CreateTermAsync(TestHost.Unique("Ciclo "));
        var newName = TestHost.Unique("Editado ");
        var module = await Screens.OpenModuleAsync<frmSchoolTerms>();
        Screens.Filter(module, "Nombre", term.Name);
        // The list pattern needs exactly one row, and that row must be the created term.
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module) is [{ } row] && row.Id == term.Id);

        Screens.SelectRow(module, 0);
        Screens.ClickToolbar(module, "btnEdit");
        var form = await Screens.OpenedFormAsync<frmEditSchoolTerm>();
        Assert.Equal(term.Name, Editor<TextEdit>(form, "teName").Text);
        // The stored start date is loaded into the editor as a DateTime at midnight.
        Assert.Equal(new DateTime(2050, 8, 1), Editor<DateEdit>(form, "deStartAt").EditValue);
        Editor<TextEdit>(form, "teName").Text = newName;
        Editor<DateEdit>(form, "deEndAt").EditValue = new DateTime(2051, 6, 30);
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));

        await Ui.Until(() => form.IsDisposed);
        Assert.Contains(("Éxito", "Ciclo escolar actualizado con éxito."), Ui.Messages);
        var stored = await StoredAsync(newName);
        // The id is unchanged, so the save updated the term rather than adding one, and only the
        // end date moved.
        Assert.Equal((term.Id, new DateOnly(2050, 8, 1), new DateOnly(2051, 6, 30)), (stored!.Id, stored.StartAt, stored.EndAt));
        Screens.Filter(module, "Nombre", newName);
        // Filtering again by the new name shows the grid reflects the edit.
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module) is [{ } row] && row.EndAt == new DateOnly(2051, 6, 30));
    });

    [Fact]
    public void Deleted_term_leaves_the_grid_and_the_database() => Ui.Run(async () =>
    {
        var term = await CreateTermAsync(TestHost.Unique("Ciclo "));
        var module = await Screens.OpenModuleAsync<frmSchoolTerms>();
        Screens.Filter(module, "Nombre", term.Name);
        await Ui.Until(() => Screens.Rows<SchoolTerm>(module) is [{ } row] && row.Id == term.Id);

        Screens.SelectRow(module, 0);
        // The confirmation is recorded in Ui.Messages and the deletion goes on without further
        // input from the test.
        Screens.ClickToolbar(module, "btnDelete");

        await Ui.Until(() => Screens.Rows<SchoolTerm>(module).Count == 0);
        Assert.Contains(("Confirmación", "Deseas proceder con la eliminación del registro: " + term.Name + "?"), Ui.Messages);
        Assert.Contains(("Éxito", "Ciclo escolar eliminado con éxito."), Ui.Messages);
        // Null means no term by that name is stored any more.
        Assert.Null(await StoredAsync(term.Name));
    });

    [Fact]
    public void Term_form_requires_name_and_dates_and_a_start_before_the_end() => Ui.Run(async () =>
    {
        var name = TestHost.Unique("Ciclo ");
        var module = await Screens.OpenModuleAsync<frmSchoolTerms>();
        Screens.ClickToolbar(module, "btnNew");
        var form = await Screens.OpenedFormAsync<frmAddSchoolTerm>();
        var save = Editor<SimpleButton>(form, "btnSave");

        // Saving an empty form gives one summary message and an error text on each of the three
        // fields.
        Screens.Click(save);
        Assert.Equal([("Error de Validación", "Por favor, revisa los campos marcados en rojo.")], Ui.Messages);
        Assert.Equal("El nombre es requerido.", Editor<TextEdit>(form, "teName").ErrorText);
        Assert.Equal("La fecha inicial es requerida.", Editor<DateEdit>(form, "deStartAt").ErrorText);
        Assert.Equal("La fecha final es requerida.", Editor<DateEdit>(form, "deEndAt").ErrorText);

        // Cleared so the next check sees only the messages of the second save.
        Ui.Messages.Clear();
        Editor<TextEdit>(form, "teName").Text = name;
        // The start is set after the end to break the order rule.
        Editor<DateEdit>(form, "deStartAt").EditValue = new DateTime(2046, 7, 31);
        Editor<DateEdit>(form, "deEndAt").EditValue = new DateTime(2045, 8, 1);
        Screens.Click(save);
        Assert.Equal([("Error de Validación", "Por favor, revisa los campos marcados en rojo.")], Ui.Messages);
        // With values present, name and start lose their errors and only the end carries one.
        Assert.Equal("", Editor<TextEdit>(form, "teName").ErrorText);
        Assert.Equal("", Editor<DateEdit>(form, "deStartAt").ErrorText);
        Assert.Equal("La fecha final debe ser posterior a la fecha inicial.", Editor<DateEdit>(form, "deEndAt").ErrorText);
        // The form stays open and nothing is stored under the name.
        Assert.False(form.IsDisposed);
        Assert.Null(await StoredAsync(name));
    });
}
