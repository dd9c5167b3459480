namespace Pridetro.WinForms.Enrollments
{
    partial class frmEnrollments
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.ucActionToolbar = new Pridetro.WinForms.Shared.ucActionToolbar();
            this.gcEnrollments = new DevExpress.XtraGrid.GridControl();
            this.vsmsEnrollments = new DevExpress.Data.VirtualServerModeSource(this.components);
            this.gvEnrollments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStudent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEducationLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnrollmentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchoolTermName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchoolTermStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchoolTermEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWithdrawalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOptions = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEnrollments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vsmsEnrollments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEnrollments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // lcMain
            // 
            this.lcMain.Controls.Add(this.ucActionToolbar);
            this.lcMain.Controls.Add(this.gcEnrollments);
            this.lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcMain.Location = new System.Drawing.Point(0, 0);
            this.lcMain.Margin = new System.Windows.Forms.Padding(4);
            this.lcMain.Name = "lcMain";
            this.lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2606, 394, 650, 400);
            this.lcMain.Root = this.Root;
            this.lcMain.Size = new System.Drawing.Size(1091, 570);
            this.lcMain.TabIndex = 1;
            this.lcMain.Text = "layoutControl1";
            // 
            // ucActionToolbar
            // 
            this.ucActionToolbar.Location = new System.Drawing.Point(12, 12);
            this.ucActionToolbar.Margin = new System.Windows.Forms.Padding(5);
            this.ucActionToolbar.MaximumSize = new System.Drawing.Size(745, 71);
            this.ucActionToolbar.MinimumSize = new System.Drawing.Size(745, 71);
            this.ucActionToolbar.Name = "ucActionToolbar";
            this.ucActionToolbar.Size = new System.Drawing.Size(745, 71);
            this.ucActionToolbar.TabIndex = 7;
            // 
            // gcEnrollments
            // 
            this.gcEnrollments.DataSource = this.vsmsEnrollments;
            this.gcEnrollments.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcEnrollments.Location = new System.Drawing.Point(12, 87);
            this.gcEnrollments.MainView = this.gvEnrollments;
            this.gcEnrollments.Margin = new System.Windows.Forms.Padding(6);
            this.gcEnrollments.Name = "gcEnrollments";
            this.gcEnrollments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnOptions});
            this.gcEnrollments.Size = new System.Drawing.Size(1067, 471);
            this.gcEnrollments.TabIndex = 5;
            this.gcEnrollments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEnrollments});
            // 
            // vsmsEnrollments
            // 
            this.vsmsEnrollments.RowType = typeof(Pridetro.Domain.Entities.Enrollment);
            this.vsmsEnrollments.ConfigurationChanged += new System.EventHandler<DevExpress.Data.VirtualServerModeRowsEventArgs>(this.vsmsEnrollments_ConfigurationChanged);
            this.vsmsEnrollments.MoreRows += new System.EventHandler<DevExpress.Data.VirtualServerModeRowsEventArgs>(this.vsmsEnrollments_MoreRows);
            // 
            // gvEnrollments
            // 
            this.gvEnrollments.AutoFillColumn = this.colStudent;
            this.gvEnrollments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colStudent,
            this.colEducationLevel,
            this.colGrade,
            this.colGroup,
            this.colEnrollmentDate,
            this.colSchoolTermName,
            this.colSchoolTermStartAt,
            this.colSchoolTermEndAt,
            this.colStatusDescription,
            this.colWithdrawalDate,
            this.colCreatedAt,
            this.colUpdatedAt});
            this.gvEnrollments.DetailHeight = 437;
            this.gvEnrollments.GridControl = this.gcEnrollments;
            this.gvEnrollments.Name = "gvEnrollments";
            this.gvEnrollments.OptionsBehavior.Editable = false;
            this.gvEnrollments.OptionsBehavior.ReadOnly = true;
            this.gvEnrollments.OptionsCustomization.AllowColumnMoving = false;
            this.gvEnrollments.OptionsCustomization.AllowFilter = false;
            this.gvEnrollments.OptionsCustomization.AllowGroup = false;
            this.gvEnrollments.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            this.gvEnrollments.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvEnrollments.OptionsCustomization.AllowRowSizing = true;
            this.gvEnrollments.OptionsDetail.EnableMasterViewMode = false;
            this.gvEnrollments.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Validate;
            this.gvEnrollments.OptionsEditForm.PopupEditFormWidth = 1000;
            this.gvEnrollments.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.gvEnrollments.OptionsFind.AllowFindPanel = false;
            this.gvEnrollments.OptionsFind.FindDelay = 10000;
            this.gvEnrollments.OptionsMenu.EnableColumnMenu = false;
            this.gvEnrollments.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvEnrollments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEnrollments.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gvEnrollments.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvEnrollments.OptionsView.ShowAutoFilterRow = true;
            this.gvEnrollments.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvEnrollments.OptionsView.ShowGroupPanel = false;
            this.gvEnrollments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvEnrollments_KeyDown);
            // 
            // colStudent
            // 
            this.colStudent.Caption = "Estudiante";
            this.colStudent.FieldName = "Student.FullName";
            this.colStudent.MinWidth = 125;
            this.colStudent.Name = "colStudent";
            this.colStudent.Visible = true;
            this.colStudent.VisibleIndex = 1;
            this.colStudent.Width = 125;
            // 
            // colId
            // 
            this.colId.Caption = "#";
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 25;
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 94;
            // 
            // colEducationLevel
            // 
            this.colEducationLevel.Caption = "Nivel educativo";
            this.colEducationLevel.FieldName = "EducationLevel.Name";
            this.colEducationLevel.MinWidth = 87;
            this.colEducationLevel.Name = "colEducationLevel";
            this.colEducationLevel.Visible = true;
            this.colEducationLevel.VisibleIndex = 2;
            this.colEducationLevel.Width = 94;
            // 
            // colGrade
            // 
            this.colGrade.Caption = "Grado";
            this.colGrade.FieldName = "Grade";
            this.colGrade.MinWidth = 50;
            this.colGrade.Name = "colGrade";
            this.colGrade.Visible = true;
            this.colGrade.VisibleIndex = 3;
            this.colGrade.Width = 94;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Grupo";
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 4;
            // 
            // colEnrollmentDate
            // 
            this.colEnrollmentDate.Caption = "Fecha de incripción";
            this.colEnrollmentDate.FieldName = "EnrollmentDate";
            this.colEnrollmentDate.MinWidth = 87;
            this.colEnrollmentDate.Name = "colEnrollmentDate";
            this.colEnrollmentDate.Visible = true;
            this.colEnrollmentDate.VisibleIndex = 5;
            this.colEnrollmentDate.Width = 94;
            // 
            // colSchoolTermName
            // 
            this.colSchoolTermName.Caption = "Ciclo escolar";
            this.colSchoolTermName.FieldName = "SchoolTerm.Name";
            this.colSchoolTermName.MinWidth = 150;
            this.colSchoolTermName.Name = "colSchoolTermName";
            this.colSchoolTermName.Visible = true;
            this.colSchoolTermName.VisibleIndex = 6;
            this.colSchoolTermName.Width = 150;
            // 
            // colSchoolTermStartAt
            // 
            this.colSchoolTermStartAt.Caption = "Fecha inicial del ciclo";
            this.colSchoolTermStartAt.FieldName = "SchoolTerm.StartAt";
            this.colSchoolTermStartAt.MinWidth = 87;
            this.colSchoolTermStartAt.Name = "colSchoolTermStartAt";
            this.colSchoolTermStartAt.Visible = true;
            this.colSchoolTermStartAt.VisibleIndex = 7;
            this.colSchoolTermStartAt.Width = 94;
            // 
            // colSchoolTermEndAt
            // 
            this.colSchoolTermEndAt.Caption = "Fecha final del ciclo";
            this.colSchoolTermEndAt.FieldName = "SchoolTerm.EndAt";
            this.colSchoolTermEndAt.MinWidth = 87;
            this.colSchoolTermEndAt.Name = "colSchoolTermEndAt";
            this.colSchoolTermEndAt.Visible = true;
            this.colSchoolTermEndAt.VisibleIndex = 8;
            this.colSchoolTermEndAt.Width = 94;
            // 
            // colStatusDescription
            // 
            this.colStatusDescription.Caption = "Estado";
            this.colStatusDescription.FieldName = "StatusDescription";
            this.colStatusDescription.MinWidth = 25;
            this.colStatusDescription.Name = "colStatusDescription";
            this.colStatusDescription.Visible = true;
            this.colStatusDescription.VisibleIndex = 9;
            this.colStatusDescription.Width = 94;
            // 
            // colWithdrawalDate
            // 
            this.colWithdrawalDate.Caption = "Fecha de baja";
            this.colWithdrawalDate.FieldName = "WithdrawalDate";
            this.colWithdrawalDate.MinWidth = 87;
            this.colWithdrawalDate.Name = "colWithdrawalDate";
            this.colWithdrawalDate.Visible = true;
            this.colWithdrawalDate.VisibleIndex = 10;
            this.colWithdrawalDate.Width = 94;
            // 
            // colCreatedAt
            // 
            this.colCreatedAt.Caption = "Fecha de creación";
            this.colCreatedAt.FieldName = "CreatedAt";
            this.colCreatedAt.MinWidth = 75;
            this.colCreatedAt.Name = "colCreatedAt";
            this.colCreatedAt.Visible = true;
            this.colCreatedAt.VisibleIndex = 11;
            this.colCreatedAt.Width = 94;
            // 
            // colUpdatedAt
            // 
            this.colUpdatedAt.Caption = "Fecha de última actualización";
            this.colUpdatedAt.FieldName = "UpdatedAt";
            this.colUpdatedAt.MinWidth = 87;
            this.colUpdatedAt.Name = "colUpdatedAt";
            this.colUpdatedAt.Visible = true;
            this.colUpdatedAt.VisibleIndex = 12;
            this.colUpdatedAt.Width = 94;
            // 
            // btnOptions
            // 
            this.btnOptions.AllowFocused = false;
            this.btnOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnOptions.AutoHeight = false;
            serializableAppearanceObject1.FontStyleDelta = System.Drawing.FontStyle.Bold;
            serializableAppearanceObject1.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.FontStyleDelta = System.Drawing.FontStyle.Bold;
            serializableAppearanceObject5.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.btnOptions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Moficar", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Modificar información", "btnEdit", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Eliminar registro", "btnDelete", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnOptions.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1091, 570);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcEnrollments;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1071, 475);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ucActionToolbar;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(749, 75);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(749, 75);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(749, 75);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(749, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 75);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(19, 75);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(322, 75);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // frmEnrollments
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lcMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmEnrollments";
            this.Size = new System.Drawing.Size(1091, 570);
            this.Load += new System.EventHandler(this.frmEnrollments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEnrollments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vsmsEnrollments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEnrollments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraGrid.GridControl gcEnrollments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEnrollments;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedAt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnOptions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Data.VirtualServerModeSource vsmsEnrollments;
        private DevExpress.XtraGrid.Columns.GridColumn colStudent;
        private DevExpress.XtraGrid.Columns.GridColumn colEducationLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colEnrollmentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermStartAt;
        private DevExpress.XtraGrid.Columns.GridColumn colWithdrawalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermName;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermEndAt;
        private Shared.ucActionToolbar ucActionToolbar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
    }
}
