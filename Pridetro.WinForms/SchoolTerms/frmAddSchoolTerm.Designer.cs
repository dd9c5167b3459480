namespace Pridetro.WinForms.SchoolTerms
{
    partial class frmAddSchoolTerm
    {
        private System.ComponentModel.IContainer components = null;
        private ucSchoolTerm ucSchoolTerm;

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
            this.ucSchoolTerm = new ucSchoolTerm();
            this.SuspendLayout();
            // 
            // ucSchoolTerm
            // 
            this.ucSchoolTerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSchoolTerm.Location = new System.Drawing.Point(0, 0);
            this.ucSchoolTerm.Margin = new System.Windows.Forms.Padding(4);
            this.ucSchoolTerm.Name = "ucSchoolTerm";
            this.ucSchoolTerm.Size = new System.Drawing.Size(341, 230);
            this.ucSchoolTerm.TabIndex = 0;
            // 
            // frmAddSchoolTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 230);
            this.Controls.Add(this.ucSchoolTerm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSchoolTerm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nuevo ciclo escolar";
            this.ResumeLayout(false);
        }
    }
}
