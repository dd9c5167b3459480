// Stand-in for DevExpress.Data (not the real library), written from what Pridetro calls.
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    public class VirtualServerModeConfigurationInfo(CriteriaOperator filter)
    {
        public CriteriaOperator Filter { get; } = filter;
    }

    public class VirtualServerModeRowsTaskResult(IEnumerable rows, bool moreRowsAvailable, object userData = null)
    {
        public IEnumerable Rows { get; } = rows;
        public bool MoreRowsAvailable { get; } = moreRowsAvailable;
        public object UserData { get; } = userData;
    }

    public class VirtualServerModeRowsEventArgs(VirtualServerModeConfigurationInfo configurationInfo, CancellationToken cancellationToken, object userData) : EventArgs
    {
        public VirtualServerModeConfigurationInfo ConfigurationInfo { get; } = configurationInfo;
        public CancellationToken CancellationToken { get; } = cancellationToken;
        public object UserData { get; } = userData;
        public Task<VirtualServerModeRowsTaskResult> RowsTask { get; set; }
    }

    /// <summary>
    /// Rows fetched page by page by the host's handlers: ConfigurationChanged supplies the first
    /// page for a filter (replacing the rows), MoreRows the next ones (appended). A bound grid
    /// shows Rows and asks for more when scrolled to the end.
    /// </summary>
    public class VirtualServerModeSource : Component, ISupportInitialize
    {
        private VirtualServerModeConfigurationInfo _configuration;
        private CancellationTokenSource _cancellation = new();
        private object _userData;
        private int _generation;
        private bool _fetchingMore;

        public VirtualServerModeSource() { }

        public VirtualServerModeSource(IContainer container) => container.Add(this);

        public Type RowType { get; set; }

        public event EventHandler<VirtualServerModeRowsEventArgs> ConfigurationChanged;
        public event EventHandler<VirtualServerModeRowsEventArgs> MoreRows;

        internal List<object> Rows { get; } = [];
        internal bool MoreRowsAvailable { get; private set; }
        internal bool Configured => _configuration != null;
        /// <summary>Raised after rows arrive; true when they replaced the previous rows.</summary>
        internal event Action<bool> RowsChanged;

        /// <summary>Reloads from the first page with the current filter.</summary>
        public void Refresh()
        {
            _configuration ??= new VirtualServerModeConfigurationInfo(null);
            _cancellation.Cancel();
            _cancellation = new CancellationTokenSource();
            var generation = ++_generation;
            MoreRowsAvailable = false;
            _fetchingMore = false;

            var e = new VirtualServerModeRowsEventArgs(_configuration, _cancellation.Token, null);
            ConfigurationChanged?.Invoke(this, e);
            Receive(e, generation, true);
        }

        internal void Configure(CriteriaOperator filter)
        {
            _configuration = new VirtualServerModeConfigurationInfo(filter);
            Refresh();
        }

        internal void FetchMore()
        {
            if (!MoreRowsAvailable || _fetchingMore) return;
            _fetchingMore = true;

            var e = new VirtualServerModeRowsEventArgs(_configuration, _cancellation.Token, _userData);
            MoreRows?.Invoke(this, e);
            // A handler that gives no task has nothing more to give.
            if (e.RowsTask == null) MoreRowsAvailable = false;
            Receive(e, _generation, false);
        }

        private async void Receive(VirtualServerModeRowsEventArgs e, int generation, bool replace)
        {
            if (e.RowsTask == null) return;
            VirtualServerModeRowsTaskResult result;
            try
            {
                result = await e.RowsTask;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            // Results of a superseded configuration are dropped.
            if (generation != _generation) return;

            if (replace) Rows.Clear();
            Rows.AddRange(result.Rows.Cast<object>());
            MoreRowsAvailable = result.MoreRowsAvailable;
            _userData = result.UserData;
            _fetchingMore = false;
            RowsChanged?.Invoke(replace);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Reads dotted member paths ("EducationLevel.Name") of row objects.</summary>
    internal static class FieldAccess
    {
        public static object GetValue(object row, string path)
        {
            if (string.IsNullOrEmpty(path)) return row;
            foreach (var name in path.Split('.'))
            {
                if (row == null) return null;
                row = row.GetType().GetProperty(name)?.GetValue(row);
            }
            return row;
        }

        public static Type GetType(Type type, string path)
        {
            if (string.IsNullOrEmpty(path)) return type;
            foreach (var name in path.Split('.'))
                type = type?.GetProperty(name)?.PropertyType;
            return type;
        }
    }
}

namespace DevExpress.Data.Mask
{
    /// <summary>Names the regular-expression mask kind in MaskSettings; masks are stored, not enforced.</summary>
    public class RegExpMaskManager { }
}
