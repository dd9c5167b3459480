/*
 * Drives the Precios module: its grid's paging, filtering, refresh, clearing and copying, and its
 * add and edit forms, including the refusal of duplicates and the form's field checks. Terms and
 * prices are made through the use cases in a far-future term, so they do not meet seeded ones. The
 * tests then act on the screen and read results back both from the grid rows and through
 * IFindFeePricesUseCase.
 */
using DevExpress.XtraEditors;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Tests.Enrollments;
using Pridetro.Tests.Support;
using Pridetro.WinForms.FeePrices;
using System.Windows.Forms;
using Xunit;

namespace Pridetro.Tests.FeePrices;

/// <summary>
/// Jobs 18-20 from the main window's "Precios" module, on terms of the tests' own (seeded levels
/// 1-3 and concepts 1 enrollment, 2 tuition).
/// </summary>
public class FeePricesModuleTests
{
    /// <summary>
    /// Every term here spans the same far-future year, so only the name tells them apart in the
    /// grid filter.
    /// </summary>
    private static Task<SchoolTerm> CreateTermAsync(string name) =>
        TestHost.Get<ICreateSchoolTermUseCase>().ExecuteAsync(new SchoolTerm(0, name, new DateOnly(2060, 8, 1), new DateOnly(2061, 7, 31)));

    private static Task CreatePriceAsync(SchoolTerm term, int level, int concept, decimal amount) =>
        TestHost.Get<ICreateFeePriceUseCase>().ExecuteAsync(new FeePrice(term.Id, level, concept, amount));

    /// <summary>
    /// Reads the first 20 stored prices of one term, which is enough for the two prices at most
    /// that each test makes.
    /// </summary>
    private static async Task<List<FeePrice>> StoredAsync(SchoolTerm term) =>
        (await TestHost.Get<IFindFeePricesUseCase>().ExecuteAsync(1, 20, new FeePriceFilter { SchoolTermId = term.Id })).FeePrices.ToList();

    /// <summary>
    /// The form's editors sit inside its ucFeePrice control.
    /// </summary>
    private static T Editor<T>(Control form, string name) => Screens.Field<T>(Screens.Field<ucFeePrice>(form, "ucFeePrice"), name);

    /// <summary>Waits for the form's lists to load, then chooses term, level, concept and amount.</summary>
    private static async Task FillAsync(Form form, int termId, int level, int concept, string amount)
    {
        var terms = Editor<SearchLookUpEdit>(form, "cmbSchoolTerm");
        // Values are set only once the term list holds the wanted term and the concepts are
        // loaded, so a term made just before opening the form can be chosen.
        await Ui.Until(() => terms.Properties.DataSource is List<SchoolTerm> list && list.Any(t => t.Id == termId)
            && Editor<LookUpEdit>(form, "cmbFeeConcept").Properties.DataSource != null);
        terms.EditValue = termId;
        Editor<LookUpEdit>(form, "cmbEducationLevel").EditValue = level;
        Editor<LookUpEdit>(form, "cmbFeeConcept").EditValue = concept;
        Editor<TextEdit>(form, "teTotalAmount").Text = amount;
    }

