namespace Pridetro.WinForms.Students
{
    partial class frmStudents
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lcMain = new DevExpress.XtraLayout.LayoutControl();
            ucActionToolbar = new Pridetro.WinForms.Shared.ucActionToolbar();
            gcStudents = new DevExpress.XtraGrid.GridControl();
            vsmsStudents = new DevExpress.Data.VirtualServerModeSource(components);
            gvStudents = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colEnrollmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            colGuardiansFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEducationLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            colGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurp = new DevExpress.XtraGrid.Columns.GridColumn();
            colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colBankReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colComments = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colUpdatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            popupMenuReports = new DevExpress.XtraBars.PopupMenu(components);
            itemStudentAttendance = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcStudents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)vsmsStudents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvStudents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuReports).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.Controls.Add(ucActionToolbar);
            lcMain.Controls.Add(gcStudents);
            lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Margin = new System.Windows.Forms.Padding(4);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 161, 907, 663);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(1025, 646);
            lcMain.TabIndex = 1;
            lcMain.Text = "layoutControl1";
            // 
            // ucActionToolbar
            // 
            ucActionToolbar.Location = new System.Drawing.Point(12, 12);
            ucActionToolbar.Margin = new System.Windows.Forms.Padding(5);
            ucActionToolbar.MaximumSize = new System.Drawing.Size(745, 71);
            ucActionToolbar.MinimumSize = new System.Drawing.Size(745, 71);
            ucActionToolbar.Name = "ucActionToolbar";
            ucActionToolbar.Size = new System.Drawing.Size(745, 71);
            ucActionToolbar.TabIndex = 8;
            // 
            // gcStudents
            // 
            gcStudents.DataSource = vsmsStudents;
            gcStudents.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gcStudents.Location = new System.Drawing.Point(12, 87);
            gcStudents.MainView = gvStudents;
            gcStudents.Margin = new System.Windows.Forms.Padding(6);
            gcStudents.Name = "gcStudents";
            gcStudents.Size = new System.Drawing.Size(1001, 547);
            gcStudents.TabIndex = 5;
            gcStudents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvStudents });
            // 
            // vsmsStudents
            // 
            vsmsStudents.RowType = typeof(Pridetro.Domain.Entities.Student);
            vsmsStudents.ConfigurationChanged += vsmsStudents_ConfigurationChanged;
            vsmsStudents.MoreRows += vsmsStudents_MoreRows;
            // 
            // gvStudents
            // 
            gvStudents.AutoFillColumn = colFirstName;
            gvStudents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colEnrollmentNumber, colFirstName, colLastName, colGuardiansFullName, colEducationLevel, colGrade, colGroup, colCurp, colPhone, colEmail, colStatusDescription, colBirthDate, colBankReference, colComments, colCreatedAt, colUpdatedAt });
            gvStudents.DetailHeight = 437;
            gvStudents.GridControl = gcStudents;
            gvStudents.Name = "gvStudents";
            gvStudents.OptionsBehavior.Editable = false;
            gvStudents.OptionsBehavior.ReadOnly = true;
            gvStudents.OptionsCustomization.AllowColumnMoving = false;
            gvStudents.OptionsCustomization.AllowFilter = false;
            gvStudents.OptionsCustomization.AllowGroup = false;
            gvStudents.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            gvStudents.OptionsCustomization.AllowQuickHideColumns = false;
            gvStudents.OptionsCustomization.AllowRowSizing = true;
            gvStudents.OptionsDetail.EnableMasterViewMode = false;
            gvStudents.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.Nothing;
            gvStudents.OptionsEditForm.PopupEditFormWidth = 1000;
            gvStudents.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            gvStudents.OptionsFind.AllowFindPanel = false;
            gvStudents.OptionsFind.FindDelay = 10000;
            gvStudents.OptionsMenu.EnableColumnMenu = false;
            gvStudents.OptionsMenu.EnableGroupPanelMenu = false;
            gvStudents.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvStudents.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            gvStudents.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvStudents.OptionsView.ShowAutoFilterRow = true;
            gvStudents.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvStudents.OptionsView.ShowGroupPanel = false;
            gvStudents.KeyDown += gvStudents_KeyDown;
            // 
            // colFirstName
            // 
            colFirstName.Caption = "Nombre";
            colFirstName.FieldName = "FirstName";
            colFirstName.MinWidth = 87;
            colFirstName.Name = "colFirstName";
            colFirstName.Visible = true;
            colFirstName.VisibleIndex = 2;
            colFirstName.Width = 87;
            // 
            // colId
            // 
            colId.Caption = "#";
            colId.FieldName = "Id";
            colId.MinWidth = 25;
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 25;
            // 
            // colEnrollmentNumber
            // 
            colEnrollmentNumber.Caption = "Matrícula";
            colEnrollmentNumber.FieldName = "EnrollmentNumber";
            colEnrollmentNumber.MinWidth = 87;
            colEnrollmentNumber.Name = "colEnrollmentNumber";
            colEnrollmentNumber.Visible = true;
            colEnrollmentNumber.VisibleIndex = 1;
            colEnrollmentNumber.Width = 87;
            // 
            // colLastName
            // 
            colLastName.Caption = "Apellidos";
            colLastName.FieldName = "LastName";
            colLastName.MinWidth = 87;
            colLastName.Name = "colLastName";
            colLastName.Visible = true;
            colLastName.VisibleIndex = 3;
            colLastName.Width = 87;
            // 
            // colGuardiansFullName
            // 
            colGuardiansFullName.Caption = "Tutores";
            colGuardiansFullName.FieldName = "GuardiansFullName";
            colGuardiansFullName.MinWidth = 120;
            colGuardiansFullName.Name = "colGuardiansFullName";
            colGuardiansFullName.Visible = true;
            colGuardiansFullName.VisibleIndex = 4;
            colGuardiansFullName.Width = 120;
            // 
            // colEducationLevel
            // 
            colEducationLevel.Caption = "Nivel educativo";
            colEducationLevel.FieldName = "EducationLevel.Name";
            colEducationLevel.MinWidth = 87;
            colEducationLevel.Name = "colEducationLevel";
            colEducationLevel.Visible = true;
            colEducationLevel.VisibleIndex = 5;
            colEducationLevel.Width = 87;
            // 
            // colGrade
            // 
            colGrade.Caption = "Grado actual";
            colGrade.FieldName = "Grade";
            colGrade.MinWidth = 62;
            colGrade.Name = "colGrade";
            colGrade.Visible = true;
            colGrade.VisibleIndex = 6;
            colGrade.Width = 62;
            // 
            // colGroup
            // 
            colGroup.Caption = "Grupo actual";
            colGroup.FieldName = "Group";
            colGroup.MinWidth = 62;
            colGroup.Name = "colGroup";
            colGroup.Visible = true;
            colGroup.VisibleIndex = 7;
            colGroup.Width = 62;
            // 
            // colCurp
            // 
            colCurp.Caption = "CURP";
            colCurp.FieldName = "Curp";
            colCurp.MinWidth = 87;
            colCurp.Name = "colCurp";
            colCurp.Visible = true;
            colCurp.VisibleIndex = 8;
            colCurp.Width = 87;
            // 
            // colPhone
            // 
            colPhone.Caption = "Teléfono";
            colPhone.FieldName = "Phone";
            colPhone.MinWidth = 81;
            colPhone.Name = "colPhone";
            colPhone.Visible = true;
            colPhone.VisibleIndex = 9;
            colPhone.Width = 81;
            // 
            // colEmail
            // 
            colEmail.Caption = "Correo electrónico";
            colEmail.FieldName = "Email";
            colEmail.MinWidth = 94;
            colEmail.Name = "colEmail";
            colEmail.Visible = true;
            colEmail.VisibleIndex = 10;
            colEmail.Width = 94;
            // 
            // colStatusDescription
            // 
            colStatusDescription.Caption = "Estado";
            colStatusDescription.FieldName = "StatusDescription";
            colStatusDescription.MinWidth = 62;
            colStatusDescription.Name = "colStatusDescription";
            colStatusDescription.Visible = true;
            colStatusDescription.VisibleIndex = 11;
            colStatusDescription.Width = 62;
            // 
            // colBirthDate
            // 
            colBirthDate.Caption = "Fecha de nacimiento";
            colBirthDate.FieldName = "BirthDate";
            colBirthDate.MinWidth = 87;
            colBirthDate.Name = "colBirthDate";
            colBirthDate.Visible = true;
            colBirthDate.VisibleIndex = 12;
            colBirthDate.Width = 87;
            // 
            // colBankReference
            // 
            colBankReference.Caption = "Referencia bancaria";
            colBankReference.FieldName = "BankReference";
            colBankReference.MinWidth = 87;
            colBankReference.Name = "colBankReference";
            colBankReference.Visible = true;
            colBankReference.VisibleIndex = 13;
            colBankReference.Width = 87;
            // 
            // colComments
            // 
            colComments.Caption = "Comentarios";
            colComments.FieldName = "Comments";
            colComments.MinWidth = 150;
            colComments.Name = "colComments";
            colComments.Visible = true;
            colComments.VisibleIndex = 14;
            colComments.Width = 150;
            // 
            // colCreatedAt
            // 
            colCreatedAt.Caption = "Fecha de creación";
            colCreatedAt.FieldName = "CreatedAt";
            colCreatedAt.MinWidth = 75;
            colCreatedAt.Name = "colCreatedAt";
            colCreatedAt.Visible = true;
            colCreatedAt.VisibleIndex = 15;
            // 
            // colUpdatedAt
            // 
            colUpdatedAt.Caption = "Fecha de última actualización";
            colUpdatedAt.FieldName = "UpdatedAt";
            colUpdatedAt.MinWidth = 75;
            colUpdatedAt.Name = "colUpdatedAt";
            colUpdatedAt.Visible = true;
            colUpdatedAt.VisibleIndex = 16;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem5, emptySpaceItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1025, 646);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcStudents;
            layoutControlItem2.Location = new System.Drawing.Point(0, 75);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1005, 551);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = ucActionToolbar;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(749, 75);
            layoutControlItem5.MinSize = new System.Drawing.Size(749, 75);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(749, 75);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(749, 0);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 75);
            emptySpaceItem2.MinSize = new System.Drawing.Size(19, 75);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(256, 75);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // popupMenuReports
            // 
            popupMenuReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(itemStudentAttendance) });
            popupMenuReports.Manager = barManager1;
            popupMenuReports.Name = "popupMenuReports";
            // 
            // itemStudentAttendance
            // 
            itemStudentAttendance.Caption = "Lista de asistencia";
            itemStudentAttendance.Id = 0;
            itemStudentAttendance.Name = "itemStudentAttendance";
            itemStudentAttendance.ItemClick += itemStudentAttendance_ItemClick;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { itemStudentAttendance });
            barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            barDockControlTop.Size = new System.Drawing.Size(1025, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 646);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            barDockControlBottom.Size = new System.Drawing.Size(1025, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            barDockControlLeft.Size = new System.Drawing.Size(0, 646);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1025, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            barDockControlRight.Size = new System.Drawing.Size(0, 646);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(0, 82);
            layoutControlItem4.MinSize = new System.Drawing.Size(5, 82);
            layoutControlItem4.Name = "layoutControlItem3";
            layoutControlItem4.Size = new System.Drawing.Size(777, 82);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextVisible = false;
            // 
            // frmStudents
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(lcMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmStudents";
            Size = new System.Drawing.Size(1025, 646);
            Load += frmStudents_Load;
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcStudents).EndInit();
            ((System.ComponentModel.ISupportInitialize)vsmsStudents).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvStudents).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuReports).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraGrid.GridControl gcStudents;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStudents;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Data.VirtualServerModeSource vsmsStudents;
        private DevExpress.XtraGrid.Columns.GridColumn colBankReference;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthDate;
        private DevExpress.XtraGrid.Columns.GridColumn colComments;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCurp;
        private DevExpress.XtraGrid.Columns.GridColumn colEducationLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colEnrollmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedAt;
        private DevExpress.XtraBars.PopupMenu popupMenuReports;
        private DevExpress.XtraBars.BarButtonItem itemStudentAttendance;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Pridetro.WinForms.Shared.ucActionToolbar ucActionToolbar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colGuardiansFullName;
    }
}
