namespace Pridetro.WinForms.Payments
{
    partial class frmAddPayment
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
            cmbStudent = new DevExpress.XtraEditors.SearchLookUpEdit();
            gvStudents = new DevExpress.XtraGrid.Views.Grid.GridView();
            colStudentEnrollmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentEducationLevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbSchoolTerm = new DevExpress.XtraEditors.SearchLookUpEdit();
            gvSchoolTerms = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSchoolTermName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
            clbInvoices = new DevExpress.XtraEditors.CheckedListBoxControl();
            cmbPaymentMethod = new DevExpress.XtraEditors.LookUpEdit();
            dePaymentDate = new DevExpress.XtraEditors.DateEdit();
            teDiscount = new DevExpress.XtraEditors.TextEdit();
            teAuthorizationNumber = new DevExpress.XtraEditors.TextEdit();
            teAccountNumber = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciStudent = new DevExpress.XtraLayout.LayoutControlItem();
            lciSchoolTerm = new DevExpress.XtraLayout.LayoutControlItem();
            lciInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            lciPaymentMethod = new DevExpress.XtraLayout.LayoutControlItem();
            lciPaymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            lciDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            lciAuthorizationNumber = new DevExpress.XtraLayout.LayoutControlItem();
            lciAccountNumber = new DevExpress.XtraLayout.LayoutControlItem();
            lciSave = new DevExpress.XtraLayout.LayoutControlItem();
            lciClose = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbStudent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvStudents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbPaymentMethod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dePaymentDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dePaymentDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDiscount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teAuthorizationNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teAccountNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciStudent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSchoolTerm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPaymentMethod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPaymentDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAuthorizationNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAccountNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.AllowCustomization = false;
            lcMain.Controls.Add(cmbStudent);
            lcMain.Controls.Add(cmbSchoolTerm);
            lcMain.Controls.Add(clbInvoices);
            lcMain.Controls.Add(cmbPaymentMethod);
            lcMain.Controls.Add(dePaymentDate);
            lcMain.Controls.Add(teDiscount);
            lcMain.Controls.Add(teAuthorizationNumber);
            lcMain.Controls.Add(teAccountNumber);
            lcMain.Controls.Add(btnSave);
            lcMain.Controls.Add(btnClose);
            lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(520, 426);
            lcMain.TabIndex = 0;
            lcMain.Text = "layoutControl1";
            // 
            // cmbStudent
            // 
            cmbStudent.Location = new System.Drawing.Point(15, 31);
            cmbStudent.Name = "cmbStudent";
            cmbStudent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbStudent.Properties.NullText = "";
            cmbStudent.Properties.PopupView = gvStudents;
            cmbStudent.Size = new System.Drawing.Size(490, 20);
            cmbStudent.StyleController = lcMain;
            cmbStudent.TabIndex = 1;
            cmbStudent.EditValueChanged += cmbStudent_EditValueChanged;
            // 
            // gvStudents
            // 
            gvStudents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colStudentEnrollmentNumber, colStudentFullName, colStudentEducationLevelName, colStudentGrade, colStudentGroup });
            gvStudents.DetailHeight = 355;
            gvStudents.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvStudents.Name = "gvStudents";
            gvStudents.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvStudents.OptionsView.ShowGroupPanel = false;
            // 
            // colStudentEnrollmentNumber
            // 
            colStudentEnrollmentNumber.Caption = "Matrícula";
            colStudentEnrollmentNumber.FieldName = "EnrollmentNumber";
            colStudentEnrollmentNumber.MinWidth = 21;
            colStudentEnrollmentNumber.Name = "colStudentEnrollmentNumber";
            colStudentEnrollmentNumber.OptionsColumn.ReadOnly = true;
            colStudentEnrollmentNumber.Visible = true;
            colStudentEnrollmentNumber.VisibleIndex = 0;
            colStudentEnrollmentNumber.Width = 90;
            // 
            // colStudentFullName
            // 
            colStudentFullName.Caption = "Alumno";
            colStudentFullName.FieldName = "FullName";
            colStudentFullName.MinWidth = 21;
            colStudentFullName.Name = "colStudentFullName";
            colStudentFullName.OptionsColumn.ReadOnly = true;
            colStudentFullName.Visible = true;
            colStudentFullName.VisibleIndex = 1;
            colStudentFullName.Width = 180;
            // 
            // colStudentEducationLevelName
            // 
            colStudentEducationLevelName.Caption = "Nivel";
            colStudentEducationLevelName.FieldName = "EducationLevel.Name";
            colStudentEducationLevelName.MinWidth = 21;
            colStudentEducationLevelName.Name = "colStudentEducationLevelName";
            colStudentEducationLevelName.OptionsColumn.ReadOnly = true;
            colStudentEducationLevelName.Visible = true;
            colStudentEducationLevelName.VisibleIndex = 2;
            colStudentEducationLevelName.Width = 90;
            // 
            // colStudentGrade
            // 
            colStudentGrade.Caption = "Grado";
            colStudentGrade.FieldName = "Grade";
            colStudentGrade.MinWidth = 21;
            colStudentGrade.Name = "colStudentGrade";
            colStudentGrade.OptionsColumn.ReadOnly = true;
            colStudentGrade.Visible = true;
            colStudentGrade.VisibleIndex = 3;
            colStudentGrade.Width = 50;
            // 
            // colStudentGroup
            // 
            colStudentGroup.Caption = "Grupo";
            colStudentGroup.FieldName = "Group";
            colStudentGroup.MinWidth = 21;
            colStudentGroup.Name = "colStudentGroup";
            colStudentGroup.OptionsColumn.ReadOnly = true;
            colStudentGroup.Visible = true;
            colStudentGroup.VisibleIndex = 4;
            colStudentGroup.Width = 50;
            // 
            // cmbSchoolTerm
            // 
            cmbSchoolTerm.Location = new System.Drawing.Point(15, 77);
            cmbSchoolTerm.Name = "cmbSchoolTerm";
            cmbSchoolTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSchoolTerm.Properties.NullText = "";
            cmbSchoolTerm.Properties.PopupView = gvSchoolTerms;
            cmbSchoolTerm.Size = new System.Drawing.Size(490, 20);
            cmbSchoolTerm.StyleController = lcMain;
            cmbSchoolTerm.TabIndex = 2;
            cmbSchoolTerm.EditValueChanged += cmbSchoolTerm_EditValueChanged;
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
            // clbInvoices
            // 
            clbInvoices.CheckOnClick = true;
            clbInvoices.Location = new System.Drawing.Point(15, 123);
            clbInvoices.Name = "clbInvoices";
            clbInvoices.Size = new System.Drawing.Size(490, 144);
            clbInvoices.StyleController = lcMain;
            clbInvoices.TabIndex = 3;
            // 
            // cmbPaymentMethod
            // 
            cmbPaymentMethod.Location = new System.Drawing.Point(15, 293);
            cmbPaymentMethod.Name = "cmbPaymentMethod";
            cmbPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbPaymentMethod.Properties.NullText = "";
            cmbPaymentMethod.Properties.PopupSizeable = false;
            cmbPaymentMethod.Size = new System.Drawing.Size(240, 20);
            cmbPaymentMethod.StyleController = lcMain;
            cmbPaymentMethod.TabIndex = 4;
            // 
            // dePaymentDate
            // 
            dePaymentDate.EditValue = null;
            dePaymentDate.Location = new System.Drawing.Point(265, 293);
            dePaymentDate.Name = "dePaymentDate";
            dePaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dePaymentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dePaymentDate.Size = new System.Drawing.Size(240, 20);
            dePaymentDate.StyleController = lcMain;
            dePaymentDate.TabIndex = 5;
            // 
            // teDiscount
            // 
            teDiscount.EditValue = "0";
            teDiscount.Location = new System.Drawing.Point(15, 339);
            teDiscount.Name = "teDiscount";
            teDiscount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            teDiscount.Properties.MaskSettings.Set("mask", "\\d{1,3}(\\.\\d{1,2})?");
            teDiscount.Properties.MaxLength = 6;
            teDiscount.Size = new System.Drawing.Size(156, 20);
            teDiscount.StyleController = lcMain;
            teDiscount.TabIndex = 6;
            // 
            // teAuthorizationNumber
            // 
            teAuthorizationNumber.Location = new System.Drawing.Point(181, 339);
            teAuthorizationNumber.Name = "teAuthorizationNumber";
            teAuthorizationNumber.Properties.MaxLength = 50;
            teAuthorizationNumber.Size = new System.Drawing.Size(157, 20);
            teAuthorizationNumber.StyleController = lcMain;
            teAuthorizationNumber.TabIndex = 7;
            // 
            // teAccountNumber
            // 
            teAccountNumber.Location = new System.Drawing.Point(348, 339);
            teAccountNumber.Name = "teAccountNumber";
            teAccountNumber.Properties.MaxLength = 50;
            teAccountNumber.Size = new System.Drawing.Size(157, 20);
            teAccountNumber.StyleController = lcMain;
            teAccountNumber.TabIndex = 8;
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new System.Drawing.Point(165, 389);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 22);
            btnSave.StyleController = lcMain;
            btnSave.TabIndex = 9;
            btnSave.Text = "Guardar";
            btnSave.Click += btnSave_Click;
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Location = new System.Drawing.Point(275, 389);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(80, 22);
            btnClose.StyleController = lcMain;
            btnClose.TabIndex = 10;
            btnClose.Text = "Cerrar";
            btnClose.Click += btnClose_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciStudent, lciSchoolTerm, lciInvoices, lciPaymentMethod, lciPaymentDate, lciDiscount, lciAuthorizationNumber, lciAccountNumber, emptySpaceItem1, emptySpaceItem2, lciSave, emptySpaceItem3, lciClose, emptySpaceItem4 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(520, 426);
            Root.TextVisible = false;
            // 
            // lciStudent
            // 
            lciStudent.Control = cmbStudent;
            lciStudent.Location = new System.Drawing.Point(0, 0);
            lciStudent.Name = "lciStudent";
            lciStudent.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciStudent.Size = new System.Drawing.Size(500, 46);
            lciStudent.Text = "Alumno";
            lciStudent.TextLocation = DevExpress.Utils.Locations.Top;
            lciStudent.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciSchoolTerm
            // 
            lciSchoolTerm.Control = cmbSchoolTerm;
            lciSchoolTerm.Location = new System.Drawing.Point(0, 46);
            lciSchoolTerm.Name = "lciSchoolTerm";
            lciSchoolTerm.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciSchoolTerm.Size = new System.Drawing.Size(500, 46);
            lciSchoolTerm.Text = "Ciclo escolar";
            lciSchoolTerm.TextLocation = DevExpress.Utils.Locations.Top;
            lciSchoolTerm.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciInvoices
            // 
            lciInvoices.Control = clbInvoices;
            lciInvoices.Location = new System.Drawing.Point(0, 92);
            lciInvoices.Name = "lciInvoices";
            lciInvoices.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciInvoices.Size = new System.Drawing.Size(500, 170);
            lciInvoices.Text = "Cargos pendientes";
            lciInvoices.TextLocation = DevExpress.Utils.Locations.Top;
            lciInvoices.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciPaymentMethod
            // 
            lciPaymentMethod.Control = cmbPaymentMethod;
            lciPaymentMethod.Location = new System.Drawing.Point(0, 262);
            lciPaymentMethod.Name = "lciPaymentMethod";
            lciPaymentMethod.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciPaymentMethod.Size = new System.Drawing.Size(250, 46);
            lciPaymentMethod.Text = "Forma de pago";
            lciPaymentMethod.TextLocation = DevExpress.Utils.Locations.Top;
            lciPaymentMethod.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciPaymentDate
            // 
            lciPaymentDate.Control = dePaymentDate;
            lciPaymentDate.Location = new System.Drawing.Point(250, 262);
            lciPaymentDate.Name = "lciPaymentDate";
            lciPaymentDate.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciPaymentDate.Size = new System.Drawing.Size(250, 46);
            lciPaymentDate.Text = "Fecha de pago";
            lciPaymentDate.TextLocation = DevExpress.Utils.Locations.Top;
            lciPaymentDate.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciDiscount
            // 
            lciDiscount.Control = teDiscount;
            lciDiscount.Location = new System.Drawing.Point(0, 308);
            lciDiscount.Name = "lciDiscount";
            lciDiscount.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciDiscount.Size = new System.Drawing.Size(166, 46);
            lciDiscount.Text = "Descuento (%)";
            lciDiscount.TextLocation = DevExpress.Utils.Locations.Top;
            lciDiscount.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciAuthorizationNumber
            // 
            lciAuthorizationNumber.Control = teAuthorizationNumber;
            lciAuthorizationNumber.Location = new System.Drawing.Point(166, 308);
            lciAuthorizationNumber.Name = "lciAuthorizationNumber";
            lciAuthorizationNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciAuthorizationNumber.Size = new System.Drawing.Size(167, 46);
            lciAuthorizationNumber.Text = "No. de autorización";
            lciAuthorizationNumber.TextLocation = DevExpress.Utils.Locations.Top;
            lciAuthorizationNumber.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lciAccountNumber
            // 
            lciAccountNumber.Control = teAccountNumber;
            lciAccountNumber.Location = new System.Drawing.Point(333, 308);
            lciAccountNumber.Name = "lciAccountNumber";
            lciAccountNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciAccountNumber.Size = new System.Drawing.Size(167, 46);
            lciAccountNumber.Text = "No. de cuenta";
            lciAccountNumber.TextLocation = DevExpress.Utils.Locations.Top;
            lciAccountNumber.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 354);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(500, 20);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 374);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(150, 32);
            // 
            // lciSave
            // 
            lciSave.Control = btnSave;
            lciSave.Location = new System.Drawing.Point(150, 374);
            lciSave.Name = "lciSave";
            lciSave.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciSave.Size = new System.Drawing.Size(100, 32);
            lciSave.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(250, 374);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(10, 32);
            // 
            // lciClose
            // 
            lciClose.Control = btnClose;
            lciClose.Location = new System.Drawing.Point(260, 374);
            lciClose.Name = "lciClose";
            lciClose.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            lciClose.Size = new System.Drawing.Size(90, 32);
            lciClose.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(350, 374);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(150, 32);
            // 
            // frmAddPayment
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(520, 426);
            Controls.Add(lcMain);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAddPayment";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Registrar pago";
            Load += frmAddPayment_Load;
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbStudent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvStudents).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbPaymentMethod.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dePaymentDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dePaymentDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teDiscount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teAuthorizationNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teAccountNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciStudent).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciSchoolTerm).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPaymentMethod).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPaymentDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciAuthorizationNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciAccountNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbStudent;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStudents;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentEnrollmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentEducationLevelName;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbSchoolTerm;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchoolTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermName;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermStartAt;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermEndAt;
        private DevExpress.XtraEditors.CheckedListBoxControl clbInvoices;
        private DevExpress.XtraEditors.LookUpEdit cmbPaymentMethod;
        private DevExpress.XtraEditors.DateEdit dePaymentDate;
        private DevExpress.XtraEditors.TextEdit teDiscount;
        private DevExpress.XtraEditors.TextEdit teAuthorizationNumber;
        private DevExpress.XtraEditors.TextEdit teAccountNumber;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciStudent;
        private DevExpress.XtraLayout.LayoutControlItem lciSchoolTerm;
        private DevExpress.XtraLayout.LayoutControlItem lciInvoices;
        private DevExpress.XtraLayout.LayoutControlItem lciPaymentMethod;
        private DevExpress.XtraLayout.LayoutControlItem lciPaymentDate;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscount;
        private DevExpress.XtraLayout.LayoutControlItem lciAuthorizationNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciAccountNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciSave;
        private DevExpress.XtraLayout.LayoutControlItem lciClose;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