    [Fact]
    public void Grid_loads_pages_filters_refreshes_clears_and_copies() => Ui.Run(async () =>
    {
        var prefix = TestHost.Unique("Precios ");
        // Six terms, three levels and two concepts make 36 prices, each amount 1000 + level × 100
        // + concept; for example, level 2 with concept 1 gives 1201.
        for (var t = 0; t < 6; t++)
        {
            var term = await CreateTermAsync($"{prefix} {t}");
            for (var level = 1; level <= 3; level++)
                for (var concept = 1; concept <= 2; concept++)
                    await CreatePriceAsync(term, level, concept, 1000m + level * 100 + concept);
        }
        var module = await Screens.OpenModuleAsync<frmFeePrices>();

        Screens.Filter(module, "Ciclo escolar", prefix);
        // The prefix filter shows a first page of 30 of the 36 rows, scrolling to the end loads
        // the other 6, and distinct Ids show that no row came twice.
        await Ui.Until(() => Screens.Rows<FeePrice>(module) is { Count: 30 } rows && rows.All(p => p.SchoolTerm!.Name.StartsWith(prefix)));
        Screens.ScrollToEnd(module);
        await Ui.Until(() => Screens.Rows<FeePrice>(module).Count == 36);
        Assert.Equal(36, Screens.Rows<FeePrice>(module).Select(p => p.Id).Distinct().Count());

        var lastTerm = await CreateTermAsync($"{prefix} 6");
        await CreatePriceAsync(lastTerm, 2, 2, 4321m);
        Screens.ClickToolbar(module, "btnRefresh");
        // The price of a seventh term, added after loading, appears first once the grid is
        // refreshed.
        await Ui.Until(() => Screens.Rows<FeePrice>(module).FirstOrDefault()?.SchoolTermId == lastTerm.Id);

        Screens.SelectRow(module, 0);
        Assert.Equal(Screens.Rows<FeePrice>(module)[0].Id.ToString(), Screens.CopyFocusedCell(module));

        Screens.Filter(module, "Ciclo escolar", TestHost.Unique("NoExiste"));
        await Ui.Until(() => Screens.Rows<FeePrice>(module).Count == 0);
        Screens.ClickToolbar(module, "btnClearFilters");
        // With filters cleared, the grid again shows a first page of 30 rows of all prices.
        await Ui.Until(() => Screens.Rows<FeePrice>(module).Count == 30);
    });

    [Fact]
    public void New_price_is_saved_and_shown_in_the_grid() => Ui.Run(async () =>
    {
        var term = await CreateTermAsync(TestHost.Unique("Ciclo "));
        var module = await Screens.OpenModuleAsync<frmFeePrices>();

        Screens.ClickToolbar(module, "btnNew");
        var form = await Screens.OpenedFormAsync<frmAddFeePrice>();
        // The amount is typed with a thousands comma and is expected to be stored as 4250.50.
        await FillAsync(form, term.Id, 2, 2, "4,250.50");
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));

