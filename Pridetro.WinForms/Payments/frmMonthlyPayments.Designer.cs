namespace Pridetro.WinForms.Payments
{
    partial class frmMonthlyPayments
    {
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
            cmbSchoolTerm = new DevExpress.XtraEditors.SearchLookUpEdit();
            gvSchoolTerms = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSchoolTermName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbEducationLevel = new DevExpress.XtraEditors.LookUpEdit();
            cmbGrade = new DevExpress.XtraEditors.LookUpEdit();
            teGroup = new DevExpress.XtraEditors.TextEdit();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            gcMonthlyPayments = new DevExpress.XtraGrid.GridControl();
            gvMonthlyPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            colStudentFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colScholarshipPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            colEnrollmentPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colMonthName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciSchoolTerm = new DevExpress.XtraLayout.LayoutControlItem();
            lciEducationLevel = new DevExpress.XtraLayout.LayoutControlItem();
            lciGrade = new DevExpress.XtraLayout.LayoutControlItem();
            lciGroup = new DevExpress.XtraLayout.LayoutControlItem();
            lciSearch = new DevExpress.XtraLayout.LayoutControlItem();
            lciMonthlyPayments = new DevExpress.XtraLayout.LayoutControlItem();
            lciClose = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbGrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcMonthlyPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvMonthlyPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSchoolTerm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciEducationLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciGrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMonthlyPayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.AllowCustomization = false;
            lcMain.Controls.Add(cmbSchoolTerm);
            lcMain.Controls.Add(cmbEducationLevel);
            lcMain.Controls.Add(cmbGrade);
            lcMain.Controls.Add(teGroup);
            lcMain.Controls.Add(btnSearch);
            lcMain.Controls.Add(gcMonthlyPayments);
            lcMain.Controls.Add(btnClose);
            lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(860, 546);
            lcMain.TabIndex = 0;
            lcMain.Text = "layoutControl1";
            // 
            // cmbSchoolTerm
            // 
            cmbSchoolTerm.Location = new System.Drawing.Point(15, 31);
            cmbSchoolTerm.Name = "cmbSchoolTerm";
            cmbSchoolTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSchoolTerm.Properties.NullText = "";
            cmbSchoolTerm.Properties.PopupView = gvSchoolTerms;
            cmbSchoolTerm.Size = new System.Drawing.Size(240, 20);
            cmbSchoolTerm.StyleController = lcMain;
            cmbSchoolTerm.TabIndex = 1;
            // 
            // gvSchoolTerms
            // 
            gvSchoolTerms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSchoolTermName, colSchoolTermStartAt, colSchoolTermEndAt });
            gvSchoolTerms.DetailHeight = 355;
            gvSchoolTerms.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvSchoolTerms.Name = "gvSchoolTerms";
            gvSchoolTerms.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvSchoolTerms.OptionsView.ShowGroupPanel = false;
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
            // cmbEducationLevel
            // 
            cmbEducationLevel.Location = new System.Drawing.Point(265, 31);
            cmbEducationLevel.Name = "cmbEducationLevel";
            cmbEducationLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbEducationLevel.Properties.NullText = "";
            cmbEducationLevel.Properties.PopupSizeable = false;
            cmbEducationLevel.Size = new System.Drawing.Size(190, 20);
            cmbEducationLevel.StyleController = lcMain;
            cmbEducationLevel.TabIndex = 2;
            cmbEducationLevel.EditValueChanged += cmbEducationLevel_EditValueChanged;
            // 
            // cmbGrade
            // 
            cmbGrade.Location = new System.Drawing.Point(465, 31);
            cmbGrade.Name = "cmbGrade";
            cmbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbGrade.Properties.NullText = "";
            cmbGrade.Properties.PopupSizeable = false;
            cmbGrade.Size = new System.Drawing.Size(90, 20);
            cmbGrade.StyleController = lcMain;
            cmbGrade.TabIndex = 3;
            // 
            // teGroup
            // 
            teGroup.Location = new System.Drawing.Point(565, 31);
            teGroup.Name = "teGroup";
            teGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            teGroup.Properties.MaxLength = 5;
            teGroup.Size = new System.Drawing.Size(90, 20);
            teGroup.StyleController = lcMain;
            teGroup.TabIndex = 4;
            // 
            // btnSearch
            // 
            btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.Location = new System.Drawing.Point(665, 29);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(90, 22);
            btnSearch.StyleController = lcMain;
            btnSearch.TabIndex = 5;
            btnSearch.Text = "Buscar";
            btnSearch.Click += btnSearch_Click;
            // 
            // gcMonthlyPayments
            // 
            gcMonthlyPayments.Location = new System.Drawing.Point(15, 61);
            gcMonthlyPayments.MainView = gvMonthlyPayments;
            gcMonthlyPayments.Name = "gcMonthlyPayments";
            gcMonthlyPayments.Size = new System.Drawing.Size(830, 438);
            gcMonthlyPayments.TabIndex = 6;
            gcMonthlyPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvMonthlyPayments });
            // 
            // gvMonthlyPayments
            // 
            gvMonthlyPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colStudentFullName, colScholarshipPercentage, colEnrollmentPaymentDate, colMonthName, colPaymentDate });
            gvMonthlyPayments.GridControl = gcMonthlyPayments;
            gvMonthlyPayments.Name = "gvMonthlyPayments";
            gvMonthlyPayments.OptionsBehavior.Editable = false;
            gvMonthlyPayments.OptionsBehavior.ReadOnly = true;
            gvMonthlyPayments.OptionsCustomization.AllowColumnMoving = false;
            gvMonthlyPayments.OptionsCustomization.AllowGroup = false;
            gvMonthlyPayments.OptionsMenu.EnableColumnMenu = false;
            gvMonthlyPayments.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvMonthlyPayments.OptionsView.ShowGroupPanel = false;
            // 
            // colStudentFullName
            // 
            colStudentFullName.Caption = "Alumno";
            colStudentFullName.FieldName = "StudentFullName";
            colStudentFullName.MinWidth = 200;
            colStudentFullName.Name = "colStudentFullName";
            colStudentFullName.Visible = true;
            colStudentFullName.VisibleIndex = 0;
            colStudentFullName.Width = 260;
            // 
            // colScholarshipPercentage
            // 
            colScholarshipPercentage.Caption = "Beca";
            colScholarshipPercentage.DisplayFormat.FormatString = "0.##'%'";
            colScholarshipPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colScholarshipPercentage.FieldName = "ScholarshipPercentage";
            colScholarshipPercentage.MinWidth = 75;
            colScholarshipPercentage.Name = "colScholarshipPercentage";
            colScholarshipPercentage.Visible = true;
            colScholarshipPercentage.VisibleIndex = 1;
            colScholarshipPercentage.Width = 75;
            // 
            // colEnrollmentPaymentDate
            // 
            colEnrollmentPaymentDate.Caption = "Pago de inscripción";
            colEnrollmentPaymentDate.FieldName = "EnrollmentPaymentDate";
            colEnrollmentPaymentDate.MinWidth = 125;
            colEnrollmentPaymentDate.Name = "colEnrollmentPaymentDate";
            colEnrollmentPaymentDate.Visible = true;
            colEnrollmentPaymentDate.VisibleIndex = 2;
            colEnrollmentPaymentDate.Width = 140;
            // 
            // colMonthName
            // 
            colMonthName.Caption = "Mes";
            colMonthName.FieldName = "MonthName";
            colMonthName.MinWidth = 100;
            colMonthName.Name = "colMonthName";
            colMonthName.Visible = true;
            colMonthName.VisibleIndex = 3;
            colMonthName.Width = 120;
            // 
            // colPaymentDate
            // 
            colPaymentDate.Caption = "Fecha de pago";
            colPaymentDate.FieldName = "PaymentDate";
            colPaymentDate.MinWidth = 125;
            colPaymentDate.Name = "colPaymentDate";
            colPaymentDate.Visible = true;
            colPaymentDate.VisibleIndex = 4;
            colPaymentDate.Width = 140;
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Location = new System.Drawing.Point(755, 509);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(90, 22);
            btnClose.StyleController = lcMain;
            btnClose.TabIndex = 7;
            btnClose.Text = "Cerrar";
            btnClose.Click += btnClose_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciSchoolTerm, lciEducationLevel, lciGrade, lciGroup, emptySpaceItem1, lciSearch, emptySpaceItem2, lciMonthlyPayments, emptySpaceItem3, lciClose });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(860, 546);
            Root.TextVisible = false;
            // 
            // lciSchoolTerm
            // 
            lciSchoolTerm.Control = cmbSchoolTerm;
            lciSchoolTerm.Location = new System.Drawing.Point(0, 0);
            lciSchoolTerm.Name = "lciSchoolTerm";
            lciSchoolTerm.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciSchoolTerm.Size = new System.Drawing.Size(250, 46);
            lciSchoolTerm.Text = "Ciclo escolar";
            lciSchoolTerm.TextLocation = DevExpress.Utils.Locations.Top;
            lciSchoolTerm.TextSize = new System.Drawing.Size(59, 13);
            // 
            // lciEducationLevel
            // 
            lciEducationLevel.Control = cmbEducationLevel;
            lciEducationLevel.Location = new System.Drawing.Point(250, 0);
            lciEducationLevel.Name = "lciEducationLevel";
            lciEducationLevel.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciEducationLevel.Size = new System.Drawing.Size(200, 46);
            lciEducationLevel.Text = "Nivel";
            lciEducationLevel.TextLocation = DevExpress.Utils.Locations.Top;
            lciEducationLevel.TextSize = new System.Drawing.Size(59, 13);
            // 
            // lciGrade
            // 
            lciGrade.Control = cmbGrade;
            lciGrade.Location = new System.Drawing.Point(450, 0);
            lciGrade.Name = "lciGrade";
            lciGrade.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciGrade.Size = new System.Drawing.Size(100, 46);
            lciGrade.Text = "Grado";
            lciGrade.TextLocation = DevExpress.Utils.Locations.Top;
            lciGrade.TextSize = new System.Drawing.Size(59, 13);
            // 
            // lciGroup
            // 
            lciGroup.Control = teGroup;
            lciGroup.Location = new System.Drawing.Point(550, 0);
            lciGroup.Name = "lciGroup";
            lciGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciGroup.Size = new System.Drawing.Size(100, 46);
            lciGroup.Text = "Grupo";
            lciGroup.TextLocation = DevExpress.Utils.Locations.Top;
            lciGroup.TextSize = new System.Drawing.Size(59, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(650, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(100, 14);
            // 
            // lciSearch
            // 
            lciSearch.Control = btnSearch;
            lciSearch.Location = new System.Drawing.Point(650, 14);
            lciSearch.Name = "lciSearch";
            lciSearch.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciSearch.Size = new System.Drawing.Size(100, 32);
            lciSearch.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(750, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(90, 46);
            // 
            // lciMonthlyPayments
            // 
            lciMonthlyPayments.Control = gcMonthlyPayments;
            lciMonthlyPayments.Location = new System.Drawing.Point(0, 46);
            lciMonthlyPayments.Name = "lciMonthlyPayments";
            lciMonthlyPayments.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciMonthlyPayments.Size = new System.Drawing.Size(840, 448);
            lciMonthlyPayments.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 494);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(740, 32);
            // 
            // lciClose
            // 
            lciClose.Control = btnClose;
            lciClose.Location = new System.Drawing.Point(740, 494);
            lciClose.Name = "lciClose";
            lciClose.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciClose.Size = new System.Drawing.Size(100, 32);
            lciClose.TextVisible = false;
            // 
            // frmMonthlyPayments
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(860, 546);
            Controls.Add(lcMain);
            MinimizeBox = false;
            Name = "frmMonthlyPayments";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Pagos por mes";
            Load += frmMonthlyPayments_Load;
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbGrade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcMonthlyPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvMonthlyPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciSchoolTerm).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciEducationLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciGrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciMonthlyPayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbSchoolTerm;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchoolTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermName;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermStartAt;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermEndAt;
        private DevExpress.XtraEditors.LookUpEdit cmbEducationLevel;
        private DevExpress.XtraEditors.LookUpEdit cmbGrade;
        private DevExpress.XtraEditors.TextEdit teGroup;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gcMonthlyPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMonthlyPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colScholarshipPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colEnrollmentPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMonthName;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciSchoolTerm;
        private DevExpress.XtraLayout.LayoutControlItem lciEducationLevel;
        private DevExpress.XtraLayout.LayoutControlItem lciGrade;
        private DevExpress.XtraLayout.LayoutControlItem lciGroup;
        private DevExpress.XtraLayout.LayoutControlItem lciSearch;
        private DevExpress.XtraLayout.LayoutControlItem lciMonthlyPayments;
        private DevExpress.XtraLayout.LayoutControlItem lciClose;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
