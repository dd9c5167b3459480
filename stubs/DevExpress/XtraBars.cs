// Stand-in for DevExpress.XtraBars (not the real library), written from what Pridetro calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>Owns the bar items; Pridetro shows them only in popup menus, so it draws no bars.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }

        public BarManager(IContainer container) => container.Add(this);

        public List<BarDockControl> DockControls { get; } = [];
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = [];
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The empty strip a form keeps for bars on each side.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class ItemClickEventArgs(BarItem item) : EventArgs
    {
        public BarItem Item { get; } = item;
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            manager.Items.Add(this);
        }
    }

    public class LinkPersistInfo(BarItem item)
    {
        public BarItem Item { get; } = item;
    }

    /// <summary>A context menu of its linked items; choosing one raises the item's ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _menu;

        public PopupMenu() { }

        public PopupMenu(IContainer container) => container.Add(this);

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = [];

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        /// <summary>
        /// Builds a new WinForms context menu from the item captions alone on each call. Settings
        /// DevExpress honors on bar items and links, such as images and group separators, are not
        /// shown.
        /// </summary>
        public void ShowPopup(Point screenPoint)
        {
            _menu?.Dispose();
            _menu = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo)
            {
                var item = link.Item;
                _menu.Items.Add(item.Caption, null, (s, e) => item.PerformClick());
            }
            _menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _menu?.Dispose();
            base.Dispose(disposing);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
    }

    public class NavigationPage : NavigationPageBase { }

    /// <summary>Shows one of its pages at a time, the SelectedPage.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        private NavigationPageBase _selectedPage;

        public List<NavigationPageBase> Pages { get; } = [];

        public NavigationPageBase SelectedPage
        {
            get => _selectedPage;
            set
            {
                _selectedPage = value;
                foreach (var page in Pages)
                {
                    page.Dock = DockStyle.Fill;
                    page.Visible = page == value;
                }
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