        await Ui.Until(() => form.IsDisposed);
        Assert.Contains(("Éxito", "Precio guardado con éxito."), Ui.Messages);
        var stored = Assert.Single(await StoredAsync(term));
        Assert.Equal((2, 2, 4250.50m), (stored.EducationLevelId, stored.FeeConceptId, stored.TotalAmount));
        await Ui.Until(() => Screens.Rows<FeePrice>(module).FirstOrDefault()?.Id == stored.Id);
    });

    [Fact]
    public void Edited_price_is_saved_and_shown_in_the_grid() => Ui.Run(async () =>
    {
        var term = await CreateTermAsync(TestHost.Unique("Ciclo "));
        await CreatePriceAsync(term, 3, 2, 1500m);
        var module = await Screens.OpenModuleAsync<frmFeePrices>();
        Screens.Filter(module, "Ciclo escolar", term.Name);
        await Ui.Until(() => Screens.Rows<FeePrice>(module).Count == 1);

        Screens.SelectRow(module, 0);
        Screens.ClickToolbar(module, "btnEdit");
        var form = await Screens.OpenedFormAsync<frmEditFeePrice>();
        var amount = Editor<TextEdit>(form, "teTotalAmount");
        // The edit form shows the stored amount as text with two decimals and preselects the row's
        // term.
        await Ui.Until(() => amount.Text == "1500.00");
        Assert.Equal((object)term.Id, Editor<SearchLookUpEdit>(form, "cmbSchoolTerm").EditValue);
        amount.Text = "1750";
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));

        await Ui.Until(() => form.IsDisposed);
        Assert.Contains(("Éxito", "Precio actualizado con éxito."), Ui.Messages);
        var stored = Assert.Single(await StoredAsync(term));
        Assert.Equal((3, 2, 1750m), (stored.EducationLevelId, stored.FeeConceptId, stored.TotalAmount));
        await Ui.Until(() => Screens.Rows<FeePrice>(module) is [{ } row] && row.TotalAmount == 1750m);
    });

    [Fact]
    public void A_duplicate_price_is_refused_when_added_or_edited() => Ui.Run(async () =>
    {
        // The same duplicate text is expected from both the add and the edit form, each behind its
        // own prefix.
        const string duplicate = "Ya existe un precio definido para la misma combinación de ciclo escolar, nivel educativo y concepto.";
        var term = await CreateTermAsync(TestHost.Unique("Ciclo "));
        await CreatePriceAsync(term, 1, 1, 2000m);
        await CreatePriceAsync(term, 1, 2, 2500m);
        var module = await Screens.OpenModuleAsync<frmFeePrices>();

        Screens.ClickToolbar(module, "btnNew");
        var add = await Screens.OpenedFormAsync<frmAddFeePrice>();
        // Adding level 1 with concept 1 again in the same term is refused whatever the amount. The
        // form stays open and is closed here before the edit part.
        await FillAsync(add, term.Id, 1, 1, "2100");
        Screens.Click(Editor<SimpleButton>(add, "btnSave"));
        await Ui.Until(() => Ui.Messages.Contains(("Error", "Ocurrió un error al guardar el precio: " + duplicate)));
        Assert.False(add.IsDisposed);
        add.Close();

        Screens.Filter(module, "Ciclo escolar", term.Name);
        await Ui.Until(() => Screens.Rows<FeePrice>(module).Count == 2);
        // Selects the concept 2 row wherever it sits in the grid, then moves it onto concept 1,
        // which collides with the other price.
        Screens.SelectRow(module, Screens.Rows<FeePrice>(module).FindIndex(p => p.FeeConceptId == 2));
        Screens.ClickToolbar(module, "btnEdit");
        var edit = await Screens.OpenedFormAsync<frmEditFeePrice>();
        await Ui.Until(() => Editor<TextEdit>(edit, "teTotalAmount").Text == "2500.00");
        Editor<LookUpEdit>(edit, "cmbFeeConcept").EditValue = 1;
        Screens.Click(Editor<SimpleButton>(edit, "btnSave"));
        await Ui.Until(() => Ui.Messages.Contains(("Error", "Ocurrió un error al actualizar el precio: " + duplicate)));
        Assert.False(edit.IsDisposed);

        // Neither refusal changed storage: both prices keep their concepts and amounts.
        Assert.Equal([(1, 2000m), (2, 2500m)], (await StoredAsync(term)).OrderBy(p => p.FeeConceptId).Select(p => (p.FeeConceptId, p.TotalAmount)));
    });

    [Fact]
    public void Price_form_requires_term_level_concept_and_an_amount_above_zero() => Ui.Run(async () =>
    {
        var term = await CreateTermAsync(TestHost.Unique("Ciclo "));
        var module = await Screens.OpenModuleAsync<frmFeePrices>();
        Screens.ClickToolbar(module, "btnNew");
        var form = await Screens.OpenedFormAsync<frmAddFeePrice>();
        var save = Editor<SimpleButton>(form, "btnSave");

        // An empty form flags all four fields at once.
        Screens.Click(save);
        Assert.Equal([("Error de Validación", "Por favor, revisa los campos marcados en rojo.")], Ui.Messages);
        Assert.Equal("El ciclo escolar es requerido.", Editor<SearchLookUpEdit>(form, "cmbSchoolTerm").ErrorText);
        Assert.Equal("El nivel educativo es requerido.", Editor<LookUpEdit>(form, "cmbEducationLevel").ErrorText);
        Assert.Equal("El concepto es requerido.", Editor<LookUpEdit>(form, "cmbFeeConcept").ErrorText);
        Assert.Equal("El precio debe ser un número mayor a cero.", Editor<TextEdit>(form, "teTotalAmount").ErrorText);

        // Both a word and zero fail the amount check, while the term, now filled, shows no error.
        // Nothing is stored in either case.
        foreach (var amount in new[] { "mil", "0" })
        {
            Ui.Messages.Clear();
            await FillAsync(form, term.Id, 1, 1, amount);
            Screens.Click(save);
            Assert.Equal([("Error de Validación", "Por favor, revisa los campos marcados en rojo.")], Ui.Messages);
            Assert.Equal("", Editor<SearchLookUpEdit>(form, "cmbSchoolTerm").ErrorText);
            Assert.Equal("El precio debe ser un número mayor a cero.", Editor<TextEdit>(form, "teTotalAmount").ErrorText);
        }
        Assert.Empty(await StoredAsync(term));
    });
}
