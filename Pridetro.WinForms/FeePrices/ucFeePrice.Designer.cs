using System.Windows.Forms;

namespace Pridetro.WinForms.FeePrices
{
    partial class ucFeePrice
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbSchoolTerm;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchoolTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermName;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermStartAt;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermEndAt;
        private DevExpress.XtraEditors.LookUpEdit cmbEducationLevel;
        private DevExpress.XtraEditors.LookUpEdit cmbFeeConcept;
        private DevExpress.XtraEditors.TextEdit teTotalAmount;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            lcMain = new DevExpress.XtraLayout.LayoutControl();
            cmbSchoolTerm = new DevExpress.XtraEditors.SearchLookUpEdit();
            gvSchoolTerms = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSchoolTermName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbEducationLevel = new DevExpress.XtraEditors.LookUpEdit();
            cmbFeeConcept = new DevExpress.XtraEditors.LookUpEdit();
            teTotalAmount = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbFeeConcept.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTotalAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.AllowCustomization = false;
            lcMain.Controls.Add(cmbSchoolTerm);
            lcMain.Controls.Add(cmbEducationLevel);
            lcMain.Controls.Add(cmbFeeConcept);
            lcMain.Controls.Add(teTotalAmount);
            lcMain.Controls.Add(btnSave);
            lcMain.Controls.Add(btnClose);
            lcMain.Dock = DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Margin = new Padding(4, 4, 4, 4);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(341, 278);
            lcMain.TabIndex = 0;
            lcMain.Text = "layoutControl1";
            // 
            // cmbSchoolTerm
            // 
            cmbSchoolTerm.Location = new System.Drawing.Point(16, 32);
            cmbSchoolTerm.Name = "cmbSchoolTerm";
            cmbSchoolTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSchoolTerm.Properties.NullText = "";
            cmbSchoolTerm.Properties.PopupView = gvSchoolTerms;
            cmbSchoolTerm.Size = new System.Drawing.Size(309, 20);
            cmbSchoolTerm.StyleController = lcMain;
            cmbSchoolTerm.TabIndex = 4;
            cmbSchoolTerm.EditValueChanged += control_EditValueChanged;
            // 
            // gvSchoolTerms
            // 
            gvSchoolTerms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSchoolTermName, colSchoolTermStartAt, colSchoolTermEndAt });
            gvSchoolTerms.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvSchoolTerms.Name = "gvSchoolTerms";
            gvSchoolTerms.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvSchoolTerms.OptionsView.ShowGroupPanel = false;
            // 
            // colSchoolTermName
            // 
            colSchoolTermName.Caption = "Ciclo escolar";
            colSchoolTermName.FieldName = "Name";
            colSchoolTermName.Name = "colSchoolTermName";
            colSchoolTermName.OptionsColumn.ReadOnly = true;
            colSchoolTermName.Visible = true;
            colSchoolTermName.VisibleIndex = 0;
            colSchoolTermName.Width = 100;
            // 
            // colSchoolTermStartAt
            // 
            colSchoolTermStartAt.Caption = "Fecha inicial";
            colSchoolTermStartAt.FieldName = "StartAt";
            colSchoolTermStartAt.Name = "colSchoolTermStartAt";
            colSchoolTermStartAt.OptionsColumn.ReadOnly = true;
            colSchoolTermStartAt.Visible = true;
            colSchoolTermStartAt.VisibleIndex = 1;
            colSchoolTermStartAt.Width = 80;
            // 
            // colSchoolTermEndAt
            // 
            colSchoolTermEndAt.Caption = "Fecha final";
            colSchoolTermEndAt.FieldName = "EndAt";
            colSchoolTermEndAt.Name = "colSchoolTermEndAt";
            colSchoolTermEndAt.OptionsColumn.ReadOnly = true;
            colSchoolTermEndAt.Visible = true;
            colSchoolTermEndAt.VisibleIndex = 2;
            colSchoolTermEndAt.Width = 80;
            // 
            // cmbEducationLevel
            // 
            cmbEducationLevel.Location = new System.Drawing.Point(16, 80);
            cmbEducationLevel.Name = "cmbEducationLevel";
            cmbEducationLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbEducationLevel.Properties.NullText = "";
            cmbEducationLevel.Properties.PopupSizeable = false;
            cmbEducationLevel.Size = new System.Drawing.Size(309, 20);
            cmbEducationLevel.StyleController = lcMain;
            cmbEducationLevel.TabIndex = 5;
            cmbEducationLevel.EditValueChanged += control_EditValueChanged;
            // 
            // cmbFeeConcept
            // 
            cmbFeeConcept.Location = new System.Drawing.Point(16, 128);
            cmbFeeConcept.Name = "cmbFeeConcept";
            cmbFeeConcept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbFeeConcept.Properties.NullText = "";
            cmbFeeConcept.Properties.PopupSizeable = false;
            cmbFeeConcept.Size = new System.Drawing.Size(309, 20);
            cmbFeeConcept.StyleController = lcMain;
            cmbFeeConcept.TabIndex = 6;
            cmbFeeConcept.EditValueChanged += control_EditValueChanged;
            // 
            // teTotalAmount
            // 
            teTotalAmount.Location = new System.Drawing.Point(16, 176);
            teTotalAmount.Margin = new Padding(4, 4, 4, 4);
            teTotalAmount.Name = "teTotalAmount";
            teTotalAmount.Properties.MaxLength = 13;
            teTotalAmount.Size = new System.Drawing.Size(309, 20);
            teTotalAmount.StyleController = lcMain;
            teTotalAmount.TabIndex = 7;
            teTotalAmount.EditValueChanged += control_EditValueChanged;
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new System.Drawing.Point(92, 240);
            btnSave.Margin = new Padding(4, 4, 4, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(81, 22);
            btnSave.StyleController = lcMain;
            btnSave.TabIndex = 8;
            btnSave.Text = "Guardar";
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Location = new System.Drawing.Point(200, 240);
            btnClose.Margin = new Padding(4, 4, 4, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(61, 22);
            btnClose.StyleController = lcMain;
            btnClose.TabIndex = 9;
            btnClose.Text = "Cerrar";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, emptySpaceItem1, emptySpaceItem3, layoutControlItem5, emptySpaceItem4, layoutControlItem6, emptySpaceItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(341, 278);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cmbSchoolTerm;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem1.Size = new System.Drawing.Size(321, 48);
            layoutControlItem1.Text = "Ciclo escolar";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cmbEducationLevel;
            layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem2.Size = new System.Drawing.Size(321, 48);
            layoutControlItem2.Text = "Nivel educativo";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cmbFeeConcept;
            layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem3.Size = new System.Drawing.Size(321, 48);
            layoutControlItem3.Text = "Concepto";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = teTotalAmount;
            layoutControlItem4.Location = new System.Drawing.Point(0, 144);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem4.Size = new System.Drawing.Size(321, 48);
            layoutControlItem4.Text = "Precio";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(88, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 192);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(321, 32);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 224);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(76, 34);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnSave;
            layoutControlItem5.Location = new System.Drawing.Point(76, 224);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem5.Size = new System.Drawing.Size(93, 34);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(169, 224);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(15, 34);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnClose;
            layoutControlItem6.Location = new System.Drawing.Point(184, 224);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem6.Size = new System.Drawing.Size(73, 34);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(257, 224);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(64, 34);
            // 
            // ucFeePrice
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(lcMain);
            Margin = new Padding(4, 4, 4, 4);
            Name = "ucFeePrice";
            Size = new System.Drawing.Size(341, 278);
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFeeConcept.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTotalAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
