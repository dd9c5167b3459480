namespace Pridetro.WinForms.Auth
{
    partial class frmLogin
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
            lblEmail = new DevExpress.XtraEditors.LabelControl();
            teEmail = new DevExpress.XtraEditors.TextEdit();
            lblPassword = new DevExpress.XtraEditors.LabelControl();
            tePassword = new DevExpress.XtraEditors.TextEdit();
            btnLogin = new DevExpress.XtraEditors.SimpleButton();
            lnkForgotPassword = new LinkLabel();
            SuspendLayout();
            // 
            // lblEmail
            // 
            lblEmail.Location = new Point(24, 24);
            lblEmail.Name = "lblEmail";
            lblEmail.Text = "Correo electrónico";
            // 
            // teEmail
            // 
            teEmail.Location = new Point(24, 44);
            teEmail.Name = "teEmail";
            teEmail.Size = new Size(300, 22);
            teEmail.TabIndex = 0;
            // 
            // lblPassword
            // 
            lblPassword.Location = new Point(24, 80);
            lblPassword.Name = "lblPassword";
            lblPassword.Text = "Contraseña";
            // 
            // tePassword
            // 
            tePassword.Location = new Point(24, 100);
            tePassword.Name = "tePassword";
            tePassword.Size = new Size(300, 22);
            tePassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            btnLogin.Location = new Point(24, 140);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(300, 32);
            btnLogin.TabIndex = 2;
            btnLogin.Text = "Iniciar sesión";
            btnLogin.Click += btnLogin_Click;
            // 
            // lnkForgotPassword
            // 
            lnkForgotPassword.AutoSize = true;
            lnkForgotPassword.Location = new Point(24, 184);
            lnkForgotPassword.Name = "lnkForgotPassword";
            lnkForgotPassword.TabIndex = 3;
            lnkForgotPassword.TabStop = true;
            lnkForgotPassword.Text = "¿Olvidaste tu contraseña?";
            lnkForgotPassword.LinkClicked += lnkForgotPassword_LinkClicked;
            // 
            // frmLogin
            // 
            AcceptButton = btnLogin;
            ClientSize = new Size(348, 220);
            Controls.Add(lnkForgotPassword);
            Controls.Add(btnLogin);
            Controls.Add(tePassword);
            Controls.Add(lblPassword);
            Controls.Add(teEmail);
            Controls.Add(lblEmail);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pridetro - Iniciar sesión";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit tePassword;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private LinkLabel lnkForgotPassword;
    }
}
