using System.Windows.Forms;

namespace Pridetro.WinForms.Students
{
    partial class frmStudentAttendanceReportFilters
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lcMain = new DevExpress.XtraLayout.LayoutControl();
            cmbGrade = new DevExpress.XtraEditors.LookUpEdit();
            teGroup = new DevExpress.XtraEditors.TextEdit();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            cmbEducationLevel = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colEducationLevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbSchoolTerm = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSchoolTermName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbGrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.AllowCustomization = false;
            lcMain.Controls.Add(cmbGrade);
            lcMain.Controls.Add(teGroup);
            lcMain.Controls.Add(btnClose);
            lcMain.Controls.Add(btnOk);
            lcMain.Controls.Add(cmbEducationLevel);
            lcMain.Controls.Add(cmbSchoolTerm);
            lcMain.Dock = DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(401, 284);
            lcMain.TabIndex = 2;
            lcMain.Text = "layoutControl1";
            // 
            // cmbGrade
            // 
            cmbGrade.Location = new System.Drawing.Point(14, 121);
            cmbGrade.Name = "cmbGrade";
            cmbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbGrade.Properties.NullText = "";
            cmbGrade.Properties.PopupSizeable = false;
            cmbGrade.Size = new System.Drawing.Size(373, 20);
            cmbGrade.StyleController = lcMain;
            cmbGrade.TabIndex = 10;
            // 
            // teGroup
            // 
            teGroup.Location = new System.Drawing.Point(14, 167);
            teGroup.Name = "teGroup";
            teGroup.Properties.CharacterCasing = CharacterCasing.Upper;
            teGroup.Properties.MaxLength = 5;
            teGroup.Size = new System.Drawing.Size(373, 20);
            teGroup.StyleController = lcMain;
            teGroup.TabIndex = 13;
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Location = new System.Drawing.Point(218, 249);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(78, 22);
            btnClose.StyleController = lcMain;
            btnClose.TabIndex = 10;
            btnClose.Text = "Cerrar";
            btnClose.Click += btnClose_Click;
            // 
            // btnOk
            // 
            btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnOk.Appearance.Options.UseFont = true;
            btnOk.Location = new System.Drawing.Point(91, 249);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(100, 22);
            btnOk.StyleController = lcMain;
            btnOk.TabIndex = 9;
            btnOk.Text = "Aceptar";
            btnOk.Click += btnOk_Click;
            // 
            // cmbEducationLevel
            // 
            cmbEducationLevel.Location = new System.Drawing.Point(14, 75);
            cmbEducationLevel.Name = "cmbEducationLevel";
            cmbEducationLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbEducationLevel.Properties.MaxLength = 150;
            cmbEducationLevel.Properties.NullText = "";
            cmbEducationLevel.Properties.PopupView = searchLookUpEdit1View;
            cmbEducationLevel.Size = new System.Drawing.Size(373, 20);
            cmbEducationLevel.StyleController = lcMain;
            cmbEducationLevel.TabIndex = 5;
            cmbEducationLevel.EditValueChanged += cmbEducationLevel_EditValueChanged;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colEducationLevelName });
            searchLookUpEdit1View.DetailHeight = 355;
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 857;
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colEducationLevelName
            // 
            colEducationLevelName.Caption = "Nivel educativo";
            colEducationLevelName.FieldName = "Name";
            colEducationLevelName.MinWidth = 21;
            colEducationLevelName.Name = "colEducationLevelName";
            colEducationLevelName.OptionsColumn.ReadOnly = true;
            colEducationLevelName.Visible = true;
            colEducationLevelName.VisibleIndex = 0;
            colEducationLevelName.Width = 81;
            // 
            // cmbSchoolTerm
            // 
            cmbSchoolTerm.Location = new System.Drawing.Point(14, 29);
            cmbSchoolTerm.Name = "cmbSchoolTerm";
            cmbSchoolTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSchoolTerm.Properties.MaxLength = 10;
            cmbSchoolTerm.Properties.NullText = "";
            cmbSchoolTerm.Properties.PopupView = gridView2;
            cmbSchoolTerm.Size = new System.Drawing.Size(373, 20);
            cmbSchoolTerm.StyleController = lcMain;
            cmbSchoolTerm.TabIndex = 4;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSchoolTermName, colSchoolTermStartAt, colSchoolTermEndAt });
            gridView2.DetailHeight = 355;
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsEditForm.PopupEditFormWidth = 857;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colSchoolTermName
            // 
            colSchoolTermName.Caption = "Ciclo escolar";
            colSchoolTermName.FieldName = "Name";
            colSchoolTermName.MinWidth = 21;
            colSchoolTermName.Name = "colSchoolTermName";
            colSchoolTermName.OptionsColumn.ReadOnly = true;
            colSchoolTermName.Visible = true;
            colSchoolTermName.VisibleIndex = 0;
            colSchoolTermName.Width = 81;
            // 
            // colSchoolTermStartAt
            // 
            colSchoolTermStartAt.Caption = "Fecha inicial";
            colSchoolTermStartAt.FieldName = "StartAt";
            colSchoolTermStartAt.MinWidth = 21;
            colSchoolTermStartAt.Name = "colSchoolTermStartAt";
            colSchoolTermStartAt.OptionsColumn.ReadOnly = true;
            colSchoolTermStartAt.Visible = true;
            colSchoolTermStartAt.VisibleIndex = 1;
            colSchoolTermStartAt.Width = 81;
            // 
            // colSchoolTermEndAt
            // 
            colSchoolTermEndAt.Caption = "Fecha final";
            colSchoolTermEndAt.FieldName = "EndAt";
            colSchoolTermEndAt.MinWidth = 21;
            colSchoolTermEndAt.Name = "colSchoolTermEndAt";
            colSchoolTermEndAt.OptionsColumn.ReadOnly = true;
            colSchoolTermEndAt.Visible = true;
            colSchoolTermEndAt.VisibleIndex = 2;
            colSchoolTermEndAt.Width = 81;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2, layoutControlItem6, layoutControlItem7, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, layoutControlItem3, layoutControlItem4 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(401, 284);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cmbSchoolTerm;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem1.Size = new System.Drawing.Size(383, 46);
            layoutControlItem1.Text = "Ciclo escolar";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(59, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 184);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(383, 52);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cmbEducationLevel;
            layoutControlItem2.Location = new System.Drawing.Point(0, 46);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem2.Size = new System.Drawing.Size(383, 46);
            layoutControlItem2.Text = "Nivel";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnOk;
            layoutControlItem6.Location = new System.Drawing.Point(77, 236);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem6.Size = new System.Drawing.Size(110, 32);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnClose;
            layoutControlItem7.Location = new System.Drawing.Point(204, 236);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem7.Size = new System.Drawing.Size(88, 32);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(292, 236);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(91, 32);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 236);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(77, 32);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(187, 236);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(17, 32);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = teGroup;
            layoutControlItem3.Location = new System.Drawing.Point(0, 138);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem3.Size = new System.Drawing.Size(383, 46);
            layoutControlItem3.Text = "Grupo";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cmbGrade;
            layoutControlItem4.Location = new System.Drawing.Point(0, 92);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem4.Size = new System.Drawing.Size(383, 46);
            layoutControlItem4.Text = "Grado";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem4.TextSize = new System.Drawing.Size(59, 13);
            // 
            // frmStudentAttendanceReportFilters
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(401, 284);
            Controls.Add(lcMain);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStudentAttendanceReportFilters";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lista de asistencia";
            Load += frmStudentAttendanceReportFilters_Load;
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbGrade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraEditors.TextEdit teGroup;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbEducationLevel;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colEducationLevelName;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbSchoolTerm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermName;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermStartAt;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermEndAt;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit cmbGrade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
