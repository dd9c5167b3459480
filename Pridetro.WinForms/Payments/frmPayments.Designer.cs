namespace Pridetro.WinForms.Payments
{
    partial class frmPayments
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
            ucActionToolbar = new Shared.ucActionToolbar();
            gcInvoicePayments = new DevExpress.XtraGrid.GridControl();
            vsmsInvoicePayments = new DevExpress.Data.VirtualServerModeSource(components);
            gvInvoicePayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            colInvoiceDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoiceStudentFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentMethodDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAmountPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoiceStatusDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutPanelSendMail = new DevExpress.Utils.FlyoutPanel();
            fpcSendMail = new DevExpress.Utils.FlyoutPanelControl();
            lcFlyout = new DevExpress.XtraLayout.LayoutControl();
            lblFlyoutTitle = new DevExpress.XtraEditors.LabelControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnFlyoutSend = new DevExpress.XtraEditors.SimpleButton();
            teFlyoutEmail = new DevExpress.XtraEditors.TextEdit();
            lcgFlyoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            lciFlyoutEmail = new DevExpress.XtraLayout.LayoutControlItem();
            esiFlyoutSpacer1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciBtnContinue = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcInvoicePayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)vsmsInvoicePayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoicePayments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelSendMail).BeginInit();
            flyoutPanelSendMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fpcSendMail).BeginInit();
            fpcSendMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lcFlyout).BeginInit();
            lcFlyout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teFlyoutEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgFlyoutRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFlyoutEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)esiFlyoutSpacer1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciBtnContinue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem14).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.Controls.Add(ucActionToolbar);
            lcMain.Controls.Add(gcInvoicePayments);
            lcMain.Dock = DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Margin = new Padding(4);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3190, 136, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(1019, 547);
            lcMain.TabIndex = 2;
            lcMain.Text = "layoutControl1";
            // 
            // ucActionToolbar
            // 
            ucActionToolbar.Location = new System.Drawing.Point(12, 12);
            ucActionToolbar.Margin = new Padding(5);
            ucActionToolbar.MaximumSize = new System.Drawing.Size(745, 71);
            ucActionToolbar.MinimumSize = new System.Drawing.Size(745, 71);
            ucActionToolbar.Name = "ucActionToolbar";
            ucActionToolbar.Size = new System.Drawing.Size(745, 71);
            ucActionToolbar.TabIndex = 7;
            // 
            // gcInvoicePayments
            // 
            gcInvoicePayments.DataSource = vsmsInvoicePayments;
            gcInvoicePayments.EmbeddedNavigator.Margin = new Padding(4);
            gcInvoicePayments.Location = new System.Drawing.Point(12, 87);
            gcInvoicePayments.MainView = gvInvoicePayments;
            gcInvoicePayments.Margin = new Padding(6);
            gcInvoicePayments.Name = "gcInvoicePayments";
            gcInvoicePayments.Size = new System.Drawing.Size(995, 448);
            gcInvoicePayments.TabIndex = 5;
            gcInvoicePayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvInvoicePayments });
            // 
            // vsmsInvoicePayments
            // 
            vsmsInvoicePayments.RowType = typeof(Domain.Entities.InvoicePayment);
            vsmsInvoicePayments.ConfigurationChanged += vsmsInvoicePayments_ConfigurationChanged;
            vsmsInvoicePayments.MoreRows += vsmsInvoicePayments_MoreRows;
            // 
            // gvInvoicePayments
            // 
            gvInvoicePayments.AutoFillColumn = colInvoiceDescription;
            gvInvoicePayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colInvoice, colInvoiceStudentFullName, colInvoiceDescription, colPaymentMethodDisplayName, colPaymentDate, colAmountPaid, colReference, colInvoiceStatusDescription, colCreatedAt });
            gvInvoicePayments.DetailHeight = 437;
            gvInvoicePayments.GridControl = gcInvoicePayments;
            gvInvoicePayments.Name = "gvInvoicePayments";
            gvInvoicePayments.OptionsBehavior.Editable = false;
            gvInvoicePayments.OptionsBehavior.ReadOnly = true;
            gvInvoicePayments.OptionsCustomization.AllowColumnMoving = false;
            gvInvoicePayments.OptionsCustomization.AllowFilter = false;
            gvInvoicePayments.OptionsCustomization.AllowGroup = false;
            gvInvoicePayments.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            gvInvoicePayments.OptionsCustomization.AllowQuickHideColumns = false;
            gvInvoicePayments.OptionsCustomization.AllowRowSizing = true;
            gvInvoicePayments.OptionsDetail.EnableMasterViewMode = false;
            gvInvoicePayments.OptionsEditForm.ActionOnModifiedRowChange = DevExpress.XtraGrid.Views.Grid.EditFormModifiedAction.InvokeMethod;
            gvInvoicePayments.OptionsEditForm.PopupEditFormWidth = 1000;
            gvInvoicePayments.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            gvInvoicePayments.OptionsFind.AllowFindPanel = false;
            gvInvoicePayments.OptionsFind.FindDelay = 10000;
            gvInvoicePayments.OptionsMenu.EnableColumnMenu = false;
            gvInvoicePayments.OptionsMenu.EnableGroupPanelMenu = false;
            gvInvoicePayments.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvInvoicePayments.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            gvInvoicePayments.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvInvoicePayments.OptionsView.ShowAutoFilterRow = true;
            gvInvoicePayments.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlwaysSearchPanel;
            gvInvoicePayments.OptionsView.ShowGroupPanel = false;
            gvInvoicePayments.KeyDown += gvInvoicePayments_KeyDown;
            // 
            // colInvoiceDescription
            // 
            colInvoiceDescription.Caption = "Concepto";
            colInvoiceDescription.FieldName = "Invoice.Description";
            colInvoiceDescription.MinWidth = 175;
            colInvoiceDescription.Name = "colInvoiceDescription";
            colInvoiceDescription.Visible = true;
            colInvoiceDescription.VisibleIndex = 3;
            colInvoiceDescription.Width = 175;
            // 
            // colId
            // 
            colId.Caption = "#";
            colId.FieldName = "Id";
            colId.MinWidth = 75;
            colId.Name = "colId";
            colId.Visible = true;
            colId.VisibleIndex = 0;
            // 
            // colInvoice
            // 
            colInvoice.Caption = "Matrícula alumno";
            colInvoice.FieldName = "Invoice.Student.EnrollmentNumber";
            colInvoice.MinWidth = 137;
            colInvoice.Name = "colInvoice";
            colInvoice.Visible = true;
            colInvoice.VisibleIndex = 1;
            colInvoice.Width = 137;
            // 
            // colInvoiceStudentFullName
            // 
            colInvoiceStudentFullName.Caption = "Alumno";
            colInvoiceStudentFullName.FieldName = "Invoice.Student.FullName";
            colInvoiceStudentFullName.MinWidth = 162;
            colInvoiceStudentFullName.Name = "colInvoiceStudentFullName";
            colInvoiceStudentFullName.Visible = true;
            colInvoiceStudentFullName.VisibleIndex = 2;
            colInvoiceStudentFullName.Width = 162;
            // 
            // colPaymentMethodDisplayName
            // 
            colPaymentMethodDisplayName.Caption = "Forma de pago";
            colPaymentMethodDisplayName.FieldName = "PaymentMethod.DisplayName";
            colPaymentMethodDisplayName.MinWidth = 125;
            colPaymentMethodDisplayName.Name = "colPaymentMethodDisplayName";
            colPaymentMethodDisplayName.Visible = true;
            colPaymentMethodDisplayName.VisibleIndex = 4;
            colPaymentMethodDisplayName.Width = 125;
            // 
            // colPaymentDate
            // 
            colPaymentDate.Caption = "Fecha de pago";
            colPaymentDate.FieldName = "PaymentDate";
            colPaymentDate.MinWidth = 125;
            colPaymentDate.Name = "colPaymentDate";
            colPaymentDate.Visible = true;
            colPaymentDate.VisibleIndex = 5;
            colPaymentDate.Width = 125;
            // 
            // colAmountPaid
            // 
            colAmountPaid.Caption = "Importe pagado";
            colAmountPaid.DisplayFormat.FormatString = "c2";
            colAmountPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colAmountPaid.FieldName = "AmountPaid";
            colAmountPaid.MinWidth = 125;
            colAmountPaid.Name = "colAmountPaid";
            colAmountPaid.Visible = true;
            colAmountPaid.VisibleIndex = 6;
            colAmountPaid.Width = 125;
            // 
            // colReference
            // 
            colReference.Caption = "Referencia";
            colReference.FieldName = "Reference";
            colReference.MinWidth = 125;
            colReference.Name = "colReference";
            colReference.Visible = true;
            colReference.VisibleIndex = 7;
            colReference.Width = 125;
            // 
            // colInvoiceStatusDescription
            // 
            colInvoiceStatusDescription.Caption = "Estado";
            colInvoiceStatusDescription.FieldName = "Invoice.StatusDescription";
            colInvoiceStatusDescription.MinWidth = 112;
            colInvoiceStatusDescription.Name = "colInvoiceStatusDescription";
            colInvoiceStatusDescription.Visible = true;
            colInvoiceStatusDescription.VisibleIndex = 8;
            colInvoiceStatusDescription.Width = 112;
            // 
            // colCreatedAt
            // 
            colCreatedAt.Caption = "Fecha de creación";
            colCreatedAt.FieldName = "CreatedAt";
            colCreatedAt.MinWidth = 137;
            colCreatedAt.Name = "colCreatedAt";
            colCreatedAt.Visible = true;
            colCreatedAt.VisibleIndex = 9;
            colCreatedAt.Width = 137;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, emptySpaceItem2, layoutControlItem3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1019, 547);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcInvoicePayments;
            layoutControlItem2.Location = new System.Drawing.Point(0, 75);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(999, 452);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(749, 0);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 75);
            emptySpaceItem2.MinSize = new System.Drawing.Size(15, 75);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(250, 75);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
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
            // flyoutPanelSendMail
            // 
            flyoutPanelSendMail.Controls.Add(fpcSendMail);
            flyoutPanelSendMail.Location = new System.Drawing.Point(221, 193);
            flyoutPanelSendMail.Name = "flyoutPanelSendMail";
            flyoutPanelSendMail.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            flyoutPanelSendMail.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            flyoutPanelSendMail.OptionsBeakPanel.CloseOnOuterClick = false;
            flyoutPanelSendMail.OwnerControl = this;
            flyoutPanelSendMail.Size = new System.Drawing.Size(396, 161);
            flyoutPanelSendMail.TabIndex = 4;
            // 
            // fpcSendMail
            // 
            fpcSendMail.Controls.Add(lcFlyout);
            fpcSendMail.Dock = DockStyle.Fill;
            fpcSendMail.FlyoutPanel = flyoutPanelSendMail;
            fpcSendMail.Location = new System.Drawing.Point(0, 0);
            fpcSendMail.Name = "fpcSendMail";
            fpcSendMail.Size = new System.Drawing.Size(396, 161);
            fpcSendMail.TabIndex = 0;
            // 
            // lcFlyout
            // 
            lcFlyout.Controls.Add(lblFlyoutTitle);
            lcFlyout.Controls.Add(btnCancel);
            lcFlyout.Controls.Add(btnFlyoutSend);
            lcFlyout.Controls.Add(teFlyoutEmail);
            lcFlyout.Dock = DockStyle.Fill;
            lcFlyout.Location = new System.Drawing.Point(2, 2);
            lcFlyout.Name = "lcFlyout";
            lcFlyout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2960, 109, 650, 400);
            lcFlyout.Root = lcgFlyoutRoot;
            lcFlyout.Size = new System.Drawing.Size(392, 157);
            lcFlyout.TabIndex = 0;
            lcFlyout.Text = "layoutControl2";
            // 
            // lblFlyoutTitle
            // 
            lblFlyoutTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            lblFlyoutTitle.Appearance.Options.UseFont = true;
            lblFlyoutTitle.Location = new System.Drawing.Point(12, 12);
            lblFlyoutTitle.Name = "lblFlyoutTitle";
            lblFlyoutTitle.Size = new System.Drawing.Size(177, 14);
            lblFlyoutTitle.StyleController = lcFlyout;
            lblFlyoutTitle.TabIndex = 8;
            lblFlyoutTitle.Text = "Enviár comprobante de pago";
            // 
            // btnCancel
            // 
            btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Location = new System.Drawing.Point(207, 123);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(84, 22);
            btnCancel.StyleController = lcFlyout;
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Cancelar";
            btnCancel.Click += btnCancel_Click;
            // 
            // btnFlyoutSend
            // 
            btnFlyoutSend.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnFlyoutSend.Appearance.Options.UseFont = true;
            btnFlyoutSend.Location = new System.Drawing.Point(114, 123);
            btnFlyoutSend.Name = "btnFlyoutSend";
            btnFlyoutSend.Size = new System.Drawing.Size(79, 22);
            btnFlyoutSend.StyleController = lcFlyout;
            btnFlyoutSend.TabIndex = 6;
            btnFlyoutSend.Text = "Enviar";
            btnFlyoutSend.Click += btnFlyoutSend_Click;
            // 
            // teFlyoutEmail
            // 
            teFlyoutEmail.Location = new System.Drawing.Point(12, 66);
            teFlyoutEmail.Name = "teFlyoutEmail";
            teFlyoutEmail.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            teFlyoutEmail.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            teFlyoutEmail.Properties.MaskSettings.Set("mask", "((([0-9a-zA-Z_%-])+[.])+|([0-9a-zA-Z_%-])+)+@((([0-9a-zA-Z_-])+[.])+|([0-9a-zA-Z_-])+)+");
            teFlyoutEmail.Properties.MaskSettings.Set("allowBlankInput", false);
            teFlyoutEmail.Properties.MaskSettings.Set("isAutoComplete", false);
            teFlyoutEmail.Properties.MaskSettings.Set("showPlaceholders", false);
            teFlyoutEmail.Size = new System.Drawing.Size(368, 20);
            teFlyoutEmail.StyleController = lcFlyout;
            teFlyoutEmail.TabIndex = 5;
            teFlyoutEmail.Validating += teFlyoutEmail_Validating;
            // 
            // lcgFlyoutRoot
            // 
            lcgFlyoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcgFlyoutRoot.GroupBordersVisible = false;
            lcgFlyoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciFlyoutEmail, esiFlyoutSpacer1, lciBtnContinue, layoutControlItem19, emptySpaceItem11, emptySpaceItem12, layoutControlItem1, emptySpaceItem13, emptySpaceItem14 });
            lcgFlyoutRoot.Name = "Root";
            lcgFlyoutRoot.Size = new System.Drawing.Size(392, 157);
            lcgFlyoutRoot.TextVisible = false;
            // 
            // lciFlyoutEmail
            // 
            lciFlyoutEmail.Control = teFlyoutEmail;
            lciFlyoutEmail.Location = new System.Drawing.Point(0, 38);
            lciFlyoutEmail.MinSize = new System.Drawing.Size(50, 25);
            lciFlyoutEmail.Name = "lciFlyoutEmail";
            lciFlyoutEmail.Size = new System.Drawing.Size(372, 40);
            lciFlyoutEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciFlyoutEmail.Text = "Correo electrónico:";
            lciFlyoutEmail.TextLocation = DevExpress.Utils.Locations.Top;
            lciFlyoutEmail.TextSize = new System.Drawing.Size(92, 13);
            // 
            // esiFlyoutSpacer1
            // 
            esiFlyoutSpacer1.Location = new System.Drawing.Point(0, 18);
            esiFlyoutSpacer1.MinSize = new System.Drawing.Size(10, 20);
            esiFlyoutSpacer1.Name = "esiFlyoutSpacer1";
            esiFlyoutSpacer1.Size = new System.Drawing.Size(372, 20);
            esiFlyoutSpacer1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // lciBtnContinue
            // 
            lciBtnContinue.Control = btnFlyoutSend;
            lciBtnContinue.Location = new System.Drawing.Point(102, 111);
            lciBtnContinue.MinSize = new System.Drawing.Size(60, 26);
            lciBtnContinue.Name = "lciBtnContinue";
            lciBtnContinue.Size = new System.Drawing.Size(83, 26);
            lciBtnContinue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciBtnContinue.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = btnCancel;
            layoutControlItem19.Location = new System.Drawing.Point(195, 111);
            layoutControlItem19.MinSize = new System.Drawing.Size(61, 26);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(88, 26);
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            emptySpaceItem11.Location = new System.Drawing.Point(185, 111);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new System.Drawing.Size(10, 26);
            // 
            // emptySpaceItem12
            // 
            emptySpaceItem12.Location = new System.Drawing.Point(0, 78);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new System.Drawing.Size(372, 33);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = lblFlyoutTitle;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(372, 18);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            emptySpaceItem13.Location = new System.Drawing.Point(0, 111);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(102, 26);
            // 
            // emptySpaceItem14
            // 
            emptySpaceItem14.Location = new System.Drawing.Point(283, 111);
            emptySpaceItem14.Name = "emptySpaceItem14";
            emptySpaceItem14.Size = new System.Drawing.Size(89, 26);
            // 
            // frmPayments
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(flyoutPanelSendMail);
            Controls.Add(lcMain);
            Margin = new Padding(4);
            Name = "frmPayments";
            Size = new System.Drawing.Size(1019, 547);
            Load += frmPayments_Load;
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcInvoicePayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)vsmsInvoicePayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoicePayments).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelSendMail).EndInit();
            flyoutPanelSendMail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)fpcSendMail).EndInit();
            fpcSendMail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lcFlyout).EndInit();
            lcFlyout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)teFlyoutEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcgFlyoutRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFlyoutEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)esiFlyoutSpacer1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciBtnContinue).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem14).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraGrid.GridControl gcInvoicePayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoicePayments;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Data.VirtualServerModeSource vsmsInvoicePayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentMethodDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceStudentFullName;
        private Shared.ucActionToolbar ucActionToolbar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceStatusDescription;
        private DevExpress.Utils.FlyoutPanel flyoutPanelSendMail;
        private DevExpress.Utils.FlyoutPanelControl fpcSendMail;
        private DevExpress.XtraLayout.LayoutControl lcFlyout;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFlyoutSend;
        private DevExpress.XtraEditors.TextEdit teFlyoutEmail;
        private DevExpress.XtraLayout.LayoutControlGroup lcgFlyoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem lciFlyoutEmail;
        private DevExpress.XtraLayout.EmptySpaceItem esiFlyoutSpacer1;
        private DevExpress.XtraLayout.LayoutControlItem lciBtnContinue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.LabelControl lblFlyoutTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
