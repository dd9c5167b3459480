namespace Pridetro.WinForms.SchoolTerms
{
    partial class frmSchoolTerms
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lcMain = new DevExpress.XtraLayout.LayoutControl();
            ucActionToolbar = new Shared.ucActionToolbar();
            gcSchoolTerms = new DevExpress.XtraGrid.GridControl();
            vsmsSchoolTerms = new DevExpress.Data.VirtualServerModeSource(components);
            gvSchoolTerms = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colUpdatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcSchoolTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)vsmsSchoolTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.Controls.Add(ucActionToolbar);
            lcMain.Controls.Add(gcSchoolTerms);
            lcMain.Dock = DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Margin = new Padding(4);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3190, 136, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(1024, 725);
            lcMain.TabIndex = 0;
            lcMain.Text = "layoutControl1";
            // 
            // ucActionToolbar
            // 
            ucActionToolbar.Location = new System.Drawing.Point(12, 12);
            ucActionToolbar.Margin = new Padding(0);
            ucActionToolbar.MaximumSize = new System.Drawing.Size(745, 71);
            ucActionToolbar.MinimumSize = new System.Drawing.Size(745, 71);
            ucActionToolbar.Name = "ucActionToolbar";
            ucActionToolbar.Size = new System.Drawing.Size(745, 71);
            ucActionToolbar.TabIndex = 7;
            // 
            // gcSchoolTerms
            // 
            gcSchoolTerms.DataSource = vsmsSchoolTerms;
            gcSchoolTerms.EmbeddedNavigator.Margin = new Padding(5);
            gcSchoolTerms.Location = new System.Drawing.Point(12, 87);
            gcSchoolTerms.MainView = gvSchoolTerms;
            gcSchoolTerms.Margin = new Padding(6);
            gcSchoolTerms.Name = "gcSchoolTerms";
            gcSchoolTerms.Size = new System.Drawing.Size(1000, 626);
            gcSchoolTerms.TabIndex = 5;
            gcSchoolTerms.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSchoolTerms });
            // 
            // vsmsSchoolTerms
            // 
            vsmsSchoolTerms.RowType = typeof(Domain.Entities.SchoolTerm);
            vsmsSchoolTerms.ConfigurationChanged += vsmsSchoolTerms_ConfigurationChanged;
            vsmsSchoolTerms.MoreRows += vsmsSchoolTerms_MoreRows;
            // 
            // gvSchoolTerms
            // 
            gvSchoolTerms.AutoFillColumn = colName;
            gvSchoolTerms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colName, colStartAt, colEndAt, colCreatedAt, colUpdatedAt });
            gvSchoolTerms.DetailHeight = 431;
            gvSchoolTerms.GridControl = gcSchoolTerms;
            gvSchoolTerms.Name = "gvSchoolTerms";
            gvSchoolTerms.OptionsBehavior.Editable = false;
            gvSchoolTerms.OptionsBehavior.ReadOnly = true;
            gvSchoolTerms.OptionsCustomization.AllowColumnMoving = false;
            gvSchoolTerms.OptionsCustomization.AllowFilter = false;
            gvSchoolTerms.OptionsCustomization.AllowGroup = false;
            gvSchoolTerms.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            gvSchoolTerms.OptionsCustomization.AllowQuickHideColumns = false;
            gvSchoolTerms.OptionsCustomization.AllowRowSizing = true;
            gvSchoolTerms.OptionsDetail.EnableMasterViewMode = false;
            gvSchoolTerms.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Nothing;
            gvSchoolTerms.OptionsEditForm.PopupEditFormWidth = 1000;
            gvSchoolTerms.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            gvSchoolTerms.OptionsFilter.FilterEditorAllowCustomExpressions = DevExpress.Utils.DefaultBoolean.False;
            gvSchoolTerms.OptionsFilter.ShowConditionalFilters = DevExpress.Utils.DefaultBoolean.False;
            gvSchoolTerms.OptionsFind.AllowFindPanel = false;
            gvSchoolTerms.OptionsFind.FindDelay = 10000;
            gvSchoolTerms.OptionsMenu.EnableColumnMenu = false;
            gvSchoolTerms.OptionsMenu.EnableGroupPanelMenu = false;
            gvSchoolTerms.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvSchoolTerms.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            gvSchoolTerms.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvSchoolTerms.OptionsView.ShowAutoFilterRow = true;
            gvSchoolTerms.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvSchoolTerms.OptionsView.ShowGroupPanel = false;
            gvSchoolTerms.KeyDown += gvSchoolTerms_KeyDown;
            // 
            // colName
            // 
            colName.Caption = "Nombre";
            colName.FieldName = "Name";
            colName.MinWidth = 23;
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 87;
            // 
            // colId
            // 
            colId.Caption = "#";
            colId.FieldName = "Id";
            colId.MinWidth = 23;
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 87;
            // 
            // colStartAt
            // 
            colStartAt.Caption = "Fecha inicial";
            colStartAt.FieldName = "StartAt";
            colStartAt.MinWidth = 23;
            colStartAt.Name = "colStartAt";
            colStartAt.Visible = true;
            colStartAt.VisibleIndex = 2;
            colStartAt.Width = 87;
            // 
            // colEndAt
            // 
            colEndAt.Caption = "Fecha final";
            colEndAt.FieldName = "EndAt";
            colEndAt.MinWidth = 23;
            colEndAt.Name = "colEndAt";
            colEndAt.Visible = true;
            colEndAt.VisibleIndex = 3;
            colEndAt.Width = 87;
            // 
            // colCreatedAt
            // 
            colCreatedAt.Caption = "Fecha de creación";
            colCreatedAt.FieldName = "CreatedAt";
            colCreatedAt.MinWidth = 23;
            colCreatedAt.Name = "colCreatedAt";
            colCreatedAt.Visible = true;
            colCreatedAt.VisibleIndex = 4;
            colCreatedAt.Width = 87;
            // 
            // colUpdatedAt
            // 
            colUpdatedAt.Caption = "Fecha de última actualización";
            colUpdatedAt.FieldName = "UpdatedAt";
            colUpdatedAt.MinWidth = 23;
            colUpdatedAt.Name = "colUpdatedAt";
            colUpdatedAt.Visible = true;
            colUpdatedAt.VisibleIndex = 5;
            colUpdatedAt.Width = 87;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, emptySpaceItem1, layoutControlItem3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1024, 725);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcSchoolTerms;
            layoutControlItem2.Location = new System.Drawing.Point(0, 75);
            layoutControlItem2.MinSize = new System.Drawing.Size(142, 62);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1004, 630);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(749, 0);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 146);
            emptySpaceItem1.MinSize = new System.Drawing.Size(30, 75);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(255, 75);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = ucActionToolbar;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(749, 75);
            layoutControlItem3.MinSize = new System.Drawing.Size(749, 75);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(749, 75);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextVisible = false;
            // 
            // frmSchoolTerms
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(lcMain);
            Margin = new Padding(4);
            Name = "frmSchoolTerms";
            Size = new System.Drawing.Size(1024, 725);
            Load += frmSchoolTerms_Load;
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcSchoolTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)vsmsSchoolTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchoolTerms;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartAt;
        private DevExpress.XtraGrid.Columns.GridColumn colEndAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedAt;
        private DevExpress.XtraGrid.GridControl gcSchoolTerms;
        private DevExpress.Data.VirtualServerModeSource vsmsSchoolTerms;
        private Shared.ucActionToolbar ucActionToolbar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
