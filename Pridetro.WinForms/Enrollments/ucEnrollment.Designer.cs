using System.Windows.Forms;

namespace Pridetro.WinForms.Enrollments
{
    partial class ucEnrollment
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SearchLookUpEdit slueStudent;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStudents;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentEnrollmentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentEducationLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentGroup;
        private DevExpress.XtraEditors.SearchLookUpEdit cmbSchoolTerm;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchoolTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermName;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermStartAt;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolTermEndAt;
        private DevExpress.XtraEditors.LookUpEdit cmbEducationLevel;
        private DevExpress.XtraEditors.LookUpEdit cmbGrade;
        private DevExpress.XtraEditors.TextEdit teGroup;
        private DevExpress.XtraEditors.DateEdit deEnrollmentDate;
        private DevExpress.XtraEditors.LabelControl lblEnrollmentFee;
        private DevExpress.XtraEditors.LabelControl lblTuitionFee;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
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
            slueStudent = new DevExpress.XtraEditors.SearchLookUpEdit();
            gvStudents = new DevExpress.XtraGrid.Views.Grid.GridView();
            colStudentEnrollmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentEducationLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            colStudentGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbSchoolTerm = new DevExpress.XtraEditors.SearchLookUpEdit();
            gvSchoolTerms = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSchoolTermName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermStartAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colSchoolTermEndAt = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbEducationLevel = new DevExpress.XtraEditors.LookUpEdit();
            cmbGrade = new DevExpress.XtraEditors.LookUpEdit();
            teGroup = new DevExpress.XtraEditors.TextEdit();
            deEnrollmentDate = new DevExpress.XtraEditors.DateEdit();
            lblEnrollmentFee = new DevExpress.XtraEditors.LabelControl();
            lblTuitionFee = new DevExpress.XtraEditors.LabelControl();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)slueStudent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvStudents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbGrade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEnrollmentDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.AllowCustomization = false;
            lcMain.Controls.Add(slueStudent);
            lcMain.Controls.Add(cmbSchoolTerm);
            lcMain.Controls.Add(cmbEducationLevel);
            lcMain.Controls.Add(cmbGrade);
            lcMain.Controls.Add(teGroup);
            lcMain.Controls.Add(deEnrollmentDate);
            lcMain.Controls.Add(lblEnrollmentFee);
            lcMain.Controls.Add(lblTuitionFee);
            lcMain.Controls.Add(btnSave);
            lcMain.Controls.Add(btnClose);
            lcMain.Dock = DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Margin = new Padding(4, 4, 4, 4);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(463, 373);
            lcMain.TabIndex = 0;
            lcMain.Text = "layoutControl1";
            // 
            // slueStudent
            // 
            slueStudent.Location = new System.Drawing.Point(140, 15);
            slueStudent.Name = "slueStudent";
            slueStudent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            slueStudent.Properties.DisplayMember = "GeneralInfo";
            slueStudent.Properties.NullText = "";
            slueStudent.Properties.PopupView = gvStudents;
            slueStudent.Properties.ValueMember = "Id";
            slueStudent.Size = new System.Drawing.Size(308, 20);
            slueStudent.StyleController = lcMain;
            slueStudent.TabIndex = 4;
            slueStudent.EditValueChanged += control_EditValueChanged;
            // 
            // gvStudents
            // 
            gvStudents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colStudentEnrollmentNumber, colStudentFullName, colStudentEducationLevel, colStudentGrade, colStudentGroup });
            gvStudents.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvStudents.Name = "gvStudents";
            gvStudents.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvStudents.OptionsView.ShowGroupPanel = false;
            // 
            // colStudentEnrollmentNumber
            // 
            colStudentEnrollmentNumber.Caption = "Matrícula";
            colStudentEnrollmentNumber.FieldName = "EnrollmentNumber";
            colStudentEnrollmentNumber.Name = "colStudentEnrollmentNumber";
            colStudentEnrollmentNumber.OptionsColumn.ReadOnly = true;
            colStudentEnrollmentNumber.Visible = true;
            colStudentEnrollmentNumber.VisibleIndex = 0;
            colStudentEnrollmentNumber.Width = 80;
            // 
            // colStudentFullName
            // 
            colStudentFullName.Caption = "Nombre";
            colStudentFullName.FieldName = "FullName";
            colStudentFullName.Name = "colStudentFullName";
            colStudentFullName.OptionsColumn.ReadOnly = true;
            colStudentFullName.Visible = true;
            colStudentFullName.VisibleIndex = 1;
            colStudentFullName.Width = 160;
            // 
            // colStudentEducationLevel
            // 
            colStudentEducationLevel.Caption = "Nivel";
            colStudentEducationLevel.FieldName = "EducationLevel.Name";
            colStudentEducationLevel.Name = "colStudentEducationLevel";
            colStudentEducationLevel.OptionsColumn.ReadOnly = true;
            colStudentEducationLevel.Visible = true;
            colStudentEducationLevel.VisibleIndex = 2;
            colStudentEducationLevel.Width = 80;
            // 
            // colStudentGrade
            // 
            colStudentGrade.Caption = "Grado";
            colStudentGrade.FieldName = "Grade";
            colStudentGrade.Name = "colStudentGrade";
            colStudentGrade.OptionsColumn.ReadOnly = true;
            colStudentGrade.Visible = true;
            colStudentGrade.VisibleIndex = 3;
            colStudentGrade.Width = 45;
            // 
            // colStudentGroup
            // 
            colStudentGroup.Caption = "Grupo";
            colStudentGroup.FieldName = "Group";
            colStudentGroup.Name = "colStudentGroup";
            colStudentGroup.OptionsColumn.ReadOnly = true;
            colStudentGroup.Visible = true;
            colStudentGroup.VisibleIndex = 4;
            colStudentGroup.Width = 45;
            // 
            // cmbSchoolTerm
            // 
            cmbSchoolTerm.Location = new System.Drawing.Point(140, 49);
            cmbSchoolTerm.Name = "cmbSchoolTerm";
            cmbSchoolTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSchoolTerm.Properties.NullText = "";
            cmbSchoolTerm.Properties.PopupView = gvSchoolTerms;
            cmbSchoolTerm.Size = new System.Drawing.Size(308, 20);
            cmbSchoolTerm.StyleController = lcMain;
            cmbSchoolTerm.TabIndex = 5;
            cmbSchoolTerm.EditValueChanged += control_EditValueChanged;
            cmbSchoolTerm.EditValueChanged += cmbSchoolTerm_EditValueChanged;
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
            cmbEducationLevel.Location = new System.Drawing.Point(140, 83);
            cmbEducationLevel.Name = "cmbEducationLevel";
            cmbEducationLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbEducationLevel.Properties.NullText = "";
            cmbEducationLevel.Properties.PopupSizeable = false;
            cmbEducationLevel.Size = new System.Drawing.Size(308, 20);
            cmbEducationLevel.StyleController = lcMain;
            cmbEducationLevel.TabIndex = 6;
            cmbEducationLevel.EditValueChanged += control_EditValueChanged;
            cmbEducationLevel.EditValueChanged += cmbEducationLevel_EditValueChanged;
            // 
            // cmbGrade
            // 
            cmbGrade.Location = new System.Drawing.Point(140, 117);
            cmbGrade.Name = "cmbGrade";
            cmbGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbGrade.Properties.NullText = "";
            cmbGrade.Properties.PopupSizeable = false;
            cmbGrade.Size = new System.Drawing.Size(308, 20);
            cmbGrade.StyleController = lcMain;
            cmbGrade.TabIndex = 7;
            cmbGrade.EditValueChanged += control_EditValueChanged;
            // 
            // teGroup
            // 
            teGroup.Location = new System.Drawing.Point(140, 151);
            teGroup.Name = "teGroup";
            teGroup.Properties.CharacterCasing = CharacterCasing.Upper;
            teGroup.Properties.MaxLength = 5;
            teGroup.Size = new System.Drawing.Size(308, 20);
            teGroup.StyleController = lcMain;
            teGroup.TabIndex = 8;
            teGroup.EditValueChanged += control_EditValueChanged;
            // 
            // deEnrollmentDate
            // 
            deEnrollmentDate.Location = new System.Drawing.Point(140, 185);
            deEnrollmentDate.Name = "deEnrollmentDate";
            deEnrollmentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEnrollmentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEnrollmentDate.Size = new System.Drawing.Size(308, 20);
            deEnrollmentDate.StyleController = lcMain;
            deEnrollmentDate.TabIndex = 9;
            deEnrollmentDate.EditValueChanged += control_EditValueChanged;
            // 
            // lblEnrollmentFee
            // 
            lblEnrollmentFee.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            lblEnrollmentFee.Appearance.Options.UseFont = true;
            lblEnrollmentFee.Location = new System.Drawing.Point(140, 219);
            lblEnrollmentFee.Name = "lblEnrollmentFee";
            lblEnrollmentFee.Size = new System.Drawing.Size(308, 14);
            lblEnrollmentFee.StyleController = lcMain;
            lblEnrollmentFee.TabIndex = 10;
            // 
            // lblTuitionFee
            // 
            lblTuitionFee.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            lblTuitionFee.Appearance.Options.UseFont = true;
            lblTuitionFee.Location = new System.Drawing.Point(140, 253);
            lblTuitionFee.Name = "lblTuitionFee";
            lblTuitionFee.Size = new System.Drawing.Size(308, 14);
            lblTuitionFee.StyleController = lcMain;
            lblTuitionFee.TabIndex = 11;
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new System.Drawing.Point(147, 335);
            btnSave.Margin = new Padding(4, 4, 4, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(81, 22);
            btnSave.StyleController = lcMain;
            btnSave.TabIndex = 12;
            btnSave.Text = "Guardar";
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Location = new System.Drawing.Point(255, 335);
            btnClose.Margin = new Padding(4, 4, 4, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(61, 22);
            btnClose.StyleController = lcMain;
            btnClose.TabIndex = 13;
            btnClose.Text = "Cerrar";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, emptySpaceItem1, emptySpaceItem3, layoutControlItem9, emptySpaceItem4, layoutControlItem10, emptySpaceItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(463, 373);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = slueStudent;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem1.Size = new System.Drawing.Size(443, 34);
            layoutControlItem1.Text = "Alumno";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cmbSchoolTerm;
            layoutControlItem2.Location = new System.Drawing.Point(0, 34);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem2.Size = new System.Drawing.Size(443, 34);
            layoutControlItem2.Text = "Ciclo escolar";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cmbEducationLevel;
            layoutControlItem3.Location = new System.Drawing.Point(0, 68);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem3.Size = new System.Drawing.Size(443, 34);
            layoutControlItem3.Text = "Nivel educativo";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cmbGrade;
            layoutControlItem4.Location = new System.Drawing.Point(0, 102);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem4.Size = new System.Drawing.Size(443, 34);
            layoutControlItem4.Text = "Grado";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem4.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = teGroup;
            layoutControlItem5.Location = new System.Drawing.Point(0, 136);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem5.Size = new System.Drawing.Size(443, 34);
            layoutControlItem5.Text = "Grupo";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem5.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = deEnrollmentDate;
            layoutControlItem6.Location = new System.Drawing.Point(0, 170);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem6.Size = new System.Drawing.Size(443, 34);
            layoutControlItem6.Text = "Fecha de inscripción";
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem6.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = lblEnrollmentFee;
            layoutControlItem7.Location = new System.Drawing.Point(0, 204);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem7.Size = new System.Drawing.Size(443, 34);
            layoutControlItem7.Text = "Inscripción";
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem7.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = lblTuitionFee;
            layoutControlItem8.Location = new System.Drawing.Point(0, 238);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem8.Size = new System.Drawing.Size(443, 34);
            layoutControlItem8.Text = "Colegiatura mensual";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem8.TextSize = new System.Drawing.Size(115, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 272);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(443, 47);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 319);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(131, 34);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnSave;
            layoutControlItem9.Location = new System.Drawing.Point(131, 319);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem9.Size = new System.Drawing.Size(93, 34);
            layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(224, 319);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(15, 34);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = btnClose;
            layoutControlItem10.Location = new System.Drawing.Point(239, 319);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem10.Size = new System.Drawing.Size(73, 34);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(312, 319);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(131, 34);
            // 
            // ucEnrollment
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(lcMain);
            Margin = new Padding(4, 4, 4, 4);
            Name = "ucEnrollment";
            Size = new System.Drawing.Size(463, 373);
            Load += ucEnrollment_Load;
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)slueStudent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvStudents).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbSchoolTerm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSchoolTerms).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbEducationLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbGrade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEnrollmentDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
