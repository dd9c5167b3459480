/*
 * Shows enrollments in a read-only grid that is filled page by page from the find-all use case
 * through a virtual server-mode source. A filter or sort change clears the shared loaded list and
 * fetches page one. Scrolling for more rows fetches the next page, whose number comes from the
 * list's count. Both run on background tasks and add to the list under a lock. The toolbar opens a
 * single add-enrollment window, whose data-change event refreshes the source, and also refreshes
 * the grid and clears its filters.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.WinForms.Shared;
using DevExpress.Data;
using Pridetro.WinForms.Helpers;
using Pridetro.Domain.Filters;
using System.Threading.Tasks;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;
using System.Collections.Generic;

namespace Pridetro.WinForms.Enrollments;

public partial class frmEnrollments : XtraUserControl
{
    /// <summary>
    /// Page size for every fetch, and also the divisor that turns the loaded count into the next
    /// page number.
    /// </summary>
    private const int DefaultBatchSize = 50;
    private readonly IServiceProvider _serviceProvider;
    private readonly IFindAllEnrollmentsUseCase _findAllEnrollmentsUseCase;

    private frmAddEnrollment? _frmAddEnrollment;

    /// <summary>
    /// Rows received so far for the current grid configuration; background tasks clear and append
    /// to it under a lock on the list itself.
    /// </summary>
    private readonly List<Enrollment> _loadedItems = [];

    public frmEnrollments(
        IServiceProvider serviceProvider,
        IFindAllEnrollmentsUseCase findAllEnrollmentsUseCase)
    {
        _serviceProvider = serviceProvider;
        _findAllEnrollmentsUseCase = findAllEnrollmentsUseCase;

        // InitializeComponent must run first, because it creates the toolbar that
        // ConfigureActionToolbar wires up.
        InitializeComponent();
        ConfigureActionToolbar();
    }

    private void vsmsEnrollments_ConfigurationChanged(object sender, VirtualServerModeRowsEventArgs e)
    {
        lock (_loadedItems) _loadedItems.Clear();

        e.RowsTask = Task.Run(async () =>
        {
            var (items, totalItems) = await LoadEnrollments(e.ConfigurationInfo, 1, DefaultBatchSize, e.CancellationToken);
            // A cancelled task of an earlier filter or sort adds nothing, and the lock keeps
            // the list from being cleared while rows are added.
            lock (_loadedItems)
            {
                e.CancellationToken.ThrowIfCancellationRequested();
                _loadedItems.AddRange(items);

                // Returns a copy of the whole list as the first set of rows; more rows are flagged
                // while the total exceeds what is loaded, e.g. total 120 with 50 loaded gives
                // true.
                return new VirtualServerModeRowsTaskResult(_loadedItems.ToList(), totalItems > _loadedItems.Count);
            }
        }, e.CancellationToken);
    }

    private void vsmsEnrollments_MoreRows(object sender, VirtualServerModeRowsEventArgs e)
    {
        if (e.UserData != null) { return; }

        // Pages start at 1: with 100 rows loaded this asks for page 3, which holds only if every
        // earlier page came back full.
        int page = _loadedItems.Count / DefaultBatchSize + 1;

        e.RowsTask = Task.Run(async () =>
        {
            (IEnumerable<Enrollment> items, int totalItems) = await LoadEnrollments(e.ConfigurationInfo, page, DefaultBatchSize, e.CancellationToken);
            // As above: rows of a cancelled configuration are not added.
            lock (_loadedItems)
            {
                e.CancellationToken.ThrowIfCancellationRequested();
                _loadedItems.AddRange(items);

                // Only this page's rows are returned, for the source to append after those it
                // already holds.
                return new VirtualServerModeRowsTaskResult(items.ToArray(), _loadedItems.Count < totalItems);
            }
        }, e.CancellationToken);
    }

    private async Task<(IEnumerable<Enrollment> Items, int TotalItems)> LoadEnrollments(
        VirtualServerModeConfigurationInfo configurationInfo, int page, int pageSize, CancellationToken cancellationToken = default)
    {
        // A missing configuration or filter yields an empty EnrollmentFilter; otherwise the grid's
        // filter criteria are parsed into one.
        var filterContext = configurationInfo?.Filter == null ? new EnrollmentFilter() : CriteriaParser.Parse<EnrollmentFilter>(configurationInfo.Filter);

        return await _findAllEnrollmentsUseCase.ExecuteAsync(page, pageSize, filterContext, cancellationToken);
    }

    private void frmEnrollments_Load(object sender, EventArgs e)
    {
        // Auto width is turned off before best fit so columns keep their content width instead of
        // being squeezed to the grid's width.
        gvEnrollments.OptionsView.ColumnAutoWidth = false;
        gvEnrollments.BestFitColumns();
    }

    private void gvEnrollments_KeyDown(object sender, KeyEventArgs e)
    {
        GridView? view = sender as GridView;

        // Ctrl+C copies the focused cell's text; empty or null values are skipped, but the key is
        // still marked handled, so the grid's own copy does not run.
        if (e.Control && e.KeyCode == Keys.C)
        {
            string? cellValue = view?.GetRowCellValue(view.FocusedRowHandle, view.FocusedColumn)?.ToString();
            if (!string.IsNullOrEmpty(cellValue))
            { Clipboard.SetText(cellValue); }

            e.Handled = true;
        }
    }

    private void openAddForm()
    {
        // Only one add window exists at a time: a new one is built when none is open or the last
        // was disposed, otherwise the open one is brought forward and restored.
        if (_frmAddEnrollment == null || _frmAddEnrollment.IsDisposed)
        {
            // Each window gets its own DI scope; on close the scope is disposed and the field
            // cleared, so the next call builds a fresh window.
            var scope = _serviceProvider.CreateScope();
            _frmAddEnrollment = scope.ServiceProvider.GetRequiredService<frmAddEnrollment>();
            _frmAddEnrollment.OnDataChanged += (s, e) => { RefreshEnrollments(); };
            _frmAddEnrollment.FormClosed += (s, args) =>
            {
                _frmAddEnrollment = null;
                scope.Dispose();
            };
            _frmAddEnrollment.Show();
        }
        else
        {
            _frmAddEnrollment.Activate();
            _frmAddEnrollment.WindowState = FormWindowState.Normal;
        }
    }

    private void RefreshEnrollments() => vsmsEnrollments.Refresh();

    private void ClearGridFilters() => gvEnrollments.ClearColumnsFilter();

    private void ConfigureActionToolbar()
    {
        ucActionToolbar.ShowNewButton = true;
        ucActionToolbar.ShowRefreshButton = true;
        ucActionToolbar.ShowClearFiltersButton = true;

        ucActionToolbar.NewClicked += (s, e) => openAddForm();
        ucActionToolbar.RefreshClicked += (s, e) => RefreshEnrollments();
        ucActionToolbar.ClearFiltersClicked += (s, e) => ClearGridFilters();
    }
}
