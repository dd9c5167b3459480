/*
 * Shows school terms in a read-only grid that a virtual server-mode source fills page by page from
 * IFindAllSchoolTermsUseCase, and adds, edits or deletes terms from a toolbar. A filter or sort
 * change clears _loadedItems and loads page 1. Each later request for more rows loads the next
 * page of DefaultBatchSize rows, and both handlers share _loadedItems under a lock. The add and
 * edit forms each come from their own DI scope, only one of each is open at a time, and either one
 * refreshes the grid when it reports changed data.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.WinForms.Helpers;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Pridetro.WinForms.SchoolTerms;

public partial class frmSchoolTerms : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// Page size for both the first load and every later page; the page number in
    /// vsmsSchoolTerms_MoreRows is derived from it.
    /// </summary>
    private const int DefaultBatchSize = 20;
    private readonly IServiceProvider _serviceProvider;
    private readonly IFindAllSchoolTermsUseCase _findAllSchoolTermsUseCase;
    /// <summary>
    /// Null while no add form is open; the FormClosed handler sets it back to null.
    /// </summary>
    private frmAddSchoolTerm? _frmAddSchoolTerm;
    private frmEditSchoolTerm? _frmEditSchoolTerm;

    public frmSchoolTerms(
        IServiceProvider serviceProvider,
        IFindAllSchoolTermsUseCase findAllSchoolTermsUseCase)
    {
        // Must run before ConfigureActionToolbar, which subscribes to ucActionToolbar and
        // gvSchoolTerms, both created here.
        InitializeComponent();
        _serviceProvider = serviceProvider;
        _findAllSchoolTermsUseCase = findAllSchoolTermsUseCase;
        ConfigureActionToolbar();
    }

    /// <summary>
    /// Page numbers start at 1, as the first load passes 1.
    /// </summary>
    private async Task<(IEnumerable<SchoolTerm> result, int total)> LoadSchoolTerms(
        VirtualServerModeConfigurationInfo configurationInfo,
        int page,
        int pageSize,
        CancellationToken cancellationToken = default)
    {
        // With no configuration or no grid filter, an empty SchoolTermFilter is used; otherwise
        // CriteriaParser turns the grid's criteria into the domain filter.
        var filter = configurationInfo?.Filter == null
            ? new SchoolTermFilter()
            : CriteriaParser.Parse<SchoolTermFilter>(configurationInfo.Filter);

        return await _findAllSchoolTermsUseCase.ExecuteAsync(page, pageSize, filter, cancellationToken);
    }

    private void RefreshSchoolTerms()
    {
        vsmsSchoolTerms.Refresh();
    }

    private void ClearGridFilters()
    {
        gvSchoolTerms.ClearColumnsFilter();
    }

    /// <summary>
    /// Resolves the delete use case in a scope that is disposed once this method finishes. Any
    /// exception is shown in a message box and not rethrown, and on failure the grid is not
    /// refreshed.
    /// </summary>
    private async Task DeleteSchoolTerm(SchoolTerm schoolTerm)
    {
        try
        {
            using var scope = _serviceProvider.CreateScope();
            var useCase = scope.ServiceProvider.GetRequiredService<IDeleteSchoolTermUseCase>();
            await useCase.ExecuteAsync(schoolTerm.Id, CancellationToken.None);

            XtraMessageBox.Show("Ciclo escolar eliminado con éxito.", "Éxito",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            RefreshSchoolTerms();
        }
        catch (Exception exp)
        {
            XtraMessageBox.Show($"Ocurrió un error inesperado: {exp.Message}",
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void OpenAddForm()
    {
        // Keeps a single add form: a new one is built only when none exists or the last one was
        // disposed; otherwise the open one is brought forward and restored.
        if (_frmAddSchoolTerm == null || _frmAddSchoolTerm.IsDisposed)
        {
            // The scope stays alive as long as the form does and is disposed only when the form
            // closes.
            var scope = _serviceProvider.CreateScope();
            _frmAddSchoolTerm = scope.ServiceProvider.GetRequiredService<frmAddSchoolTerm>();
            _frmAddSchoolTerm.OnDataChanged += SchoolTermForm_DataChanged;

            _frmAddSchoolTerm.FormClosed += (s, args) =>
            {
                _frmAddSchoolTerm = null;
                scope.Dispose();
            };

            _frmAddSchoolTerm.Show();
        }
        else
        {
            _frmAddSchoolTerm.Activate();
            _frmAddSchoolTerm.WindowState = FormWindowState.Normal;
        }
    }

    private void OpenEditForm(SchoolTerm schoolTerm)
    {
        // If an edit form is already open, it is brought forward and the schoolTerm passed here is
        // not assigned to it.
        if (_frmEditSchoolTerm == null || _frmEditSchoolTerm.IsDisposed)
        {
            var scope = _serviceProvider.CreateScope();
            _frmEditSchoolTerm = scope.ServiceProvider.GetRequiredService<frmEditSchoolTerm>();
            _frmEditSchoolTerm.schoolTerm = schoolTerm;
            _frmEditSchoolTerm.OnDataChanged += SchoolTermForm_DataChanged;
            _frmEditSchoolTerm.FormClosed += (s, args) =>
            {
                _frmEditSchoolTerm = null;
                scope.Dispose();
            };

            _frmEditSchoolTerm.Show();
        }
        else
        {
            _frmEditSchoolTerm.Activate();
            _frmEditSchoolTerm.WindowState = FormWindowState.Normal;
        }
    }

    private void ConfigureActionToolbar()
    {
        ucActionToolbar.ShowNewButton = true;
        ucActionToolbar.ShowEditButton = true;
        ucActionToolbar.ShowDeleteButton = true;
        ucActionToolbar.ShowRefreshButton = true;
        ucActionToolbar.ShowClearFiltersButton = true;
        // Edit and delete stay disabled until the FocusedRowChanged handler below finds a
        // SchoolTerm in the focused row.
        ucActionToolbar.EnableEditButton = false;
        ucActionToolbar.EnableDeleteButton = false;
        ucActionToolbar.NewClicked += (_, _) => OpenAddForm();
        ucActionToolbar.RefreshClicked += (_, _) => RefreshSchoolTerms();
        ucActionToolbar.ClearFiltersClicked += (_, _) => ClearGridFilters();

        ucActionToolbar.EditClicked += (_, _) =>
        {
            if (gvSchoolTerms.GetFocusedRow() is SchoolTerm schoolTerm)
            {
                OpenEditForm(schoolTerm);
            }
        };

        ucActionToolbar.DeleteClicked += async (_, _) =>
        {
            if (gvSchoolTerms.GetFocusedRow() is SchoolTerm schoolTerm)
            {
                var confirm = XtraMessageBox.Show("Deseas proceder con la eliminación del registro: "
                + schoolTerm.Name + "?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Any answer other than Yes leaves the record untouched.
                if (confirm != DialogResult.Yes) return;

                await DeleteSchoolTerm(schoolTerm);
            }
        };

        gvSchoolTerms.FocusedRowChanged += (_, _) =>
        {
            var isRowSelected = gvSchoolTerms.GetFocusedRow() is SchoolTerm;
            ucActionToolbar.EnableEditButton = isRowSelected;
            ucActionToolbar.EnableDeleteButton = isRowSelected;
        };
    }
    /// <summary>
    /// Rows loaded so far for the current filter and sort. The list is locked on itself because the
    /// loading tasks run on pool threads.
    /// </summary>
    private System.Collections.Generic.List<SchoolTerm> _loadedItems = [];
    private void vsmsSchoolTerms_ConfigurationChanged(object sender, VirtualServerModeRowsEventArgs e)
    {
        lock (_loadedItems) _loadedItems.Clear();
        e.RowsTask = Task.Run(async () =>
        {
            var (schoolTerms, total) = await LoadSchoolTerms(e.ConfigurationInfo, 1, DefaultBatchSize, e.CancellationToken);

            // A cancelled task of an earlier filter or sort adds nothing, and the lock keeps

            // the list from being cleared while rows are added.
            lock (_loadedItems)
            {
                e.CancellationToken.ThrowIfCancellationRequested();
                _loadedItems.AddRange(schoolTerms);

                // Returns a copy of every loaded row. More rows are reported while the total is
                // larger than the loaded count, e.g. total 45 with 20 loaded gives true.
                return new VirtualServerModeRowsTaskResult(_loadedItems.ToList(), total > _loadedItems.Count);
            }
        }, e.CancellationToken);
    }

    private void vsmsSchoolTerms_MoreRows(object sender, VirtualServerModeRowsEventArgs e)
    {
        // When UserData is set, returns without assigning a RowsTask.
        if (e.UserData != null) return;
        // Integer division gives the next page, e.g. 40 loaded rows give page 3.
        var page = _loadedItems.Count / DefaultBatchSize + 1;

        e.RowsTask = Task.Run(async () =>
        {
            var (schoolTerms, total) = await LoadSchoolTerms(e.ConfigurationInfo, page, DefaultBatchSize, e.CancellationToken);

            // As above: rows of a cancelled configuration are not added.
            lock (_loadedItems)
            {
                e.CancellationToken.ThrowIfCancellationRequested();
                _loadedItems.AddRange(schoolTerms);

                // Returns only the new batch, unlike the configuration handler. With total 45,
                // page 3 brings the count to 45, so no more rows are reported.
                return new VirtualServerModeRowsTaskResult(schoolTerms.ToArray(), _loadedItems.Count < total);
            }
        }, e.CancellationToken);
    }

    /// <summary>
    /// Both child forms raise OnDataChanged to trigger this reload.
    /// </summary>
    private void SchoolTermForm_DataChanged(object sender, EventArgs e)
    {
        RefreshSchoolTerms();
    }

    private void frmSchoolTerms_Load(object sender, EventArgs e)
    {
        // Auto width is turned off so that BestFitColumns can size each column to its content.
        gvSchoolTerms.OptionsView.ColumnAutoWidth = false;
        gvSchoolTerms.BestFitColumns();
    }
    private void gvSchoolTerms_KeyDown(object sender, KeyEventArgs e)
    {
        // Copies the focused cell's text. Null or empty values are not copied, but the key press
        // is still marked as handled.
        if (e.Control && e.KeyCode == Keys.C)
        {
            var view = sender as GridView;
            string? cellValue = view?.GetRowCellValue(view.FocusedRowHandle, view.FocusedColumn)?.ToString();
            if (!string.IsNullOrEmpty(cellValue))
            {
                Clipboard.SetText(cellValue); // copia al portapapeles
            }

            e.Handled = true; // evita que otros controles procesen Ctrl+C
        }
    }
}
