using System.Windows.Forms; 

namespace Pridetro.WinForms.PostalCodes
{
    partial class ucPostalCode
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit teCountry;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit teNeighborhood;
        private DevExpress.XtraEditors.TextEdit tePostalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit teState;
        private DevExpress.XtraEditors.TextEdit teCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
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
            teState = new DevExpress.XtraEditors.TextEdit();
            teCity = new DevExpress.XtraEditors.TextEdit();
            teCountry = new DevExpress.XtraEditors.TextEdit();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            teNeighborhood = new DevExpress.XtraEditors.TextEdit();
            tePostalCode = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teState.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teCity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teCountry.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teNeighborhood.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tePostalCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // lcMain
            // 
            lcMain.Controls.Add(teState);
            lcMain.Controls.Add(teCity);
            lcMain.Controls.Add(teCountry);
            lcMain.Controls.Add(btnClose);
            lcMain.Controls.Add(btnSave);
            lcMain.Controls.Add(teNeighborhood);
            lcMain.Controls.Add(tePostalCode);
            lcMain.Dock = DockStyle.Fill;
            lcMain.Location = new System.Drawing.Point(0, 0);
            lcMain.Margin = new Padding(4, 4, 4, 4);
            lcMain.Name = "lcMain";
            lcMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2683, 188, 650, 400);
            lcMain.Root = Root;
            lcMain.Size = new System.Drawing.Size(341, 398);
            lcMain.TabIndex = 0;
            lcMain.Text = "layoutControl1";
            // 
            // teState
            // 
            teState.Location = new System.Drawing.Point(16, 176);
            teState.Margin = new Padding(4, 4, 4, 4);
            teState.Name = "teState";
            teState.Properties.MaxLength = 100;
            teState.Size = new System.Drawing.Size(309, 20);
            teState.StyleController = lcMain;
            teState.TabIndex = 13;
            teState.EditValueChanged += control_EditValueChanged;
            // 
            // teCity
            // 
            teCity.Location = new System.Drawing.Point(16, 128);
            teCity.Margin = new Padding(4, 4, 4, 4);
            teCity.Name = "teCity";
            teCity.Properties.MaxLength = 150;
            teCity.Size = new System.Drawing.Size(309, 20);
            teCity.StyleController = lcMain;
            teCity.TabIndex = 12;
            teCity.EditValueChanged += control_EditValueChanged;
            // 
            // teCountry
            // 
            teCountry.Location = new System.Drawing.Point(16, 224);
            teCountry.Margin = new Padding(4, 4, 4, 4);
            teCountry.Name = "teCountry";
            teCountry.Properties.MaxLength = 100;
            teCountry.Size = new System.Drawing.Size(309, 20);
            teCountry.StyleController = lcMain;
            teCountry.TabIndex = 11;
            teCountry.EditValueChanged += control_EditValueChanged;
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Location = new System.Drawing.Point(200, 360);
            btnClose.Margin = new Padding(4, 4, 4, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(61, 22);
            btnClose.StyleController = lcMain;
            btnClose.TabIndex = 10;
            btnClose.Text = "Cerrar";
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new System.Drawing.Point(92, 360);
            btnSave.Margin = new Padding(4, 4, 4, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(81, 22);
            btnSave.StyleController = lcMain;
            btnSave.TabIndex = 9;
            btnSave.Text = "Guardar";
            // 
            // teNeighborhood
            // 
            teNeighborhood.Location = new System.Drawing.Point(16, 80);
            teNeighborhood.Margin = new Padding(4, 4, 4, 4);
            teNeighborhood.Name = "teNeighborhood";
            teNeighborhood.Properties.MaxLength = 150;
            teNeighborhood.Size = new System.Drawing.Size(309, 20);
            teNeighborhood.StyleController = lcMain;
            teNeighborhood.TabIndex = 5;
            teNeighborhood.EditValueChanged += control_EditValueChanged;
            // 
            // tePostalCode
            // 
            tePostalCode.Location = new System.Drawing.Point(16, 32);
            tePostalCode.Margin = new Padding(4, 4, 4, 4);
            tePostalCode.Name = "tePostalCode";
            tePostalCode.Properties.MaxLength = 10;
            tePostalCode.Size = new System.Drawing.Size(309, 20);
            tePostalCode.StyleController = lcMain;
            tePostalCode.TabIndex = 4;
            tePostalCode.EditValueChanged += control_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2, layoutControlItem6, layoutControlItem7, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, layoutControlItem5, layoutControlItem8, layoutControlItem3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(341, 398);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = tePostalCode;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem1.Size = new System.Drawing.Size(321, 48);
            layoutControlItem1.Text = "Código postal";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 240);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(321, 104);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = teNeighborhood;
            layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem2.Size = new System.Drawing.Size(321, 48);
            layoutControlItem2.Text = "Colonia";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnSave;
            layoutControlItem6.Location = new System.Drawing.Point(76, 344);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem6.Size = new System.Drawing.Size(93, 34);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnClose;
            layoutControlItem7.Location = new System.Drawing.Point(184, 344);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem7.Size = new System.Drawing.Size(73, 34);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(257, 344);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(64, 34);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 344);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(76, 34);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(169, 344);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(15, 34);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = teCountry;
            layoutControlItem5.Location = new System.Drawing.Point(0, 192);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem5.Size = new System.Drawing.Size(321, 48);
            layoutControlItem5.Text = "País";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = teCity;
            layoutControlItem8.Location = new System.Drawing.Point(0, 96);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem8.Size = new System.Drawing.Size(321, 48);
            layoutControlItem8.Text = "Ciudad o Municipio";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = teState;
            layoutControlItem3.Location = new System.Drawing.Point(0, 144);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            layoutControlItem3.Size = new System.Drawing.Size(321, 48);
            layoutControlItem3.Text = "Estado";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ucPostalCode
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(lcMain);
            Margin = new Padding(4, 4, 4, 4);
            Name = "ucPostalCode";
            Size = new System.Drawing.Size(341, 398);
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)teState.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teCity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teCountry.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teNeighborhood.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tePostalCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
