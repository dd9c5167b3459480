namespace Pridetro.WinForms.Shared
{
    partial class ucActionToolbar
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.PopupMenu popupMenuReports;
        private DevExpress.XtraBars.PopupMenu popupMenuExport;
        private DevExpress.XtraBars.BarManager bmMenus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem itemExportXls;
        private DevExpress.XtraBars.BarButtonItem itemExportXlsx;
        private DevExpress.XtraBars.BarButtonItem itemExportCsv;

        private DevExpress.XtraEditors.SimpleButton btnClearFilters;
        private DevExpress.XtraEditors.DropDownButton btnReports;
        private DevExpress.XtraEditors.DropDownButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSendEmail;
        private DevExpress.XtraEditors.SimpleButton btnCustom1;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnNew;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.popupMenuReports = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bmMenus = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.itemExportXls = new DevExpress.XtraBars.BarButtonItem();
            this.itemExportXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.itemExportCsv = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnClearFilters = new DevExpress.XtraEditors.SimpleButton();
            this.btnReports = new DevExpress.XtraEditors.DropDownButton();
            this.btnExport = new DevExpress.XtraEditors.DropDownButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustom1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMenus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            this.SuspendLayout();

            this.popupMenuReports.Manager = this.bmMenus;
            this.popupMenuReports.Name = "popupMenuReports";
            this.bmMenus.DockControls.Add(this.barDockControlTop);
            this.bmMenus.DockControls.Add(this.barDockControlBottom);
            this.bmMenus.DockControls.Add(this.barDockControlLeft);
            this.bmMenus.DockControls.Add(this.barDockControlRight);
            this.bmMenus.Form = this;
            this.bmMenus.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.itemExportXls, this.itemExportXlsx, this.itemExportCsv });
            this.bmMenus.MaxItemId = 3;

            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bmMenus;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(745, 0);

            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 71);
            this.barDockControlBottom.Manager = this.bmMenus;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(745, 0);

            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bmMenus;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 71);

            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(745, 0);
            this.barDockControlRight.Manager = this.bmMenus;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 71);

            this.itemExportXls.Caption = "Exportar XLS";
            this.itemExportXls.Id = 0;
            this.itemExportXls.Name = "itemExportXls";

            this.itemExportXlsx.Caption = "Exportar XLSX";
            this.itemExportXlsx.Id = 1;
            this.itemExportXlsx.Name = "itemExportXlsx";

            this.itemExportCsv.Caption = "Exportar Csv";
            this.itemExportCsv.Id = 2;
            this.itemExportCsv.Name = "itemExportCsv";

            this.popupMenuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.itemExportXls),
                new DevExpress.XtraBars.LinkPersistInfo(this.itemExportXlsx),
                new DevExpress.XtraBars.LinkPersistInfo(this.itemExportCsv)});
            this.popupMenuExport.Manager = this.bmMenus;
            this.popupMenuExport.Name = "popupMenuExport";

            //
            // btnClearFilters
            //
            this.btnClearFilters.AllowFocus = false;
            this.btnClearFilters.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnClearFilters.Appearance.Options.UseFont = true;
            this.btnClearFilters.Appearance.Options.UseTextOptions = true;
            this.btnClearFilters.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClearFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClearFilters.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnClearFilters.ImageOptions.SvgImage = Properties.Resources.clearfilter;
            this.btnClearFilters.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnClearFilters.Location = new System.Drawing.Point(670, 0);
            this.btnClearFilters.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearFilters.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnClearFilters.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnClearFilters.Name = "btnClearFilters";
            this.btnClearFilters.Size = new System.Drawing.Size(70, 70);
            this.btnClearFilters.TabIndex = 23;
            this.btnClearFilters.Text = "Limpiar Filtros";

            //
            // btnReports
            //
            this.btnReports.AllowFocus = false;
            this.btnReports.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnReports.Appearance.Options.UseFont = true;
            this.btnReports.Appearance.Options.UseTextOptions = true;
            this.btnReports.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReports.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReports.DropDownControl = this.popupMenuReports;
            this.btnReports.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnReports.ImageOptions.SvgImage = Properties.Resources.bo_report;
            this.btnReports.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnReports.Location = new System.Drawing.Point(580, 0);
            this.btnReports.Margin = new System.Windows.Forms.Padding(4);
            this.btnReports.MaximumSize = new System.Drawing.Size(90, 70);
            this.btnReports.MinimumSize = new System.Drawing.Size(90, 70);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(90, 70);
            this.btnReports.TabIndex = 22;
            this.btnReports.Text = "Reportes";
            this.btnReports.Visible = false;

            //
            // btnExport
            //
            this.btnExport.AllowFocus = false;
            this.btnExport.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Appearance.Options.UseTextOptions = true;
            this.btnExport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExport.DropDownControl = this.popupMenuExport;
            this.btnExport.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnExport.ImageOptions.SvgImage = Properties.Resources.exportfile;
            this.btnExport.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnExport.Location = new System.Drawing.Point(490, 0);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.MaximumSize = new System.Drawing.Size(90, 70);
            this.btnExport.MinimumSize = new System.Drawing.Size(90, 70);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 70);
            this.btnExport.TabIndex = 21;
            this.btnExport.Text = "Exportar";
            this.btnExport.Visible = false;

            //
            // btnPrint
            //
            this.btnPrint.AllowFocus = false;
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseTextOptions = true;
            this.btnPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrint.ImageOptions.SvgImage = Properties.Resources.print;
            this.btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnPrint.Location = new System.Drawing.Point(420, 0);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnPrint.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 70);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Visible = false;

            //
            // btnSendEmail
            //
            this.btnSendEmail.AllowFocus = false;
            this.btnSendEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnSendEmail.Appearance.Options.UseFont = true;
            this.btnSendEmail.Appearance.Options.UseTextOptions = true;
            this.btnSendEmail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSendEmail.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSendEmail.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSendEmail.ImageOptions.SvgImage = Properties.Resources.glyph_mail;
            this.btnSendEmail.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnSendEmail.Location = new System.Drawing.Point(350, 0);
            this.btnSendEmail.Margin = new System.Windows.Forms.Padding(4);
            this.btnSendEmail.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnSendEmail.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(70, 70);
            this.btnSendEmail.TabIndex = 19;
            this.btnSendEmail.Text = "Enviar Correo";
            this.btnSendEmail.Visible = false;

            //
            // btnCustom1
            //
            this.btnCustom1.AllowFocus = false;
            this.btnCustom1.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnCustom1.Appearance.Options.UseFont = true;
            this.btnCustom1.Appearance.Options.UseTextOptions = true;
            this.btnCustom1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCustom1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCustom1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnCustom1.ImageOptions.SvgImage = Properties.Resources.paymentunpaid;
            this.btnCustom1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnCustom1.Location = new System.Drawing.Point(280, 0);
            this.btnCustom1.Margin = new System.Windows.Forms.Padding(4);
            this.btnCustom1.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnCustom1.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnCustom1.Name = "btnCustom1";
            this.btnCustom1.Size = new System.Drawing.Size(70, 70);
            this.btnCustom1.TabIndex = 18;
            this.btnCustom1.Text = "Cancelar pago";
            this.btnCustom1.Visible = false;

            //
            // btnRefresh
            //
            this.btnRefresh.AllowFocus = false;
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseTextOptions = true;
            this.btnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnRefresh.ImageOptions.SvgImage = Properties.Resources.actions_reload;
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnRefresh.Location = new System.Drawing.Point(210, 0);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnRefresh.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(70, 70);
            this.btnRefresh.TabIndex = 17;
            this.btnRefresh.Text = "Actualizar";
            this.btnRefresh.Visible = false;

            //
            // btnDelete
            //
            this.btnDelete.AllowFocus = false;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseTextOptions = true;
            this.btnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDelete.ImageOptions.SvgImage = Properties.Resources.actions_deletecircled;
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnDelete.Location = new System.Drawing.Point(140, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelete.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnDelete.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 70);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "Eliminar";

            //
            // btnEdit
            //
            this.btnEdit.AllowFocus = false;
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseTextOptions = true;
            this.btnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnEdit.ImageOptions.SvgImage = Properties.Resources.actions_edit;
            this.btnEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnEdit.Location = new System.Drawing.Point(70, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnEdit.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 70);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "Editar";
            this.btnEdit.Visible = false;

            //
            // btnNew
            //
            this.btnNew.AllowFocus = false;
            this.btnNew.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseTextOptions = true;
            this.btnNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnNew.ImageOptions.SvgImage = Properties.Resources.actions_addcircled;
            this.btnNew.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.btnNew.Location = new System.Drawing.Point(0, 0);
            this.btnNew.Margin = new System.Windows.Forms.Padding(0);
            this.btnNew.MaximumSize = new System.Drawing.Size(70, 70);
            this.btnNew.MinimumSize = new System.Drawing.Size(70, 70);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(70, 70);
            this.btnNew.TabIndex = 14;
            this.btnNew.Text = "Nuevo";

            //
            // ucActionToolbar
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btnClearFilters);
            this.Controls.Add(this.btnReports);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSendEmail);
            this.Controls.Add(this.btnCustom1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(745, 71);
            this.MinimumSize = new System.Drawing.Size(745, 71);
            this.Name = "ucActionToolbar";
            this.Size = new System.Drawing.Size(745, 71);

            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMenus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
