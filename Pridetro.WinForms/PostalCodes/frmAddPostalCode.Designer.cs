namespace Pridetro.WinForms.PostalCodes
{
    partial class frmAddPostalCode
    {
        private System.ComponentModel.IContainer components = null;
        private ucPostalCode ucPostalCode;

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
            this.ucPostalCode = new ucPostalCode();
            this.SuspendLayout();
            // 
            // ucPostalCode
            // 
            this.ucPostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPostalCode.Location = new System.Drawing.Point(0, 0);
            this.ucPostalCode.Margin = new System.Windows.Forms.Padding(4);
            this.ucPostalCode.Name = "ucPostalCode";
            this.ucPostalCode.Size = new System.Drawing.Size(314, 338);
            this.ucPostalCode.TabIndex = 0;
            // 
            // frmAddPostalCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 338);
            this.Controls.Add(this.ucPostalCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPostalCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuevo código postal";
            this.ResumeLayout(false);
        }
    }
}
