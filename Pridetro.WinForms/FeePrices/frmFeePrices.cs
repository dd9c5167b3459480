/*
 * Shows fee prices in a read-only DevExpress grid fed by a virtual server mode source, which loads
 * pages of 30 rows on demand through the find use case. A change of filter or sort clears the rows
 * held so far and reloads the first page. Each later MoreRows request asks for the page after the
 * rows already held. The toolbar opens add and edit windows, each resolved from its own DI scope
 * and kept as a single instance, and the grid refreshes when either window reports changed data.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.WinForms.Helpers;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Extensions.DependencyInjection;

namespace Pridetro.WinForms.FeePrices;

public partial class frmFeePrices : XtraUserControl
{
    #region Constructors

    public frmFeePrices(
        IFindFeePricesUseCase findFeePricesUseCase,
        IServiceProvider serviceProvider)
    {
        _findFeePricesUseCase = findFeePricesUseCase;
        _serviceProvider = serviceProvider;

        InitializeComponent();
        // Must follow InitializeComponent, because it wires events on the toolbar and grid view
        // that InitializeComponent creates.
        ConfigureActionToolbar();
    }

    #endregion

    #region Fields

    /// <summary>
    /// Both handlers use this as the page size, and MoreRows also uses it to work out the page
    /// number from the count of rows held.
    /// </summary>
    private const int DefaultBatchSize = 30;

    private readonly IFindFeePricesUseCase _findFeePricesUseCase;
    private readonly IServiceProvider _serviceProvider;
    private frmAddFeePrice? _frmAddFeePrice;
    private frmEditFeePrice? _frmEditFeePrice;
    /// <summary>
    /// Rows held for the current grid configuration; the UI thread and pool tasks share it, with a
    /// lock on the list itself.
    /// </summary>
    private readonly List<FeePrice> _loadedItems = [];

    #endregion

    #region Events

    private void vsmsFeePrices_ConfigurationChanged(object sender, VirtualServerModeRowsEventArgs e)
    {
        // Clearing on the UI thread before the task starts resets paging for the new filter or
        // sort.
        lock (_loadedItems) _loadedItems.Clear();

        e.RowsTask = Task.Run(async () =>
        {
            var (data, totalCount) = await LoadFeePrices(e.ConfigurationInfo, 1, DefaultBatchSize, e.CancellationToken);
            var items = data.ToList();

            // _loadedItems is written from a pool thread here, so it is the running total the
            // MoreRows handler reads to pick the next page.
            // A cancelled task of an earlier filter or sort adds nothing, and the lock keeps
            // the list from being cleared while rows are added.
            lock (_loadedItems)
            {
                e.CancellationToken.ThrowIfCancellationRequested();
                _loadedItems.AddRange(items);

                // Returns the whole list for a new configuration, with more rows flagged while the
                // total exceeds what is held: with a total of 45 and 30 loaded, the flag is true.
                return new VirtualServerModeRowsTaskResult(
                    _loadedItems.ToArray(),
                    totalCount > _loadedItems.Count, null);
            }
        }, e.CancellationToken);
    }

    private void vsmsFeePrices_MoreRows(object sender, VirtualServerModeRowsEventArgs e)
    {
        if (e.UserData != null)
        {
            return;
        }

        // With 60 rows held this gives page 3; the count only matches pages when every earlier
        // page came back full.
        var page = _loadedItems.Count / DefaultBatchSize + 1;

        e.RowsTask = Task.Run(async () =>
        {
            var (data, totalCount) = await LoadFeePrices(e.ConfigurationInfo, page, DefaultBatchSize, e.CancellationToken);
            var items = data.ToList();

            // As above: rows of a cancelled configuration are not added.
            lock (_loadedItems)
            {
                e.CancellationToken.ThrowIfCancellationRequested();
                _loadedItems.AddRange(items);

                // Returns only the new batch, which the source appends. With a total of 45, the
                // second page brings the count to 45, so the flag is false and paging stops.
                return new VirtualServerModeRowsTaskResult(
                    items.ToArray(),
                    _loadedItems.Count < totalCount, null);
            }
        }, e.CancellationToken);
    }

    private async Task<(IEnumerable<FeePrice> Data, int TotalCount)> LoadFeePrices(
        VirtualServerModeConfigurationInfo configurationInfo,
        int page,
        int pageSize,
        CancellationToken cancellationToken = default)
    {
        // A missing configuration or filter gives an empty FeePriceFilter; otherwise the grid's
        // criteria are parsed into one.
        var filter = configurationInfo?.Filter == null
            ? new FeePriceFilter()
            : CriteriaParser.Parse<FeePriceFilter>(configurationInfo.Filter);

        return await _findFeePricesUseCase.ExecuteAsync(page, pageSize, filter, cancellationToken);
    }

    private void frmFeePrices_Load(object sender, EventArgs e)
    {
        // Auto width is turned off first, so best fit can give columns their measured widths
        // instead of squeezing them into the view width.
        gvFeePrices.OptionsView.ColumnAutoWidth = false;
        gvFeePrices.BestFitColumns();
    }

    private void gvFeePrices_KeyDown(object sender, KeyEventArgs e)
    {
        var view = sender as GridView;

        if (e.Control && e.KeyCode == Keys.C)
        {
            var cellValue = view?.GetRowCellValue(view.FocusedRowHandle, view.FocusedColumn)?.ToString();

            if (!string.IsNullOrEmpty(cellValue))
            {
                Clipboard.SetText(cellValue);
            }

            // Set on every Ctrl+C, even with an empty cell, so the grid's own copy does not run as
            // well.
            e.Handled = true;
        }
    }

    #endregion

    #region Other methods

    private void OpenAddForm()
    {
        if (_frmAddFeePrice == null || _frmAddFeePrice.IsDisposed)
        {
            // The scope lives as long as the window: the FormClosed handler disposes it and clears
            // the field, so the next call builds a fresh form.
            var scope = _serviceProvider.CreateScope();

            _frmAddFeePrice = scope.ServiceProvider.GetRequiredService<frmAddFeePrice>();

            _frmAddFeePrice.OnDataChanged += (s, e) => { vsmsFeePrices.Refresh(); };

            _frmAddFeePrice.FormClosed += (s, args) =>
            {
                _frmAddFeePrice = null;
                scope.Dispose();
            };

            _frmAddFeePrice.Show();
        }
        else
        {
            _frmAddFeePrice.Activate();
            _frmAddFeePrice.WindowState = FormWindowState.Normal;
        }
    }

    private void OpenEditForm(FeePrice feePrice)
    {
        if (_frmEditFeePrice == null || _frmEditFeePrice.IsDisposed)
        {
            var scope = _serviceProvider.CreateScope();

            _frmEditFeePrice = scope.ServiceProvider.GetRequiredService<frmEditFeePrice>();

            // Set only when a new window is built; while one is open, choosing Edit on another row
            // just brings that window forward and keeps its record.
            _frmEditFeePrice.FeePrice = feePrice;

            _frmEditFeePrice.OnDataChanged += (s, e) => { vsmsFeePrices.Refresh(); };

            _frmEditFeePrice.FormClosed += (s, args) =>
            {
                _frmEditFeePrice = null;
                scope.Dispose();
            };

            _frmEditFeePrice.Show();
        }
        else
        {
            _frmEditFeePrice.Activate();
            _frmEditFeePrice.WindowState = FormWindowState.Normal;
        }
    }

    private void RefreshFeePrices()
    {
        vsmsFeePrices.Refresh();
    }

    private void ClearGridFilters()
    {
        gvFeePrices.ClearColumnsFilter();
    }

    private void ConfigureActionToolbar()
    {
        ucActionToolbar.ShowNewButton = true;
        ucActionToolbar.ShowEditButton = true;
        ucActionToolbar.ShowRefreshButton = true;
        ucActionToolbar.ShowClearFiltersButton = true;
        // Stays disabled until FocusedRowChanged finds a FeePrice in the focused row.
        ucActionToolbar.EnableEditButton = false;

        ucActionToolbar.NewClicked += (s, e) =>
        {
            OpenAddForm();
        };

        ucActionToolbar.RefreshClicked += (s, e) =>
        {
            RefreshFeePrices();
        };

        ucActionToolbar.ClearFiltersClicked += (s, e) =>
        {
            ClearGridFilters();
        };

        ucActionToolbar.EditClicked += (s, e) =>
        {
            // Group rows or an empty grid give no FeePrice, so the click is ignored.
            if (gvFeePrices.GetFocusedRow() is FeePrice selectedFeePrice)
            {
                OpenEditForm(selectedFeePrice);
            }
        };

        gvFeePrices.FocusedRowChanged += (s, e) =>
        {
            var hasRowSelected = gvFeePrices.GetFocusedRow() is FeePrice;

            ucActionToolbar.EnableEditButton = hasRowSelected;
        };
    }

    protected override void Dispose(bool disposing)
    {
        // The components container owns vsmsFeePrices, so disposing it releases the data source
        // too.
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    #endregion
}
