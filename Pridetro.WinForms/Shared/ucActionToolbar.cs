/*
 * Shows a fixed row of large buttons and raises one event per action, with the toolbar as sender,
 * so a form can subscribe without touching the buttons. Each Show, Enable and text property reads
 * or writes the matching button directly. These properties are hidden from designer serialization,
 * so forms set them in code. The constructor builds the layout. At run time it then hides every
 * button but New. Click handlers are only attached in OnLoad, so the order is construct, load,
 * then click. Report entries are added at run time through AddReportItem into the popup of the
 * Reports drop-down.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
 
namespace Pridetro.WinForms.Shared
{
    /// <summary>
    /// Barra de acciones reutilizable para formularios de listado/consulta.
    /// </summary>
    public partial class ucActionToolbar : XtraUserControl
    {
        /// <summary>
        /// Every event is raised with the toolbar as sender and EventArgs.Empty, never with the
        /// button's own arguments. Each event maps to exactly one button or export menu item.
        /// </summary>
        public event EventHandler NewClicked;
        public event EventHandler EditClicked;
        public event EventHandler DeleteClicked;
        public event EventHandler RefreshClicked;
        public event EventHandler SendEmailClicked;
        public event EventHandler ClearFiltersClicked;
        public event EventHandler PrintClicked;
        /// <summary>
        /// btnExport has no event of its own; these three come from the items of its drop-down
        /// menu.
        /// </summary>
        public event EventHandler ExportToXlsClicked;
        public event EventHandler ExportToXlsxClicked;
        public event EventHandler ExportToCsvClicked;
        /// <summary>
        /// Pairs with btnCustom1, whose caption and picture can be replaced through
        /// CustomButton1Text and CustomButton1Image.
        /// </summary>
        public event EventHandler CustomButton1Clicked;

        // ── === VISIBILIDAD (Designer-safe) ========================
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(true)]
        public bool ShowNewButton
        {
            // In Windows Forms the Visible getter is false while the toolbar itself is not shown.
            // Reading this before the form is displayed can therefore return false right after
            // setting it to true.
            get => btnNew.Visible;
            set => btnNew.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowEditButton
        {
            get => btnEdit.Visible;
            set => btnEdit.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowDeleteButton
        {
            get => btnDelete.Visible;
            set => btnDelete.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowRefreshButton
        {
            get => btnRefresh.Visible;
            set => btnRefresh.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowExportButton
        {
            get => btnExport.Visible;
            set => btnExport.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowSendEmailButton
        {
            get => btnSendEmail.Visible;
            set => btnSendEmail.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowClearFiltersButton
        {
            get => btnClearFilters.Visible;
            set => btnClearFilters.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowPrintButton
        {
            get => btnPrint.Visible;
            set => btnPrint.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowReportsButton
        {
            get => btnReports.Visible;
            set => btnReports.Visible = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool ShowCustomButton1
        {
            get => btnCustom1.Visible;
            set => btnCustom1.Visible = value;
        }

        // ── === HABILITADO (Designer-safe) =========================
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool EnableEditButton
        {
            // Enabled is independent of visibility: a disabled button stays visible but greyed
            // out, takes no clicks, and so never raises EditClicked.
            get => btnEdit.Enabled;
            set => btnEdit.Enabled = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool EnableDeleteButton
        {
            get => btnDelete.Enabled;
            set => btnDelete.Enabled = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool EnableExportButton
        {
            // A disabled Export button takes no mouse input, so its menu cannot be opened and none
            // of the three export events can fire.
            get => btnExport.Enabled;
            set => btnExport.Enabled = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool EnablePrintButton
        {
            get => btnPrint.Enabled;
            set => btnPrint.Enabled = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool EnableCustomButton1
        {
            get => btnCustom1.Enabled;
            set => btnCustom1.Enabled = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public bool EnableSendEmailButton
        {
            get => btnSendEmail.Enabled;
            set => btnSendEmail.Enabled = value;
        }

        // ── === TEXTO / IMAGEN (Designer-safe) =====================
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CustomButton1Text
        {
            // The caption wraps inside the fixed 70 by 70 button, so a long text breaks across
            // lines instead of widening it.
            get => btnCustom1.Text;
            set => btnCustom1.Text = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Drawing.Image CustomButton1Image
        {
            // The designer assigned an SvgImage to this button, which would be shown instead of a
            // raster Image, so setting a picture drops it.
            get => btnCustom1.ImageOptions.Image;
            // The SVG is cleared and never restored, so assigning null leaves the button with no
            // picture at all.
            set
            {
                btnCustom1.ImageOptions.SvgImage = null;
                btnCustom1.ImageOptions.Image = value;
            }
        }

        /// <summary>Expone el botón para que el caller configure su propio Image SVG.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public SimpleButton SendEmailButton => btnSendEmail;

        /// <summary>
        /// Renames only the caption; the icon and the DeleteClicked event stay the same.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DeleteButtonText
        {
            get => btnDelete.Text;
            set => btnDelete.Text = value;
        }

        public ucActionToolbar()
        {
            InitializeComponent();

            // At design time this return keeps the designer's own visibility, so New, Delete and
            // Clear Filters stay visible on the design surface.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // Ocultar todo por defecto; el formulario activa solo lo que necesita
            HideAllButtons();
        }

        /// <summary>
        /// Handlers are attached on Load rather than in the constructor, so clicks before the
        /// toolbar has loaded raise nothing.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Calling WireUpEvents a second time would add duplicate handlers, and each click
            // would then raise its event twice.
            WireUpEvents();
        }

        /// <summary>Oculta todos los botones excepto Nuevo (comportamiento base).</summary>
        private void HideAllButtons()
        {
            // Delete and Clear Filters are visible in the designer layout, so this is what hides
            // them at run time. Every button docks left, so the visible ones close up with no gaps
            // and New stays leftmost.
            ShowNewButton          = true;
            ShowEditButton         = false;
            ShowDeleteButton       = false;
            ShowRefreshButton      = false;
            ShowSendEmailButton    = false;
            ShowExportButton       = false;
            ShowReportsButton      = false;
            ShowCustomButton1      = false;
            ShowPrintButton        = false;
            ShowClearFiltersButton = false;
        }

        /// <summary>API para que el formulario consumidor agregue elementos al menú Reportes</summary>
        public BarButtonItem AddReportItem(string caption, ItemClickEventHandler clickHandler)
        {
            // The item is created on bmMenus, the manager the Reports popup uses. Each call
            // appends a new entry with no duplicate check, and the Reports button stays hidden
            // until ShowReportsButton is set.
            var item = new BarButtonItem(bmMenus, caption);
            item.ItemClick += clickHandler;
            popupMenuReports.AddItem(item);
            // Returned so the caller can later change the caption or detach its handler.
            return item;
        }

        private void WireUpEvents()
        {
            // Each lambda drops the button's own sender and arguments. The ?. makes a click with
            // no subscriber do nothing.
            btnNew.Click          += (s, e) => NewClicked?.Invoke(this, EventArgs.Empty);
            btnEdit.Click         += (s, e) => EditClicked?.Invoke(this, EventArgs.Empty);
            btnDelete.Click       += (s, e) => DeleteClicked?.Invoke(this, EventArgs.Empty);
            btnRefresh.Click      += (s, e) => RefreshClicked?.Invoke(this, EventArgs.Empty);
            btnSendEmail.Click    += (s, e) => SendEmailClicked?.Invoke(this, EventArgs.Empty);
            btnClearFilters.Click += (s, e) => ClearFiltersClicked?.Invoke(this, EventArgs.Empty);
            btnPrint.Click        += (s, e) => PrintClicked?.Invoke(this, EventArgs.Empty);
            btnCustom1.Click      += (s, e) => CustomButton1Clicked?.Invoke(this, EventArgs.Empty);

            // Bar items raise ItemClick rather than Click, so the export events hang off the menu
            // entries.
            itemExportXls.ItemClick  += (s, e) => ExportToXlsClicked?.Invoke(this, EventArgs.Empty);
            itemExportXlsx.ItemClick += (s, e) => ExportToXlsxClicked?.Invoke(this, EventArgs.Empty);
            itemExportCsv.ItemClick  += (s, e) => ExportToCsvClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
