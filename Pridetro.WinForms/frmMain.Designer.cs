namespace Pridetro.WinForms
{
    partial class frmMain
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
            pnlNavigation = new Panel();
            pnlContent = new Panel();
            SuspendLayout();
            // 
            // pnlNavigation
            // 
            pnlNavigation.Dock = DockStyle.Left;
            pnlNavigation.Name = "pnlNavigation";
            pnlNavigation.Padding = new Padding(4);
            pnlNavigation.Size = new Size(180, 700);
            // 
            // pnlContent
            // 
            pnlContent.Dock = DockStyle.Fill;
            pnlContent.Name = "pnlContent";
            // 
            // frmMain
            // 
            ClientSize = new Size(1200, 700);
            Controls.Add(pnlContent);
            Controls.Add(pnlNavigation);
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pridetro";
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }

        #endregion

        private Panel pnlNavigation;
        private Panel pnlContent;
    }
}
