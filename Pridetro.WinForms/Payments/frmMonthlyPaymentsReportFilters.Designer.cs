namespace Pridetro.WinForms.Payments
{
    partial class frmMonthlyPaymentsReportFilters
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
            deMonth = new DevExpress.XtraEditors.DateEdit();
            teEmail = new DevExpress.XtraEditors.TextEdit();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)deMonth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deMonth.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            base.SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.Controls.Add(deMonth);
            lcMain.Controls.Add(teEmail);
            lcMain.Controls.Add(btnClose);
            lcMain.Controls.Add(btnOk);
            lcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(292, 184);
            lcMain.TabIndex = 2;
            lcMain.Text = "layoutControl1";
            // 
            // deMonth
            // 
            deMonth.EditValue = null;
            deMonth.Location = new System.Drawing.Point(15, 31);
            deMonth.Name = "deMonth";
            deMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deMonth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deMonth.Size = new System.Drawing.Size(262, 20);
            deMonth.StyleController = lcMain;
            deMonth.TabIndex = 14;
            // 
            // teEmail
            // 
            teEmail.Location = new System.Drawing.Point(15, 77);
            teEmail.Name = "teEmail";
            teEmail.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            teEmail.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            teEmail.Properties.MaskSettings.Set("mask", "((([0-9a-zA-Z_%-])+[.])+|([0-9a-zA-Z_%-])+)+@((([0-9a-zA-Z_-])+[.])+|([0-9a-zA-Z_-])+)+");
            teEmail.Properties.MaskSettings.Set("allowBlankInput", false);
            teEmail.Properties.MaskSettings.Set("isAutoComplete", false);
            teEmail.Properties.MaskSettings.Set("showPlaceholders", false);
            teEmail.Size = new System.Drawing.Size(262, 20);
            teEmail.StyleController = lcMain;
            teEmail.TabIndex = 15;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(161, 147);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(52, 22);
            btnClose.StyleController = lcMain;
            btnClose.TabIndex = 10;
            btnClose.Text = "Cerrar";
            btnClose.Click += btnClose_Click;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(69, 147);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(69, 22);
            btnOk.StyleController = lcMain;
            btnOk.TabIndex = 9;
            btnOk.Text = "Enviar";
            btnOk.Click += btnOk_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItem6, layoutControlItem7, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, layoutControlItem5, layoutControlItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(292, 184);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 92);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(272, 40);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnOk;
            layoutControlItem6.Location = new System.Drawing.Point(54, 132);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem6.Size = new System.Drawing.Size(79, 32);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnClose;
            layoutControlItem7.Location = new System.Drawing.Point(146, 132);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem7.Size = new System.Drawing.Size(62, 32);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(208, 132);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(64, 32);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 132);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(54, 32);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(133, 132);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(13, 32);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = deMonth;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem5.Size = new System.Drawing.Size(272, 46);
            layoutControlItem5.Text = "Mes (elige cualquier día)";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = teEmail;
            layoutControlItem1.Location = new System.Drawing.Point(0, 46);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem1.Size = new System.Drawing.Size(272, 46);
            layoutControlItem1.Text = "Enviar a (correo electrónico)";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(92, 13);
            // 
            // frmMonthlyPaymentsReportFilters
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(292, 184);
            Controls.Add(lcMain);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMonthlyPaymentsReportFilters";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Póliza mensual";
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)deMonth.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deMonth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            base.ResumeLayout(false);
        }

        private static void ShowError(DevExpress.XtraEditors.BaseEdit control, string message, ref bool isValid)
        {
            control.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
            control.ErrorText = message;
            isValid = false;
        }

        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.DateEdit deMonth;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
