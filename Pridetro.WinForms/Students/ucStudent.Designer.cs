namespace Pridetro.WinForms.Students;

partial class ucStudent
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
        lcMain = new DevExpress.XtraLayout.LayoutControl();
        lblStudent = new DevExpress.XtraEditors.LabelControl();
        teFirstName = new DevExpress.XtraEditors.TextEdit();
        teLastName = new DevExpress.XtraEditors.TextEdit();
        teEnrollment = new DevExpress.XtraEditors.TextEdit();
        teCurp = new DevExpress.XtraEditors.TextEdit();
        deBirthDate = new DevExpress.XtraEditors.DateEdit();
        tePhone = new DevExpress.XtraEditors.TextEdit();
        teEmail = new DevExpress.XtraEditors.TextEdit();
        lueEducationLevel = new DevExpress.XtraEditors.LookUpEdit();
        lueGrade = new DevExpress.XtraEditors.LookUpEdit();
        teGroup = new DevExpress.XtraEditors.TextEdit();
        teScholarshipPercentage = new DevExpress.XtraEditors.TextEdit();
        teStreet = new DevExpress.XtraEditors.TextEdit();
        tePostalCode = new DevExpress.XtraEditors.TextEdit();
        btnSearchPostalCode = new DevExpress.XtraEditors.SimpleButton();
        lueNeighborhood = new DevExpress.XtraEditors.LookUpEdit();
        teBankReference = new DevExpress.XtraEditors.TextEdit();
        teComments = new DevExpress.XtraEditors.TextEdit();
        slueRelatedStudent = new DevExpress.XtraEditors.SearchLookUpEdit();
        slueRelatedStudentView = new DevExpress.XtraGrid.Views.Grid.GridView();
        colRelatedEnrollmentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        colRelatedFullName = new DevExpress.XtraGrid.Columns.GridColumn();
        teRelationship = new DevExpress.XtraEditors.TextEdit();
        lblGuardians = new DevExpress.XtraEditors.LabelControl();
        teFullNameGuardian1 = new DevExpress.XtraEditors.TextEdit();
        teRelationshipGuardian1 = new DevExpress.XtraEditors.TextEdit();
        tePhoneGuardian1 = new DevExpress.XtraEditors.TextEdit();
        lueOccupationGuardian1 = new DevExpress.XtraEditors.LookUpEdit();
        teFullNameGuardian2 = new DevExpress.XtraEditors.TextEdit();
        teRelationshipGuardian2 = new DevExpress.XtraEditors.TextEdit();
        tePhoneGuardian2 = new DevExpress.XtraEditors.TextEdit();
        lueOccupationGuardian2 = new DevExpress.XtraEditors.LookUpEdit();
        lblBilling = new DevExpress.XtraEditors.LabelControl();
        ceUseForReceipt = new DevExpress.XtraEditors.CheckEdit();
        teTaxIdBilling = new DevExpress.XtraEditors.TextEdit();
        teLegalNameBilling = new DevExpress.XtraEditors.TextEdit();
        teStreetBilling = new DevExpress.XtraEditors.TextEdit();
        tePostalCodeBilling = new DevExpress.XtraEditors.TextEdit();
        btnSearchPostalCodeBilling = new DevExpress.XtraEditors.SimpleButton();
        lueNeighborhoodBilling = new DevExpress.XtraEditors.LookUpEdit();
        teCityBilling = new DevExpress.XtraEditors.TextEdit();
        teStateBilling = new DevExpress.XtraEditors.TextEdit();
        teCountryBilling = new DevExpress.XtraEditors.TextEdit();
        btnSave = new DevExpress.XtraEditors.SimpleButton();
        btnClose = new DevExpress.XtraEditors.SimpleButton();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        lciEnrollment = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
        layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
        ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
        lcMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)teFirstName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teLastName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teEnrollment.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teCurp.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)deBirthDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)deBirthDate.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tePhone.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teEmail.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lueEducationLevel.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lueGrade.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teGroup.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teScholarshipPercentage.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teStreet.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tePostalCode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lueNeighborhood.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teBankReference.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teComments.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)slueRelatedStudent.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)slueRelatedStudentView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teRelationship.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teFullNameGuardian1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teRelationshipGuardian1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tePhoneGuardian1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lueOccupationGuardian1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teFullNameGuardian2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teRelationshipGuardian2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tePhoneGuardian2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lueOccupationGuardian2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ceUseForReceipt.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teTaxIdBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teLegalNameBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teStreetBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tePostalCodeBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lueNeighborhoodBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teCityBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teStateBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)teCountryBilling.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lciEnrollment).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem34).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem35).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem36).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem37).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem38).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem39).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem40).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem41).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
        SuspendLayout();
        // 
        // lcMain
        // 
        lcMain.AllowCustomization = false;
        lcMain.Controls.Add(lblStudent);
        lcMain.Controls.Add(teFirstName);
        lcMain.Controls.Add(teLastName);
        lcMain.Controls.Add(teEnrollment);
        lcMain.Controls.Add(teCurp);
        lcMain.Controls.Add(deBirthDate);
        lcMain.Controls.Add(tePhone);
        lcMain.Controls.Add(teEmail);
        lcMain.Controls.Add(lueEducationLevel);
        lcMain.Controls.Add(lueGrade);
        lcMain.Controls.Add(teGroup);
        lcMain.Controls.Add(teScholarshipPercentage);
        lcMain.Controls.Add(teStreet);
        lcMain.Controls.Add(tePostalCode);
        lcMain.Controls.Add(btnSearchPostalCode);
        lcMain.Controls.Add(lueNeighborhood);
        lcMain.Controls.Add(teBankReference);
        lcMain.Controls.Add(teComments);
        lcMain.Controls.Add(slueRelatedStudent);
        lcMain.Controls.Add(teRelationship);
        lcMain.Controls.Add(lblGuardians);
        lcMain.Controls.Add(teFullNameGuardian1);
        lcMain.Controls.Add(teRelationshipGuardian1);
        lcMain.Controls.Add(tePhoneGuardian1);
        lcMain.Controls.Add(lueOccupationGuardian1);
        lcMain.Controls.Add(teFullNameGuardian2);
        lcMain.Controls.Add(teRelationshipGuardian2);
        lcMain.Controls.Add(tePhoneGuardian2);
        lcMain.Controls.Add(lueOccupationGuardian2);
        lcMain.Controls.Add(lblBilling);
        lcMain.Controls.Add(ceUseForReceipt);
        lcMain.Controls.Add(teTaxIdBilling);
        lcMain.Controls.Add(teLegalNameBilling);
        lcMain.Controls.Add(teStreetBilling);
        lcMain.Controls.Add(tePostalCodeBilling);
        lcMain.Controls.Add(btnSearchPostalCodeBilling);
        lcMain.Controls.Add(lueNeighborhoodBilling);
        lcMain.Controls.Add(teCityBilling);
        lcMain.Controls.Add(teStateBilling);
        lcMain.Controls.Add(teCountryBilling);
        lcMain.Controls.Add(btnSave);
        lcMain.Controls.Add(btnClose);
        lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
        lcMain.Location = new System.Drawing.Point(0, 0);
        lcMain.Margin = new System.Windows.Forms.Padding(4);
        lcMain.Name = "lcMain";
        lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
        lcMain.Root = Root;
        lcMain.Size = new System.Drawing.Size(664, 648);
        lcMain.TabIndex = 0;
        lcMain.Text = "layoutControl1";
        // 
        // lblStudent
        // 
        lblStudent.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        lblStudent.Appearance.Options.UseFont = true;
        lblStudent.Location = new System.Drawing.Point(15, 15);
        lblStudent.Margin = new System.Windows.Forms.Padding(4);
        lblStudent.Name = "lblStudent";
        lblStudent.Size = new System.Drawing.Size(634, 15);
        lblStudent.StyleController = lcMain;
        lblStudent.TabIndex = 0;
        lblStudent.Text = "Datos del alumno";
        // 
        // teFirstName
        // 
        teFirstName.Location = new System.Drawing.Point(15, 53);
        teFirstName.Margin = new System.Windows.Forms.Padding(4);
        teFirstName.Name = "teFirstName";
        teFirstName.Properties.MaxLength = 100;
        teFirstName.Size = new System.Drawing.Size(205, 20);
        teFirstName.StyleController = lcMain;
        teFirstName.TabIndex = 1;
        teFirstName.EditValueChanged += control_EditValueChanged;
        // 
        // teLastName
        // 
        teLastName.Location = new System.Drawing.Point(230, 53);
        teLastName.Margin = new System.Windows.Forms.Padding(4);
        teLastName.Name = "teLastName";
        teLastName.Properties.MaxLength = 150;
        teLastName.Size = new System.Drawing.Size(258, 20);
        teLastName.StyleController = lcMain;
        teLastName.TabIndex = 2;
        teLastName.EditValueChanged += control_EditValueChanged;
        // 
        // teEnrollment
        // 
        teEnrollment.Enabled = false;
        teEnrollment.Location = new System.Drawing.Point(498, 53);
        teEnrollment.Margin = new System.Windows.Forms.Padding(4);
        teEnrollment.Name = "teEnrollment";
        teEnrollment.Properties.MaxLength = 10;
        teEnrollment.Size = new System.Drawing.Size(151, 20);
        teEnrollment.StyleController = lcMain;
        teEnrollment.TabIndex = 3;
        // 
        // teCurp
        // 
        teCurp.Location = new System.Drawing.Point(15, 99);
        teCurp.Margin = new System.Windows.Forms.Padding(4);
        teCurp.Name = "teCurp";
        teCurp.Properties.MaxLength = 18;
        teCurp.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        teCurp.Size = new System.Drawing.Size(151, 20);
        teCurp.StyleController = lcMain;
        teCurp.TabIndex = 4;
        teCurp.EditValueChanged += control_EditValueChanged;
        // 
        // deBirthDate
        // 
        deBirthDate.EditValue = null;
        deBirthDate.Location = new System.Drawing.Point(176, 99);
        deBirthDate.Margin = new System.Windows.Forms.Padding(4);
        deBirthDate.Name = "deBirthDate";
        deBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        deBirthDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        deBirthDate.Size = new System.Drawing.Size(151, 20);
        deBirthDate.StyleController = lcMain;
        deBirthDate.TabIndex = 5;
        deBirthDate.EditValueChanged += control_EditValueChanged;
        // 
        // tePhone
        // 
        tePhone.Location = new System.Drawing.Point(337, 99);
        tePhone.Margin = new System.Windows.Forms.Padding(4);
        tePhone.Name = "tePhone";
        tePhone.Properties.MaxLength = 20;
        tePhone.Size = new System.Drawing.Size(151, 20);
        tePhone.StyleController = lcMain;
        tePhone.TabIndex = 6;
        tePhone.EditValueChanged += control_EditValueChanged;
        // 
        // teEmail
        // 
        teEmail.Location = new System.Drawing.Point(498, 99);
        teEmail.Margin = new System.Windows.Forms.Padding(4);
        teEmail.Name = "teEmail";
        teEmail.Properties.MaxLength = 100;
        teEmail.Size = new System.Drawing.Size(151, 20);
        teEmail.StyleController = lcMain;
        teEmail.TabIndex = 7;
        teEmail.EditValueChanged += control_EditValueChanged;
        // 
        // lueEducationLevel
        // 
        lueEducationLevel.Location = new System.Drawing.Point(15, 145);
        lueEducationLevel.Margin = new System.Windows.Forms.Padding(4);
        lueEducationLevel.Name = "lueEducationLevel";
        lueEducationLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lueEducationLevel.Properties.DisplayMember = "Name";
        lueEducationLevel.Properties.NullText = "";
        lueEducationLevel.Properties.PopupSizeable = false;
        lueEducationLevel.Properties.ValueMember = "Id";
        lueEducationLevel.Size = new System.Drawing.Size(151, 20);
        lueEducationLevel.StyleController = lcMain;
        lueEducationLevel.TabIndex = 8;
        lueEducationLevel.EditValueChanged += control_EditValueChanged;
        lueEducationLevel.EditValueChanged += lueEducationLevel_EditValueChanged;
        // 
        // lueGrade
        // 
        lueGrade.Location = new System.Drawing.Point(176, 145);
        lueGrade.Margin = new System.Windows.Forms.Padding(4);
        lueGrade.Name = "lueGrade";
        lueGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lueGrade.Properties.NullText = "";
        lueGrade.Properties.PopupSizeable = false;
        lueGrade.Size = new System.Drawing.Size(151, 20);
        lueGrade.StyleController = lcMain;
        lueGrade.TabIndex = 9;
        lueGrade.EditValueChanged += control_EditValueChanged;
        // 
        // teGroup
        // 
        teGroup.Location = new System.Drawing.Point(337, 145);
        teGroup.Margin = new System.Windows.Forms.Padding(4);
        teGroup.Name = "teGroup";
        teGroup.Properties.MaxLength = 5;
        teGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        teGroup.Size = new System.Drawing.Size(151, 20);
        teGroup.StyleController = lcMain;
        teGroup.TabIndex = 10;
        teGroup.EditValueChanged += control_EditValueChanged;
        // 
        // teScholarshipPercentage
        // 
        teScholarshipPercentage.Location = new System.Drawing.Point(498, 145);
        teScholarshipPercentage.Margin = new System.Windows.Forms.Padding(4);
        teScholarshipPercentage.Name = "teScholarshipPercentage";
        teScholarshipPercentage.Properties.MaxLength = 6;
        teScholarshipPercentage.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
        teScholarshipPercentage.Properties.MaskSettings.Set("mask", "\\d{1,3}([.,]\\d{1,2})?");
        teScholarshipPercentage.Size = new System.Drawing.Size(151, 20);
        teScholarshipPercentage.StyleController = lcMain;
        teScholarshipPercentage.TabIndex = 11;
        teScholarshipPercentage.EditValueChanged += control_EditValueChanged;
        // 
        // teStreet
        // 
        teStreet.Location = new System.Drawing.Point(15, 191);
        teStreet.Margin = new System.Windows.Forms.Padding(4);
        teStreet.Name = "teStreet";
        teStreet.Properties.MaxLength = 255;
        teStreet.Size = new System.Drawing.Size(312, 20);
        teStreet.StyleController = lcMain;
        teStreet.TabIndex = 12;
        teStreet.EditValueChanged += control_EditValueChanged;
        // 
        // tePostalCode
        // 
        tePostalCode.Location = new System.Drawing.Point(337, 191);
        tePostalCode.Margin = new System.Windows.Forms.Padding(4);
        tePostalCode.Name = "tePostalCode";
        tePostalCode.Properties.MaxLength = 10;
        tePostalCode.Size = new System.Drawing.Size(90, 20);
        tePostalCode.StyleController = lcMain;
        tePostalCode.TabIndex = 13;
        tePostalCode.EditValueChanged += control_EditValueChanged;
        // 
        // btnSearchPostalCode
        // 
        btnSearchPostalCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnSearchPostalCode.Appearance.Options.UseFont = true;
        btnSearchPostalCode.Location = new System.Drawing.Point(432, 189);
        btnSearchPostalCode.Margin = new System.Windows.Forms.Padding(4);
        btnSearchPostalCode.Name = "btnSearchPostalCode";
        btnSearchPostalCode.Size = new System.Drawing.Size(56, 24);
        btnSearchPostalCode.StyleController = lcMain;
        btnSearchPostalCode.TabIndex = 14;
        btnSearchPostalCode.Text = "Buscar";
        // 
        // lueNeighborhood
        // 
        lueNeighborhood.Location = new System.Drawing.Point(498, 191);
        lueNeighborhood.Margin = new System.Windows.Forms.Padding(4);
        lueNeighborhood.Name = "lueNeighborhood";
        lueNeighborhood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lueNeighborhood.Properties.DisplayMember = "Neighborhood";
        lueNeighborhood.Properties.NullText = "";
        lueNeighborhood.Properties.PopupSizeable = false;
        lueNeighborhood.Properties.ValueMember = "Id";
        lueNeighborhood.Size = new System.Drawing.Size(151, 20);
        lueNeighborhood.StyleController = lcMain;
        lueNeighborhood.TabIndex = 15;
        lueNeighborhood.EditValueChanged += control_EditValueChanged;
        // 
        // teBankReference
        // 
        teBankReference.Location = new System.Drawing.Point(15, 237);
        teBankReference.Margin = new System.Windows.Forms.Padding(4);
        teBankReference.Name = "teBankReference";
        teBankReference.Properties.MaxLength = 50;
        teBankReference.Size = new System.Drawing.Size(151, 20);
        teBankReference.StyleController = lcMain;
        teBankReference.TabIndex = 16;
        teBankReference.EditValueChanged += control_EditValueChanged;
        // 
        // teComments
        // 
        teComments.Location = new System.Drawing.Point(176, 237);
        teComments.Margin = new System.Windows.Forms.Padding(4);
        teComments.Name = "teComments";
        teComments.Properties.MaxLength = 500;
        teComments.Size = new System.Drawing.Size(473, 20);
        teComments.StyleController = lcMain;
        teComments.TabIndex = 17;
        teComments.EditValueChanged += control_EditValueChanged;
        // 
        // slueRelatedStudent
        // 
        slueRelatedStudent.Location = new System.Drawing.Point(15, 283);
        slueRelatedStudent.Margin = new System.Windows.Forms.Padding(4);
        slueRelatedStudent.Name = "slueRelatedStudent";
        slueRelatedStudent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        slueRelatedStudent.Properties.DisplayMember = "GeneralInfo";
        slueRelatedStudent.Properties.NullText = "";
        slueRelatedStudent.Properties.PopupView = slueRelatedStudentView;
        slueRelatedStudent.Properties.ValueMember = "Id";
        slueRelatedStudent.Size = new System.Drawing.Size(312, 20);
        slueRelatedStudent.StyleController = lcMain;
        slueRelatedStudent.TabIndex = 18;
        slueRelatedStudent.EditValueChanged += control_EditValueChanged;
        // 
        // slueRelatedStudentView
        // 
        slueRelatedStudentView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRelatedEnrollmentNumber, colRelatedFullName });
        slueRelatedStudentView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        slueRelatedStudentView.Name = "slueRelatedStudentView";
        slueRelatedStudentView.OptionsSelection.EnableAppearanceFocusedCell = false;
        slueRelatedStudentView.OptionsView.ShowGroupPanel = false;
        // 
        // colRelatedEnrollmentNumber
        // 
        colRelatedEnrollmentNumber.Caption = "Matrícula";
        colRelatedEnrollmentNumber.FieldName = "EnrollmentNumber";
        colRelatedEnrollmentNumber.Name = "colRelatedEnrollmentNumber";
        colRelatedEnrollmentNumber.OptionsColumn.ReadOnly = true;
        colRelatedEnrollmentNumber.Visible = true;
        colRelatedEnrollmentNumber.VisibleIndex = 0;
        colRelatedEnrollmentNumber.Width = 90;
        // 
        // colRelatedFullName
        // 
        colRelatedFullName.Caption = "Nombre";
        colRelatedFullName.FieldName = "FullName";
        colRelatedFullName.Name = "colRelatedFullName";
        colRelatedFullName.OptionsColumn.ReadOnly = true;
        colRelatedFullName.Visible = true;
        colRelatedFullName.VisibleIndex = 1;
        colRelatedFullName.Width = 200;
        // 
        // teRelationship
        // 
        teRelationship.Location = new System.Drawing.Point(337, 283);
        teRelationship.Margin = new System.Windows.Forms.Padding(4);
        teRelationship.Name = "teRelationship";
        teRelationship.Properties.MaxLength = 50;
        teRelationship.Size = new System.Drawing.Size(151, 20);
        teRelationship.StyleController = lcMain;
        teRelationship.TabIndex = 19;
        teRelationship.EditValueChanged += control_EditValueChanged;
        // 
        // lblGuardians
        // 
        lblGuardians.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        lblGuardians.Appearance.Options.UseFont = true;
        lblGuardians.Location = new System.Drawing.Point(15, 313);
        lblGuardians.Margin = new System.Windows.Forms.Padding(4);
        lblGuardians.Name = "lblGuardians";
        lblGuardians.Size = new System.Drawing.Size(634, 15);
        lblGuardians.StyleController = lcMain;
        lblGuardians.TabIndex = 20;
        lblGuardians.Text = "Tutores";
        // 
        // teFullNameGuardian1
        // 
        teFullNameGuardian1.Location = new System.Drawing.Point(15, 351);
        teFullNameGuardian1.Margin = new System.Windows.Forms.Padding(4);
        teFullNameGuardian1.Name = "teFullNameGuardian1";
        teFullNameGuardian1.Properties.MaxLength = 150;
        teFullNameGuardian1.Size = new System.Drawing.Size(232, 20);
        teFullNameGuardian1.StyleController = lcMain;
        teFullNameGuardian1.TabIndex = 21;
        teFullNameGuardian1.EditValueChanged += control_EditValueChanged;
        // 
        // teRelationshipGuardian1
        // 
        teRelationshipGuardian1.Location = new System.Drawing.Point(257, 351);
        teRelationshipGuardian1.Margin = new System.Windows.Forms.Padding(4);
        teRelationshipGuardian1.Name = "teRelationshipGuardian1";
        teRelationshipGuardian1.Properties.MaxLength = 50;
        teRelationshipGuardian1.Size = new System.Drawing.Size(110, 20);
        teRelationshipGuardian1.StyleController = lcMain;
        teRelationshipGuardian1.TabIndex = 22;
        teRelationshipGuardian1.EditValueChanged += control_EditValueChanged;
        // 
        // tePhoneGuardian1
        // 
        tePhoneGuardian1.Location = new System.Drawing.Point(377, 351);
        tePhoneGuardian1.Margin = new System.Windows.Forms.Padding(4);
        tePhoneGuardian1.Name = "tePhoneGuardian1";
        tePhoneGuardian1.Properties.MaxLength = 20;
        tePhoneGuardian1.Size = new System.Drawing.Size(111, 20);
        tePhoneGuardian1.StyleController = lcMain;
        tePhoneGuardian1.TabIndex = 23;
        tePhoneGuardian1.EditValueChanged += control_EditValueChanged;
        // 
        // lueOccupationGuardian1
        // 
        lueOccupationGuardian1.Location = new System.Drawing.Point(498, 351);
        lueOccupationGuardian1.Margin = new System.Windows.Forms.Padding(4);
        lueOccupationGuardian1.Name = "lueOccupationGuardian1";
        lueOccupationGuardian1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lueOccupationGuardian1.Properties.DisplayMember = "Name";
        lueOccupationGuardian1.Properties.NullText = "";
        lueOccupationGuardian1.Properties.PopupSizeable = false;
        lueOccupationGuardian1.Properties.ValueMember = "Id";
        lueOccupationGuardian1.Size = new System.Drawing.Size(151, 20);
        lueOccupationGuardian1.StyleController = lcMain;
        lueOccupationGuardian1.TabIndex = 24;
        lueOccupationGuardian1.EditValueChanged += control_EditValueChanged;
        // 
        // teFullNameGuardian2
        // 
        teFullNameGuardian2.Location = new System.Drawing.Point(15, 397);
        teFullNameGuardian2.Margin = new System.Windows.Forms.Padding(4);
        teFullNameGuardian2.Name = "teFullNameGuardian2";
        teFullNameGuardian2.Properties.MaxLength = 150;
        teFullNameGuardian2.Size = new System.Drawing.Size(232, 20);
        teFullNameGuardian2.StyleController = lcMain;
        teFullNameGuardian2.TabIndex = 25;
        teFullNameGuardian2.EditValueChanged += control_EditValueChanged;
        // 
        // teRelationshipGuardian2
        // 
        teRelationshipGuardian2.Location = new System.Drawing.Point(257, 397);
        teRelationshipGuardian2.Margin = new System.Windows.Forms.Padding(4);
        teRelationshipGuardian2.Name = "teRelationshipGuardian2";
        teRelationshipGuardian2.Properties.MaxLength = 50;
        teRelationshipGuardian2.Size = new System.Drawing.Size(110, 20);
        teRelationshipGuardian2.StyleController = lcMain;
        teRelationshipGuardian2.TabIndex = 26;
        teRelationshipGuardian2.EditValueChanged += control_EditValueChanged;
        // 
        // tePhoneGuardian2
        // 
        tePhoneGuardian2.Location = new System.Drawing.Point(377, 397);
        tePhoneGuardian2.Margin = new System.Windows.Forms.Padding(4);
        tePhoneGuardian2.Name = "tePhoneGuardian2";
        tePhoneGuardian2.Properties.MaxLength = 20;
        tePhoneGuardian2.Size = new System.Drawing.Size(111, 20);
        tePhoneGuardian2.StyleController = lcMain;
        tePhoneGuardian2.TabIndex = 27;
        tePhoneGuardian2.EditValueChanged += control_EditValueChanged;
        // 
        // lueOccupationGuardian2
        // 
        lueOccupationGuardian2.Location = new System.Drawing.Point(498, 397);
        lueOccupationGuardian2.Margin = new System.Windows.Forms.Padding(4);
        lueOccupationGuardian2.Name = "lueOccupationGuardian2";
        lueOccupationGuardian2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lueOccupationGuardian2.Properties.DisplayMember = "Name";
        lueOccupationGuardian2.Properties.NullText = "";
        lueOccupationGuardian2.Properties.PopupSizeable = false;
        lueOccupationGuardian2.Properties.ValueMember = "Id";
        lueOccupationGuardian2.Size = new System.Drawing.Size(151, 20);
        lueOccupationGuardian2.StyleController = lcMain;
        lueOccupationGuardian2.TabIndex = 28;
        lueOccupationGuardian2.EditValueChanged += control_EditValueChanged;
        // 
        // lblBilling
        // 
        lblBilling.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        lblBilling.Appearance.Options.UseFont = true;
        lblBilling.Location = new System.Drawing.Point(15, 427);
        lblBilling.Margin = new System.Windows.Forms.Padding(4);
        lblBilling.Name = "lblBilling";
        lblBilling.Size = new System.Drawing.Size(634, 15);
        lblBilling.StyleController = lcMain;
        lblBilling.TabIndex = 29;
        lblBilling.Text = "Datos de facturación";
        // 
        // ceUseForReceipt
        // 
        ceUseForReceipt.Location = new System.Drawing.Point(15, 465);
        ceUseForReceipt.Margin = new System.Windows.Forms.Padding(4);
        ceUseForReceipt.Name = "ceUseForReceipt";
        ceUseForReceipt.Properties.Caption = "Usar en el recibo";
        ceUseForReceipt.Size = new System.Drawing.Size(151, 20);
        ceUseForReceipt.StyleController = lcMain;
        ceUseForReceipt.TabIndex = 30;
        ceUseForReceipt.EditValueChanged += control_EditValueChanged;
        // 
        // teTaxIdBilling
        // 
        teTaxIdBilling.Location = new System.Drawing.Point(176, 465);
        teTaxIdBilling.Margin = new System.Windows.Forms.Padding(4);
        teTaxIdBilling.Name = "teTaxIdBilling";
        teTaxIdBilling.Properties.MaxLength = 20;
        teTaxIdBilling.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        teTaxIdBilling.Size = new System.Drawing.Size(151, 20);
        teTaxIdBilling.StyleController = lcMain;
        teTaxIdBilling.TabIndex = 31;
        teTaxIdBilling.EditValueChanged += control_EditValueChanged;
        // 
        // teLegalNameBilling
        // 
        teLegalNameBilling.Location = new System.Drawing.Point(337, 465);
        teLegalNameBilling.Margin = new System.Windows.Forms.Padding(4);
        teLegalNameBilling.Name = "teLegalNameBilling";
        teLegalNameBilling.Properties.MaxLength = 255;
        teLegalNameBilling.Size = new System.Drawing.Size(312, 20);
        teLegalNameBilling.StyleController = lcMain;
        teLegalNameBilling.TabIndex = 32;
        teLegalNameBilling.EditValueChanged += control_EditValueChanged;
        // 
        // teStreetBilling
        // 
        teStreetBilling.Location = new System.Drawing.Point(15, 511);
        teStreetBilling.Margin = new System.Windows.Forms.Padding(4);
        teStreetBilling.Name = "teStreetBilling";
        teStreetBilling.Properties.MaxLength = 255;
        teStreetBilling.Size = new System.Drawing.Size(312, 20);
        teStreetBilling.StyleController = lcMain;
        teStreetBilling.TabIndex = 33;
        teStreetBilling.EditValueChanged += control_EditValueChanged;
        // 
        // tePostalCodeBilling
        // 
        tePostalCodeBilling.Location = new System.Drawing.Point(337, 511);
        tePostalCodeBilling.Margin = new System.Windows.Forms.Padding(4);
        tePostalCodeBilling.Name = "tePostalCodeBilling";
        tePostalCodeBilling.Properties.MaxLength = 10;
        tePostalCodeBilling.Size = new System.Drawing.Size(90, 20);
        tePostalCodeBilling.StyleController = lcMain;
        tePostalCodeBilling.TabIndex = 34;
        tePostalCodeBilling.EditValueChanged += control_EditValueChanged;
        // 
        // btnSearchPostalCodeBilling
        // 
        btnSearchPostalCodeBilling.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnSearchPostalCodeBilling.Appearance.Options.UseFont = true;
        btnSearchPostalCodeBilling.Location = new System.Drawing.Point(432, 509);
        btnSearchPostalCodeBilling.Margin = new System.Windows.Forms.Padding(4);
        btnSearchPostalCodeBilling.Name = "btnSearchPostalCodeBilling";
        btnSearchPostalCodeBilling.Size = new System.Drawing.Size(56, 24);
        btnSearchPostalCodeBilling.StyleController = lcMain;
        btnSearchPostalCodeBilling.TabIndex = 35;
        btnSearchPostalCodeBilling.Text = "Buscar";
        // 
        // lueNeighborhoodBilling
        // 
        lueNeighborhoodBilling.Location = new System.Drawing.Point(498, 511);
        lueNeighborhoodBilling.Margin = new System.Windows.Forms.Padding(4);
        lueNeighborhoodBilling.Name = "lueNeighborhoodBilling";
        lueNeighborhoodBilling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        lueNeighborhoodBilling.Properties.DisplayMember = "Neighborhood";
        lueNeighborhoodBilling.Properties.NullText = "";
        lueNeighborhoodBilling.Properties.PopupSizeable = false;
        lueNeighborhoodBilling.Properties.ValueMember = "Id";
        lueNeighborhoodBilling.Size = new System.Drawing.Size(151, 20);
        lueNeighborhoodBilling.StyleController = lcMain;
        lueNeighborhoodBilling.TabIndex = 36;
        lueNeighborhoodBilling.EditValueChanged += control_EditValueChanged;
        lueNeighborhoodBilling.EditValueChanged += lueNeighborhoodBilling_EditValueChanged;
        // 
        // teCityBilling
        // 
        teCityBilling.Enabled = false;
        teCityBilling.Location = new System.Drawing.Point(15, 557);
        teCityBilling.Margin = new System.Windows.Forms.Padding(4);
        teCityBilling.Name = "teCityBilling";
        teCityBilling.Properties.MaxLength = 150;
        teCityBilling.Size = new System.Drawing.Size(151, 20);
        teCityBilling.StyleController = lcMain;
        teCityBilling.TabIndex = 37;
        // 
        // teStateBilling
        // 
        teStateBilling.Enabled = false;
        teStateBilling.Location = new System.Drawing.Point(176, 557);
        teStateBilling.Margin = new System.Windows.Forms.Padding(4);
        teStateBilling.Name = "teStateBilling";
        teStateBilling.Properties.MaxLength = 100;
        teStateBilling.Size = new System.Drawing.Size(151, 20);
        teStateBilling.StyleController = lcMain;
        teStateBilling.TabIndex = 38;
        // 
        // teCountryBilling
        // 
        teCountryBilling.Enabled = false;
        teCountryBilling.Location = new System.Drawing.Point(337, 557);
        teCountryBilling.Margin = new System.Windows.Forms.Padding(4);
        teCountryBilling.Name = "teCountryBilling";
        teCountryBilling.Properties.MaxLength = 100;
        teCountryBilling.Size = new System.Drawing.Size(151, 20);
        teCountryBilling.StyleController = lcMain;
        teCountryBilling.TabIndex = 39;
        // 
        // btnSave
        // 
        btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnSave.Appearance.Options.UseFont = true;
        btnSave.Location = new System.Drawing.Point(434, 588);
        btnSave.Margin = new System.Windows.Forms.Padding(4);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(98, 22);
        btnSave.StyleController = lcMain;
        btnSave.TabIndex = 40;
        btnSave.Text = "Guardar";
        // 
        // btnClose
        // 
        btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnClose.Appearance.Options.UseFont = true;
        btnClose.Location = new System.Drawing.Point(554, 588);
        btnClose.Margin = new System.Windows.Forms.Padding(4);
        btnClose.Name = "btnClose";
        btnClose.Size = new System.Drawing.Size(94, 22);
        btnClose.StyleController = lcMain;
        btnClose.TabIndex = 41;
        btnClose.Text = "Cerrar";
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, lciEnrollment, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem11, layoutControlItem12, layoutControlItem13, layoutControlItem14, layoutControlItem15, layoutControlItem16, layoutControlItem17, layoutControlItem18, layoutControlItem19, emptySpaceItem1, layoutControlItem20, layoutControlItem21, layoutControlItem22, layoutControlItem23, layoutControlItem24, layoutControlItem25, layoutControlItem26, layoutControlItem27, layoutControlItem28, layoutControlItem29, layoutControlItem30, layoutControlItem31, layoutControlItem32, layoutControlItem33, layoutControlItem34, layoutControlItem35, layoutControlItem36, layoutControlItem37, layoutControlItem38, layoutControlItem39, emptySpaceItem2, emptySpaceItem3, layoutControlItem40, emptySpaceItem4, layoutControlItem41, emptySpaceItem5 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(664, 648);
        Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = lblStudent;
        layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 2);
        layoutControlItem1.Size = new System.Drawing.Size(644, 22);
        layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = teFirstName;
        layoutControlItem2.Location = new System.Drawing.Point(0, 22);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem2.Size = new System.Drawing.Size(215, 46);
        layoutControlItem2.Text = "Nombre(s)";
        layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem2.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = teLastName;
        layoutControlItem3.Location = new System.Drawing.Point(215, 22);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem3.Size = new System.Drawing.Size(268, 46);
        layoutControlItem3.Text = "Apellidos";
        layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem3.TextSize = new System.Drawing.Size(150, 13);
        // 
        // lciEnrollment
        // 
        lciEnrollment.Control = teEnrollment;
        lciEnrollment.Location = new System.Drawing.Point(483, 22);
        lciEnrollment.Name = "lciEnrollment";
        lciEnrollment.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        lciEnrollment.Size = new System.Drawing.Size(161, 46);
        lciEnrollment.Text = "Matrícula";
        lciEnrollment.TextLocation = DevExpress.Utils.Locations.Top;
        lciEnrollment.TextSize = new System.Drawing.Size(150, 13);
        lciEnrollment.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = teCurp;
        layoutControlItem4.Location = new System.Drawing.Point(0, 68);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem4.Size = new System.Drawing.Size(161, 46);
        layoutControlItem4.Text = "CURP";
        layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem4.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem5
        // 
        layoutControlItem5.Control = deBirthDate;
        layoutControlItem5.Location = new System.Drawing.Point(161, 68);
        layoutControlItem5.Name = "layoutControlItem5";
        layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem5.Size = new System.Drawing.Size(161, 46);
        layoutControlItem5.Text = "Fecha de nacimiento";
        layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem5.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem6
        // 
        layoutControlItem6.Control = tePhone;
        layoutControlItem6.Location = new System.Drawing.Point(322, 68);
        layoutControlItem6.Name = "layoutControlItem6";
        layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem6.Size = new System.Drawing.Size(161, 46);
        layoutControlItem6.Text = "Teléfono";
        layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem6.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem7
        // 
        layoutControlItem7.Control = teEmail;
        layoutControlItem7.Location = new System.Drawing.Point(483, 68);
        layoutControlItem7.Name = "layoutControlItem7";
        layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem7.Size = new System.Drawing.Size(161, 46);
        layoutControlItem7.Text = "Correo electrónico";
        layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem7.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem8
        // 
        layoutControlItem8.Control = lueEducationLevel;
        layoutControlItem8.Location = new System.Drawing.Point(0, 114);
        layoutControlItem8.Name = "layoutControlItem8";
        layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem8.Size = new System.Drawing.Size(161, 46);
        layoutControlItem8.Text = "Nivel educativo";
        layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem8.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem9
        // 
        layoutControlItem9.Control = lueGrade;
        layoutControlItem9.Location = new System.Drawing.Point(161, 114);
        layoutControlItem9.Name = "layoutControlItem9";
        layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem9.Size = new System.Drawing.Size(161, 46);
        layoutControlItem9.Text = "Grado";
        layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem9.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem10
        // 
        layoutControlItem10.Control = teGroup;
        layoutControlItem10.Location = new System.Drawing.Point(322, 114);
        layoutControlItem10.Name = "layoutControlItem10";
        layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem10.Size = new System.Drawing.Size(161, 46);
        layoutControlItem10.Text = "Grupo";
        layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem10.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem11
        // 
        layoutControlItem11.Control = teScholarshipPercentage;
        layoutControlItem11.Location = new System.Drawing.Point(483, 114);
        layoutControlItem11.Name = "layoutControlItem11";
        layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem11.Size = new System.Drawing.Size(161, 46);
        layoutControlItem11.Text = "Beca (%)";
        layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem11.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem12
        // 
        layoutControlItem12.Control = teStreet;
        layoutControlItem12.Location = new System.Drawing.Point(0, 160);
        layoutControlItem12.Name = "layoutControlItem12";
        layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem12.Size = new System.Drawing.Size(322, 46);
        layoutControlItem12.Text = "Calle y número";
        layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem12.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem13
        // 
        layoutControlItem13.Control = tePostalCode;
        layoutControlItem13.Location = new System.Drawing.Point(322, 160);
        layoutControlItem13.Name = "layoutControlItem13";
        layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem13.Size = new System.Drawing.Size(100, 46);
        layoutControlItem13.Text = "Código postal";
        layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem13.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem14
        // 
        layoutControlItem14.Control = btnSearchPostalCode;
        layoutControlItem14.Location = new System.Drawing.Point(422, 160);
        layoutControlItem14.Name = "layoutControlItem14";
        layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 5, 19, 3);
        layoutControlItem14.Size = new System.Drawing.Size(61, 46);
        layoutControlItem14.TextVisible = false;
        // 
        // layoutControlItem15
        // 
        layoutControlItem15.Control = lueNeighborhood;
        layoutControlItem15.Location = new System.Drawing.Point(483, 160);
        layoutControlItem15.Name = "layoutControlItem15";
        layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem15.Size = new System.Drawing.Size(161, 46);
        layoutControlItem15.Text = "Colonia";
        layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem15.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem16
        // 
        layoutControlItem16.Control = teBankReference;
        layoutControlItem16.Location = new System.Drawing.Point(0, 206);
        layoutControlItem16.Name = "layoutControlItem16";
        layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem16.Size = new System.Drawing.Size(161, 46);
        layoutControlItem16.Text = "Referencia bancaria";
        layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem16.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem17
        // 
        layoutControlItem17.Control = teComments;
        layoutControlItem17.Location = new System.Drawing.Point(161, 206);
        layoutControlItem17.Name = "layoutControlItem17";
        layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem17.Size = new System.Drawing.Size(483, 46);
        layoutControlItem17.Text = "Comentarios";
        layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem17.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem18
        // 
        layoutControlItem18.Control = slueRelatedStudent;
        layoutControlItem18.Location = new System.Drawing.Point(0, 252);
        layoutControlItem18.Name = "layoutControlItem18";
        layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem18.Size = new System.Drawing.Size(322, 46);
        layoutControlItem18.Text = "Alumno relacionado (hermano)";
        layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem18.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem19
        // 
        layoutControlItem19.Control = teRelationship;
        layoutControlItem19.Location = new System.Drawing.Point(322, 252);
        layoutControlItem19.Name = "layoutControlItem19";
        layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem19.Size = new System.Drawing.Size(161, 46);
        layoutControlItem19.Text = "Parentesco";
        layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem19.TextSize = new System.Drawing.Size(150, 13);
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.Location = new System.Drawing.Point(483, 252);
        emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 46);
        emptySpaceItem1.MinSize = new System.Drawing.Size(10, 46);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(161, 46);
        emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // layoutControlItem20
        // 
        layoutControlItem20.Control = lblGuardians;
        layoutControlItem20.Location = new System.Drawing.Point(0, 298);
        layoutControlItem20.Name = "layoutControlItem20";
        layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 2);
        layoutControlItem20.Size = new System.Drawing.Size(644, 22);
        layoutControlItem20.TextVisible = false;
        // 
        // layoutControlItem21
        // 
        layoutControlItem21.Control = teFullNameGuardian1;
        layoutControlItem21.Location = new System.Drawing.Point(0, 320);
        layoutControlItem21.Name = "layoutControlItem21";
        layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem21.Size = new System.Drawing.Size(242, 46);
        layoutControlItem21.Text = "Nombre del tutor 1";
        layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem21.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem22
        // 
        layoutControlItem22.Control = teRelationshipGuardian1;
        layoutControlItem22.Location = new System.Drawing.Point(242, 320);
        layoutControlItem22.Name = "layoutControlItem22";
        layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem22.Size = new System.Drawing.Size(120, 46);
        layoutControlItem22.Text = "Parentesco";
        layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem22.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem23
        // 
        layoutControlItem23.Control = tePhoneGuardian1;
        layoutControlItem23.Location = new System.Drawing.Point(362, 320);
        layoutControlItem23.Name = "layoutControlItem23";
        layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem23.Size = new System.Drawing.Size(121, 46);
        layoutControlItem23.Text = "Teléfono";
        layoutControlItem23.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem23.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem24
        // 
        layoutControlItem24.Control = lueOccupationGuardian1;
        layoutControlItem24.Location = new System.Drawing.Point(483, 320);
        layoutControlItem24.Name = "layoutControlItem24";
        layoutControlItem24.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem24.Size = new System.Drawing.Size(161, 46);
        layoutControlItem24.Text = "Ocupación";
        layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem24.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem25
        // 
        layoutControlItem25.Control = teFullNameGuardian2;
        layoutControlItem25.Location = new System.Drawing.Point(0, 366);
        layoutControlItem25.Name = "layoutControlItem25";
        layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem25.Size = new System.Drawing.Size(242, 46);
        layoutControlItem25.Text = "Nombre del tutor 2";
        layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem25.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem26
        // 
        layoutControlItem26.Control = teRelationshipGuardian2;
        layoutControlItem26.Location = new System.Drawing.Point(242, 366);
        layoutControlItem26.Name = "layoutControlItem26";
        layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem26.Size = new System.Drawing.Size(120, 46);
        layoutControlItem26.Text = "Parentesco";
        layoutControlItem26.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem26.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem27
        // 
        layoutControlItem27.Control = tePhoneGuardian2;
        layoutControlItem27.Location = new System.Drawing.Point(362, 366);
        layoutControlItem27.Name = "layoutControlItem27";
        layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem27.Size = new System.Drawing.Size(121, 46);
        layoutControlItem27.Text = "Teléfono";
        layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem27.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem28
        // 
        layoutControlItem28.Control = lueOccupationGuardian2;
        layoutControlItem28.Location = new System.Drawing.Point(483, 366);
        layoutControlItem28.Name = "layoutControlItem28";
        layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem28.Size = new System.Drawing.Size(161, 46);
        layoutControlItem28.Text = "Ocupación";
        layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem28.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem29
        // 
        layoutControlItem29.Control = lblBilling;
        layoutControlItem29.Location = new System.Drawing.Point(0, 412);
        layoutControlItem29.Name = "layoutControlItem29";
        layoutControlItem29.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 2);
        layoutControlItem29.Size = new System.Drawing.Size(644, 22);
        layoutControlItem29.TextVisible = false;
        // 
        // layoutControlItem30
        // 
        layoutControlItem30.Control = ceUseForReceipt;
        layoutControlItem30.Location = new System.Drawing.Point(0, 434);
        layoutControlItem30.Name = "layoutControlItem30";
        layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem30.Size = new System.Drawing.Size(161, 46);
        layoutControlItem30.Text = "Recibo";
        layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem30.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem31
        // 
        layoutControlItem31.Control = teTaxIdBilling;
        layoutControlItem31.Location = new System.Drawing.Point(161, 434);
        layoutControlItem31.Name = "layoutControlItem31";
        layoutControlItem31.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem31.Size = new System.Drawing.Size(161, 46);
        layoutControlItem31.Text = "RFC";
        layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem31.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem32
        // 
        layoutControlItem32.Control = teLegalNameBilling;
        layoutControlItem32.Location = new System.Drawing.Point(322, 434);
        layoutControlItem32.Name = "layoutControlItem32";
        layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem32.Size = new System.Drawing.Size(322, 46);
        layoutControlItem32.Text = "Razón social";
        layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem32.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem33
        // 
        layoutControlItem33.Control = teStreetBilling;
        layoutControlItem33.Location = new System.Drawing.Point(0, 480);
        layoutControlItem33.Name = "layoutControlItem33";
        layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem33.Size = new System.Drawing.Size(322, 46);
        layoutControlItem33.Text = "Calle y número";
        layoutControlItem33.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem33.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem34
        // 
        layoutControlItem34.Control = tePostalCodeBilling;
        layoutControlItem34.Location = new System.Drawing.Point(322, 480);
        layoutControlItem34.Name = "layoutControlItem34";
        layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem34.Size = new System.Drawing.Size(100, 46);
        layoutControlItem34.Text = "Código postal";
        layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem34.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem35
        // 
        layoutControlItem35.Control = btnSearchPostalCodeBilling;
        layoutControlItem35.Location = new System.Drawing.Point(422, 480);
        layoutControlItem35.Name = "layoutControlItem35";
        layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 5, 19, 3);
        layoutControlItem35.Size = new System.Drawing.Size(61, 46);
        layoutControlItem35.TextVisible = false;
        // 
        // layoutControlItem36
        // 
        layoutControlItem36.Control = lueNeighborhoodBilling;
        layoutControlItem36.Location = new System.Drawing.Point(483, 480);
        layoutControlItem36.Name = "layoutControlItem36";
        layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem36.Size = new System.Drawing.Size(161, 46);
        layoutControlItem36.Text = "Colonia";
        layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem36.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem37
        // 
        layoutControlItem37.Control = teCityBilling;
        layoutControlItem37.Location = new System.Drawing.Point(0, 526);
        layoutControlItem37.Name = "layoutControlItem37";
        layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem37.Size = new System.Drawing.Size(161, 46);
        layoutControlItem37.Text = "Ciudad o Municipio";
        layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem37.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem38
        // 
        layoutControlItem38.Control = teStateBilling;
        layoutControlItem38.Location = new System.Drawing.Point(161, 526);
        layoutControlItem38.Name = "layoutControlItem38";
        layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem38.Size = new System.Drawing.Size(161, 46);
        layoutControlItem38.Text = "Estado";
        layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem38.TextSize = new System.Drawing.Size(150, 13);
        // 
        // layoutControlItem39
        // 
        layoutControlItem39.Control = teCountryBilling;
        layoutControlItem39.Location = new System.Drawing.Point(322, 526);
        layoutControlItem39.Name = "layoutControlItem39";
        layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem39.Size = new System.Drawing.Size(161, 46);
        layoutControlItem39.Text = "País";
        layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Top;
        layoutControlItem39.TextSize = new System.Drawing.Size(150, 13);
        // 
        // emptySpaceItem2
        // 
        emptySpaceItem2.Location = new System.Drawing.Point(483, 526);
        emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 46);
        emptySpaceItem2.MinSize = new System.Drawing.Size(10, 46);
        emptySpaceItem2.Name = "emptySpaceItem2";
        emptySpaceItem2.Size = new System.Drawing.Size(161, 46);
        emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // emptySpaceItem3
        // 
        emptySpaceItem3.Location = new System.Drawing.Point(0, 572);
        emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 34);
        emptySpaceItem3.MinSize = new System.Drawing.Size(10, 34);
        emptySpaceItem3.Name = "emptySpaceItem3";
        emptySpaceItem3.Size = new System.Drawing.Size(418, 34);
        emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // layoutControlItem40
        // 
        layoutControlItem40.Control = btnSave;
        layoutControlItem40.Location = new System.Drawing.Point(418, 572);
        layoutControlItem40.Name = "layoutControlItem40";
        layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem40.Size = new System.Drawing.Size(110, 34);
        layoutControlItem40.TextVisible = false;
        // 
        // emptySpaceItem4
        // 
        emptySpaceItem4.Location = new System.Drawing.Point(528, 572);
        emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 34);
        emptySpaceItem4.MinSize = new System.Drawing.Size(10, 34);
        emptySpaceItem4.Name = "emptySpaceItem4";
        emptySpaceItem4.Size = new System.Drawing.Size(10, 34);
        emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        // 
        // layoutControlItem41
        // 
        layoutControlItem41.Control = btnClose;
        layoutControlItem41.Location = new System.Drawing.Point(538, 572);
        layoutControlItem41.Name = "layoutControlItem41";
        layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        layoutControlItem41.Size = new System.Drawing.Size(106, 34);
        layoutControlItem41.TextVisible = false;
        // 
        // emptySpaceItem5
        // 
        emptySpaceItem5.Location = new System.Drawing.Point(0, 606);
        emptySpaceItem5.Name = "emptySpaceItem5";
        emptySpaceItem5.Size = new System.Drawing.Size(644, 22);
        // 
        // ucStudent
        // 
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
        Controls.Add(lcMain);
        Margin = new System.Windows.Forms.Padding(4);
        Name = "ucStudent";
        Size = new System.Drawing.Size(664, 648);
        Load += ucStudent_Load;
        ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
        lcMain.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)teFirstName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teLastName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teEnrollment.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teCurp.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)deBirthDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)deBirthDate.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tePhone.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teEmail.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lueEducationLevel.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lueGrade.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teGroup.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teScholarshipPercentage.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teStreet.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tePostalCode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lueNeighborhood.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teBankReference.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teComments.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)slueRelatedStudent.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)slueRelatedStudentView).EndInit();
        ((System.ComponentModel.ISupportInitialize)teRelationship.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teFullNameGuardian1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teRelationshipGuardian1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tePhoneGuardian1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lueOccupationGuardian1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teFullNameGuardian2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teRelationshipGuardian2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tePhoneGuardian2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lueOccupationGuardian2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)ceUseForReceipt.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teTaxIdBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teLegalNameBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teStreetBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tePostalCodeBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)lueNeighborhoodBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teCityBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teStateBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)teCountryBilling.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)lciEnrollment).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem33).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem34).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem35).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem36).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem37).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem38).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem39).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem40).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem41).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
        ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl lcMain;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.LabelControl lblStudent;
    private DevExpress.XtraEditors.TextEdit teFirstName;
    private DevExpress.XtraEditors.TextEdit teLastName;
    private DevExpress.XtraEditors.TextEdit teEnrollment;
    private DevExpress.XtraEditors.TextEdit teCurp;
    private DevExpress.XtraEditors.DateEdit deBirthDate;
    private DevExpress.XtraEditors.TextEdit tePhone;
    private DevExpress.XtraEditors.TextEdit teEmail;
    private DevExpress.XtraEditors.LookUpEdit lueEducationLevel;
    private DevExpress.XtraEditors.LookUpEdit lueGrade;
    private DevExpress.XtraEditors.TextEdit teGroup;
    private DevExpress.XtraEditors.TextEdit teScholarshipPercentage;
    private DevExpress.XtraEditors.TextEdit teStreet;
    private DevExpress.XtraEditors.TextEdit tePostalCode;
    private DevExpress.XtraEditors.SimpleButton btnSearchPostalCode;
    private DevExpress.XtraEditors.LookUpEdit lueNeighborhood;
    private DevExpress.XtraEditors.TextEdit teBankReference;
    private DevExpress.XtraEditors.TextEdit teComments;
    private DevExpress.XtraEditors.SearchLookUpEdit slueRelatedStudent;
    private DevExpress.XtraGrid.Views.Grid.GridView slueRelatedStudentView;
    private DevExpress.XtraGrid.Columns.GridColumn colRelatedEnrollmentNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colRelatedFullName;
    private DevExpress.XtraEditors.TextEdit teRelationship;
    private DevExpress.XtraEditors.LabelControl lblGuardians;
    private DevExpress.XtraEditors.TextEdit teFullNameGuardian1;
    private DevExpress.XtraEditors.TextEdit teRelationshipGuardian1;
    private DevExpress.XtraEditors.TextEdit tePhoneGuardian1;
    private DevExpress.XtraEditors.LookUpEdit lueOccupationGuardian1;
    private DevExpress.XtraEditors.TextEdit teFullNameGuardian2;
    private DevExpress.XtraEditors.TextEdit teRelationshipGuardian2;
    private DevExpress.XtraEditors.TextEdit tePhoneGuardian2;
    private DevExpress.XtraEditors.LookUpEdit lueOccupationGuardian2;
    private DevExpress.XtraEditors.LabelControl lblBilling;
    private DevExpress.XtraEditors.CheckEdit ceUseForReceipt;
    private DevExpress.XtraEditors.TextEdit teTaxIdBilling;
    private DevExpress.XtraEditors.TextEdit teLegalNameBilling;
    private DevExpress.XtraEditors.TextEdit teStreetBilling;
    private DevExpress.XtraEditors.TextEdit tePostalCodeBilling;
    private DevExpress.XtraEditors.SimpleButton btnSearchPostalCodeBilling;
    private DevExpress.XtraEditors.LookUpEdit lueNeighborhoodBilling;
    private DevExpress.XtraEditors.TextEdit teCityBilling;
    private DevExpress.XtraEditors.TextEdit teStateBilling;
    private DevExpress.XtraEditors.TextEdit teCountryBilling;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem lciEnrollment;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
}
