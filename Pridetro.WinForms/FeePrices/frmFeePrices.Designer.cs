using Pridetro.WinForms.Shared;

namespace Pridetro.WinForms.FeePrices;

partial class frmFeePrices
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        lcMain = new DevExpress.XtraLayout.LayoutControl();
        ucActionToolbar = new ucActionToolbar();
        gcFeePrices = new DevExpress.XtraGrid.GridControl();
        vsmsFeePrices = new DevExpress.Data.VirtualServerModeSource(components);
        gvFeePrices = new DevExpress.XtraGrid.Views.Grid.GridView();
        colFeeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
        colId = new DevExpress.XtraGrid.Columns.GridColumn();
        colEducationLevel = new DevExpress.XtraGrid.Columns.GridColumn();
        colSchoolTerm = new DevExpress.XtraGrid.Columns.GridColumn();
        colStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
        colEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
        colFeeConcept = new DevExpress.XtraGrid.Columns.GridColumn();
        colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
        colUpdatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
        lcMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)gcFeePrices).BeginInit();
        ((System.ComponentModel.ISupportInitialize)vsmsFeePrices).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvFeePrices).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        SuspendLayout();
        // 
        // lcMain
        // 
        lcMain.Controls.Add(ucActionToolbar);
        lcMain.Controls.Add(gcFeePrices);
        lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
        lcMain.Location = new System.Drawing.Point(0, 0);
        lcMain.Margin = new System.Windows.Forms.Padding(4);
        lcMain.Name = "lcMain";
        lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3190, 136, 650, 400);
        lcMain.Root = Root;
        lcMain.Size = new System.Drawing.Size(1070, 546);
        lcMain.TabIndex = 1;
        lcMain.Text = "layoutControl1";
        // 
        // ucActionToolbar
        // 
        ucActionToolbar.Location = new System.Drawing.Point(12, 12);
        ucActionToolbar.Margin = new System.Windows.Forms.Padding(0);
        ucActionToolbar.MaximumSize = new System.Drawing.Size(745, 71);
        ucActionToolbar.MinimumSize = new System.Drawing.Size(745, 71);
        ucActionToolbar.Name = "ucActionToolbar";
        ucActionToolbar.Size = new System.Drawing.Size(745, 71);
        ucActionToolbar.TabIndex = 7;
        // 
        // gcFeePrices
        // 
        gcFeePrices.DataSource = vsmsFeePrices;
        // 
        // 
        // 
        gcFeePrices.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
        gcFeePrices.Location = new System.Drawing.Point(12, 87);
        gcFeePrices.MainView = gvFeePrices;
        gcFeePrices.Margin = new System.Windows.Forms.Padding(6);
        gcFeePrices.Name = "gcFeePrices";
        gcFeePrices.Size = new System.Drawing.Size(1046, 447);
        gcFeePrices.TabIndex = 5;
        gcFeePrices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFeePrices });
        // 
        // vsmsFeePrices
        // 
        vsmsFeePrices.RowType = typeof(Pridetro.Domain.Entities.FeePrice);
        vsmsFeePrices.ConfigurationChanged += vsmsFeePrices_ConfigurationChanged;
        vsmsFeePrices.MoreRows += vsmsFeePrices_MoreRows;
        // 
        // gvFeePrices
        // 
        gvFeePrices.AutoFillColumn = colFeeDescription;
        gvFeePrices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colEducationLevel, colSchoolTerm, colStartAt, colEndAt, colFeeDescription, colFeeConcept, colTotalAmount, colCreatedAt, colUpdatedAt });
        gvFeePrices.DetailHeight = 437;
        gvFeePrices.GridControl = gcFeePrices;
        gvFeePrices.Name = "gvFeePrices";
        gvFeePrices.OptionsBehavior.Editable = false;
        gvFeePrices.OptionsBehavior.ReadOnly = true;
        gvFeePrices.OptionsCustomization.AllowColumnMoving = false;
        gvFeePrices.OptionsCustomization.AllowFilter = false;
        gvFeePrices.OptionsCustomization.AllowGroup = false;
        gvFeePrices.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
        gvFeePrices.OptionsCustomization.AllowQuickHideColumns = false;
        gvFeePrices.OptionsCustomization.AllowRowSizing = true;
        gvFeePrices.OptionsDetail.EnableMasterViewMode = false;
        gvFeePrices.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Nothing;
        gvFeePrices.OptionsEditForm.PopupEditFormWidth = 1000;
        gvFeePrices.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
        gvFeePrices.OptionsFind.AllowFindPanel = false;
        gvFeePrices.OptionsFind.FindDelay = 10000;
        gvFeePrices.OptionsMenu.EnableColumnMenu = false;
        gvFeePrices.OptionsMenu.EnableGroupPanelMenu = false;
        gvFeePrices.OptionsSelection.EnableAppearanceFocusedCell = false;
        gvFeePrices.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
        gvFeePrices.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
        gvFeePrices.OptionsView.ShowAutoFilterRow = true;
        gvFeePrices.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        gvFeePrices.OptionsView.ShowGroupPanel = false;
        gvFeePrices.KeyDown += gvFeePrices_KeyDown;
        // 
        // colFeeDescription
        // 
        colFeeDescription.Caption = "Descripción concepto";
        colFeeDescription.FieldName = "FeeConcept.Description";
        colFeeDescription.MinWidth = 112;
        colFeeDescription.Name = "colFeeDescription";
        colFeeDescription.Visible = true;
        colFeeDescription.VisibleIndex = 5;
        colFeeDescription.Width = 125;
        // 
        // colId
        // 
        colId.Caption = "#";
        colId.FieldName = "Id";
        colId.MinWidth = 25;
        colId.Name = "colId";
        colId.Visible = true;
        colId.VisibleIndex = 0;
        colId.Width = 105;
        // 
        // colEducationLevel
        // 
        colEducationLevel.Caption = "Nivel edicativo";
        colEducationLevel.FieldName = "EducationLevel.Name";
        colEducationLevel.MinWidth = 112;
        colEducationLevel.Name = "colEducationLevel";
        colEducationLevel.Visible = true;
        colEducationLevel.VisibleIndex = 1;
        colEducationLevel.Width = 125;
        // 
        // colSchoolTerm
        // 
        colSchoolTerm.Caption = "Ciclo escolar";
        colSchoolTerm.FieldName = "SchoolTerm.Name";
        colSchoolTerm.MinWidth = 112;
        colSchoolTerm.Name = "colSchoolTerm";
        colSchoolTerm.Visible = true;
        colSchoolTerm.VisibleIndex = 2;
        colSchoolTerm.Width = 125;
        // 
        // colStartAt
        // 
        colStartAt.Caption = "Fecha inicial";
        colStartAt.FieldName = "SchoolTerm.StartAt";
        colStartAt.MinWidth = 75;
        colStartAt.Name = "colStartAt";
        colStartAt.Visible = true;
        colStartAt.VisibleIndex = 3;
        colStartAt.Width = 105;
        // 
        // colEndAt
        // 
        colEndAt.Caption = "Fecha final";
        colEndAt.FieldName = "SchoolTerm.EndAt";
        colEndAt.MinWidth = 75;
        colEndAt.Name = "colEndAt";
        colEndAt.Visible = true;
        colEndAt.VisibleIndex = 4;
        colEndAt.Width = 105;
        // 
        // colFeeConcept
        // 
        colFeeConcept.Caption = "Código concepto";
        colFeeConcept.FieldName = "FeeConcept.Code";
        colFeeConcept.MinWidth = 25;
        colFeeConcept.Name = "colFeeConcept";
        colFeeConcept.Width = 94;
        // 
        // colTotalAmount
        // 
        colTotalAmount.Caption = "Precio";
        colTotalAmount.DisplayFormat.FormatString = "c2";
        colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        colTotalAmount.FieldName = "TotalAmount";
        colTotalAmount.MinWidth = 87;
        colTotalAmount.Name = "colTotalAmount";
        colTotalAmount.Visible = true;
        colTotalAmount.VisibleIndex = 6;
        colTotalAmount.Width = 125;
        // 
        // colCreatedAt
        // 
        colCreatedAt.Caption = "Fecha de creación";
        colCreatedAt.FieldName = "CreatedAt";
        colCreatedAt.MinWidth = 25;
        colCreatedAt.Name = "colCreatedAt";
        colCreatedAt.Visible = true;
        colCreatedAt.VisibleIndex = 7;
        colCreatedAt.Width = 105;
        // 
        // colUpdatedAt
        // 
        colUpdatedAt.Caption = "Fecha de última actualización";
        colUpdatedAt.FieldName = "UpdatedAt";
        colUpdatedAt.MinWidth = 25;
        colUpdatedAt.Name = "colUpdatedAt";
        colUpdatedAt.Visible = true;
        colUpdatedAt.VisibleIndex = 8;
        colUpdatedAt.Width = 112;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, emptySpaceItem1, layoutControlItem3 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(1070, 546);
        Root.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = gcFeePrices;
        layoutControlItem2.Location = new System.Drawing.Point(0, 75);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(1050, 451);
        layoutControlItem2.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.Location = new System.Drawing.Point(749, 0);
        emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 75);
        emptySpaceItem1.MinSize = new System.Drawing.Size(24, 75);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(301, 75);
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
        // frmFeePrices
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        Controls.Add(lcMain);
        Margin = new System.Windows.Forms.Padding(4);
        Name = "frmFeePrices";
        Size = new System.Drawing.Size(1070, 546);
        Load += frmFeePrices_Load;
        ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
        lcMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)gcFeePrices).EndInit();
        ((System.ComponentModel.ISupportInitialize)vsmsFeePrices).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvFeePrices).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl lcMain;
    private DevExpress.XtraGrid.GridControl gcFeePrices;
    private DevExpress.XtraGrid.Views.Grid.GridView gvFeePrices;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.Data.VirtualServerModeSource vsmsFeePrices;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colStartAt;
    private DevExpress.XtraGrid.Columns.GridColumn colEndAt;
    private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
    private DevExpress.XtraGrid.Columns.GridColumn colUpdatedAt;
    private DevExpress.XtraGrid.Columns.GridColumn colEducationLevel;
    private DevExpress.XtraGrid.Columns.GridColumn colSchoolTerm;
    private DevExpress.XtraGrid.Columns.GridColumn colFeeDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colFeeConcept;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
    private ucActionToolbar ucActionToolbar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
}
