// Stand-in for DevExpress.XtraGrid (not the real library), written from what Pridetro calls.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    /// <summary>
    /// A DataGridView in virtual mode that its MainView (a GridView) fills from DataSource: a
    /// VirtualServerModeSource or any list of rows.
    /// </summary>
    public class GridControl : DataGridView
    {
        private object _dataSource;
        private BaseView _mainView;

        /// <summary>
        /// GridControl is built on a WinForms DataGridView in virtual mode, unlike the DevExpress
        /// GridControl, which is not a DataGridView, so every DataGridView member and event is
        /// exposed here as well.
        /// </summary>
        public GridControl()
        {
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            BackgroundColor = SystemColors.Window;
        }

        /// <summary>
        /// Only a VirtualServerModeSource reports later changes. Any other IEnumerable is read
        /// again only when rows are loaded, and a DataTable, which is not IEnumerable, shows no
        /// rows. DevExpress, by contrast, binds a DataTable and follows IBindingList changes.
        /// </summary>
        public new object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is VirtualServerModeSource oldSource) oldSource.RowsChanged -= OnSourceRowsChanged;
                _dataSource = value;
                if (value is VirtualServerModeSource source) source.RowsChanged += OnSourceRowsChanged;
                OnSourceRowsChanged(true);
            }
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value is GridView view) view.GridControl = this;
            }
        }

        public List<BaseView> ViewCollection { get; } = [];
        public List<RepositoryItem> RepositoryItems { get; } = [];
        public EmbeddedNavigator EmbeddedNavigator { get; } = new();

        /// <summary>Raised when the rows scroll, by keyboard, wheel or scroll bar.</summary>
        internal event EventHandler Scrolled
        {
            add => VerticalScrollBar.ValueChanged += value;
            remove => VerticalScrollBar.ValueChanged -= value;
        }

        /// <summary>True when the view reaches the last row (rows all have the template's height).</summary>
        internal bool AtEnd =>
            (VerticalScrollBar.Visible ? VerticalScrollBar.Value : 0) + ClientSize.Height
            >= ColumnHeadersHeight + (RowCount - 1) * RowTemplate.Height;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            (MainView as GridView)?.Start();
        }

        private void OnSourceRowsChanged(bool replaced) => (MainView as GridView)?.LoadRows(replaced);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; } = 75;
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public FormatInfo DisplayFormat { get; } = new();
        public OptionsColumn OptionsColumn { get; } = new();

        /// <summary>The text a cell shows: DisplayFormat when set, dates without a midnight time.</summary>
        internal object Format(object value) => value switch
        {
            _ when DisplayFormat.FormatType != FormatType.None => DisplayFormat.Format(value),
            DateTime date => date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToString("g"),
            _ => value
        };
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never, ShowAlwaysSearchPanel }

    public class FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) : EventArgs
    {
        public int PrevFocusedRowHandle { get; } = prevFocusedRowHandle;
        public int FocusedRowHandle { get; } = focusedRowHandle;
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where they bracket the
        /// view's initialization and hold back its updates until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, CellFocus, RowFocus, None }

    public enum EditFormModifiedAction { Default, Nothing, Validate, InvokeMethod }

    public enum GridBestFitMode { Default, Fast, Full }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public EditFormModifiedAction ActionOnModifiedRowChange { get; set; }
        public int PopupEditFormWidth { get; set; }
    }

    public class GridOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public DefaultBoolean FilterEditorAllowCustomExpressions { get; set; }
        public DefaultBoolean ShowConditionalFilters { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public int FindDelay { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    /// <summary>View options; ColumnAutoWidth and ShowAutoFilterRow change the grid at once.</summary>
    public class GridOptionsView
    {
        private bool _columnAutoWidth = true;
        private bool _showAutoFilterRow;

        internal event Action Changed;

        public bool ColumnAutoWidth { get => _columnAutoWidth; set { _columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowAutoFilterRow { get => _showAutoFilterRow; set { _showAutoFilterRow = value; Changed?.Invoke(); } }
        public GridBestFitMode BestFitMode { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        /// <summary>
        /// ShowGroupPanel is only stored here, and so is every option-class setting except
        /// ColumnAutoWidth and ShowAutoFilterRow, so no group panel ever appears. DevExpress shows
        /// a group panel when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>
    /// Shows its GridControl's rows in its visible columns (dotted FieldNames read by reflection).
    /// With ShowAutoFilterRow the first, frozen row takes filter text per column; the texts become a
    /// CriteriaOperator (Contains for text columns, Equal otherwise, joined with And) that
    /// reconfigures a VirtualServerModeSource. Scrolling to the last row asks the source for more.
    /// </summary>
    public class GridView : BaseView
    {
        private const int AutoFilterRowHandle = -999997;
        private const int InvalidRowHandle = int.MinValue;

        private readonly Dictionary<GridColumn, string> _filterTexts = [];
        private readonly System.Windows.Forms.Timer _filterDelay = new() { Interval = 600 };
        private readonly HashSet<Control> _filterEditors = [];
        private GridControl _grid;
        private IList<object> _rows = [];
        private int _lastFocusedRowHandle = InvalidRowHandle;
        private string _appliedFilter;
        private bool _started;
        private bool _updating;

        public GridView()
        {
            _filterDelay.Tick += (s, e) => ApplyFilter();
            OptionsView.Changed += () => { if (_started) { ApplyColumnAutoWidth(); LoadRows(false); } };
        }

        public List<GridColumn> Columns { get; } = [];
        public GridColumn AutoFillColumn { get; set; }
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new();
        public GridOptionsCustomization OptionsCustomization { get; } = new();
        public GridOptionsDetail OptionsDetail { get; } = new();
        public GridOptionsEditForm OptionsEditForm { get; } = new();
        public GridOptionsFilter OptionsFilter { get; } = new();
        public GridOptionsFind OptionsFind { get; } = new();
        public GridOptionsMenu OptionsMenu { get; } = new();
        public GridOptionsSelection OptionsSelection { get; } = new();
        public GridOptionsView OptionsView { get; } = new();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event KeyEventHandler KeyDown;

        public GridControl GridControl
        {
            get => _grid;
            set
            {
                if (_grid == value) return;
                _grid = value;
                _started = false;
                if (value == null) return;
                value.CellValueNeeded += CellValueNeeded;
                value.CellValuePushed += CellValuePushed;
                // Only the filter row can be edited in this stub, whatever
                // OptionsBehavior.Editable and OptionsColumn.ReadOnly say, unlike DevExpress,
                // where data cells are editable while Editable is true.
                value.CellBeginEdit += (s, e) => e.Cancel = e.RowIndex >= FilterRows;
                value.CellClick += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < FilterRows) value.BeginEdit(true); };
                value.EditingControlShowing += (s, e) => { if (_filterEditors.Add(e.Control)) e.Control.TextChanged += FilterTextChanged; };
                value.CurrentCellChanged += (s, e) => { if (!_updating) { RaiseFocusedRowChanged(false); FetchMoreIfAtEnd(); } };
                value.Scrolled += (s, e) => FetchMoreIfAtEnd();
                value.SizeChanged += (s, e) => FetchMoreIfAtEnd();
                value.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            }
        }

        private int FilterRows => OptionsView.ShowAutoFilterRow ? 1 : 0;

        private VirtualServerModeSource Source => _grid?.DataSource as VirtualServerModeSource;

        public int FocusedRowHandle => _grid?.CurrentCell is { } cell
            ? (cell.RowIndex < FilterRows ? AutoFilterRowHandle : cell.RowIndex - FilterRows)
            : InvalidRowHandle;

        public GridColumn FocusedColumn => _grid?.CurrentCell is { } cell ? ColumnAt(cell.ColumnIndex) : null;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (rowHandle == AutoFilterRowHandle) return _filterTexts.TryGetValue(column, out var text) ? text : null;
            return GetRow(rowHandle) is { } row ? FieldAccess.GetValue(row, column.FieldName) : null;
        }

        public void BestFitColumns()
        {
            if (_grid == null) return;
            BuildColumns();
            if (!OptionsView.ColumnAutoWidth) _grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        public void ClearColumnsFilter()
        {
            _filterTexts.Clear();
            if (_grid?.IsCurrentCellInEditMode == true)
            {
                _grid.CancelEdit();
                _grid.EndEdit();
            }
            _grid?.Invalidate();
            ApplyFilter();
        }

        /// <summary>Called once the grid exists: builds the columns and asks the source for its first rows.</summary>
        internal void Start()
        {
            if (_grid == null || _started) return;
            _started = true;
            BuildColumns();
            LoadRows(true);
            if (Source is { Configured: false } source) source.Configure(BuildFilter());
        }

        internal void LoadRows(bool replaced)
        {
            if (!_started) return;
            _rows = _grid.DataSource switch
            {
                VirtualServerModeSource source => source.Rows,
                IEnumerable rows and not string => rows.Cast<object>().ToList(),
                _ => []
            };

            _updating = true;
            try
            {
                _grid.RowCount = _rows.Count + FilterRows;
                if (FilterRows > 0)
                {
                    _grid.Rows[0].Frozen = true;
                    _grid.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 225);
                }
                // New rows are shown from the top with the first one focused, unless a filter is
                // being typed.
                if (replaced && _rows.Count > 0 && _grid.ColumnCount > 0)
                {
                    _grid.FirstDisplayedScrollingRowIndex = FilterRows;
                    if (!(_grid.IsCurrentCellInEditMode && _grid.CurrentCell.RowIndex < FilterRows))
                        _grid.CurrentCell = _grid[0, FilterRows];
                }
            }
            finally
            {
                _updating = false;
            }
            _grid.Invalidate();
            RaiseFocusedRowChanged(replaced);
            if (_grid.IsHandleCreated) _grid.BeginInvoke(new Action(FetchMoreIfAtEnd));
        }

        private void BuildColumns()
        {
            if (_grid.ColumnCount > 0) return;
            foreach (var column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
            {
                // Header clicks never sort in this stub, because every column is NotSortable,
                // unlike DevExpress, where clicking a column header sorts by that column by
                // default.
                _grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    HeaderText = column.Caption ?? column.FieldName,
                    MinimumWidth = Math.Max(2, column.MinWidth),
                    Width = Math.Max(Math.Max(2, column.MinWidth), column.Width),
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Tag = column
                });
            }
            ApplyColumnAutoWidth();
        }

        private void ApplyColumnAutoWidth() =>
            _grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;

        private GridColumn ColumnAt(int index) => index >= 0 && index < _grid.ColumnCount ? _grid.Columns[index].Tag as GridColumn : null;

        private void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null) return;
            if (e.RowIndex < FilterRows)
                e.Value = _filterTexts.TryGetValue(column, out var text) ? text : null;
            else if (e.RowIndex - FilterRows < _rows.Count)
                e.Value = column.Format(FieldAccess.GetValue(_rows[e.RowIndex - FilterRows], column.FieldName));
        }

        private void CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= FilterRows || ColumnAt(e.ColumnIndex) is not { } column) return;
            _filterTexts[column] = e.Value?.ToString();
            ApplyFilter();
        }

        private void FilterTextChanged(object sender, EventArgs e)
        {
            if (_grid.CurrentCell is not { } cell || cell.RowIndex >= FilterRows || ColumnAt(cell.ColumnIndex) is not { } column) return;
            _filterTexts[column] = ((Control)sender).Text;
            _filterDelay.Stop();
            _filterDelay.Start();
        }

        private void ApplyFilter()
        {
            _filterDelay.Stop();
            var filter = BuildFilter();
            var key = filter?.ToString();
            if (key == _appliedFilter) return;
            _appliedFilter = key;
            Source?.Configure(filter);
        }

        private CriteriaOperator BuildFilter()
        {
            var rowType = Source?.RowType ?? _rows.FirstOrDefault()?.GetType();
            var conditions = new List<CriteriaOperator>();
            foreach (var column in Columns.Where(c => _filterTexts.ContainsKey(c)))
            {
                var text = _filterTexts[column]?.Trim();
                if (string.IsNullOrEmpty(text)) continue;
                var type = FieldAccess.GetType(rowType, column.FieldName);
                type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
                var property = new OperandProperty(column.FieldName);

                if (type == typeof(string))
                    conditions.Add(new FunctionOperator(FunctionOperatorType.Contains, property, new OperandValue(text)));
                else if (type == null)
                    conditions.Add(new BinaryOperator(property, new OperandValue(text), BinaryOperatorType.Equal));
                else if (TryConvert(text, type, out var value))
                    conditions.Add(new BinaryOperator(property, new OperandValue(value), BinaryOperatorType.Equal));
            }
            return conditions.Count switch
            {
                0 => null,
                1 => conditions[0],
                _ => new GroupOperator(GroupOperatorType.And, [.. conditions])
            };
        }

        /// <summary>Text that does not read as the column's type (yet) gives no condition.</summary>
        private static bool TryConvert(string text, Type type, out object value)
        {
            try
            {
                value = TypeDescriptor.GetConverter(type).ConvertFromString(null, System.Globalization.CultureInfo.CurrentCulture, text);
                return value != null;
            }
            catch (Exception ex) when (ex is FormatException or ArgumentException or NotSupportedException or OverflowException || ex.InnerException is FormatException or OverflowException)
            {
                value = null;
                return false;
            }
        }

        private void RaiseFocusedRowChanged(bool always)
        {
            var handle = FocusedRowHandle;
            if (!always && handle == _lastFocusedRowHandle) return;
            var previous = _lastFocusedRowHandle;
            _lastFocusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        private void FetchMoreIfAtEnd()
        {
            if (_grid == null || Source is not { MoreRowsAvailable: true } source) return;
            if (_grid.AtEnd || _grid.CurrentCell?.RowIndex == _grid.RowCount - 1) source.FetchMore();
        }
    }
}
