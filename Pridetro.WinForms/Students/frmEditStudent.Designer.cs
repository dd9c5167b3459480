namespace Pridetro.WinForms.Students;

partial class frmEditStudent
{
    private System.ComponentModel.IContainer? components = null;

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
        ucStudent = new ucStudent();
        SuspendLayout();
        // 
        // ucStudent
        // 
        ucStudent.Dock = System.Windows.Forms.DockStyle.Fill;
        ucStudent.Location = new System.Drawing.Point(0, 0);
        ucStudent.Margin = new System.Windows.Forms.Padding(4);
        ucStudent.Name = "ucStudent";
        ucStudent.Size = new System.Drawing.Size(664, 648);
        ucStudent.TabIndex = 0;
        // 
        // frmEditStudent
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(664, 648);
        Controls.Add(ucStudent);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmEditStudent";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Editar alumno";
        Load += frmEditStudent_Load;
        ResumeLayout(false);
    }

    private ucStudent ucStudent;
}
