using System.ComponentModel;
using System.Windows.Forms;

namespace Pridetro.WinForms.Auth
{
    partial class frmResetPassword
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            spbResetPassword = new DevExpress.XtraEditors.StepProgressBar();
            stepSendMail = new DevExpress.XtraEditors.StepProgressBarItem();
            stepResetPassword = new DevExpress.XtraEditors.StepProgressBarItem();
            navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            lcSendMail = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnSendMail = new DevExpress.XtraEditors.SimpleButton();
            teMail = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            lcResetPassword = new DevExpress.XtraLayout.LayoutControl();
            btnShowConfirmPassword = new DevExpress.XtraEditors.SimpleButton();
            btnShowNewPassword = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            teConfirmPassword = new DevExpress.XtraEditors.TextEdit();
            teNewPassword = new DevExpress.XtraEditors.TextEdit();
            teToken = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            ((ISupportInitialize)spbResetPassword).BeginInit();
            ((ISupportInitialize)navigationFrame1).BeginInit();
            navigationFrame1.SuspendLayout();
            navigationPage1.SuspendLayout();
            ((ISupportInitialize)lcSendMail).BeginInit();
            lcSendMail.SuspendLayout();
            ((ISupportInitialize)teMail.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem5).BeginInit();
            navigationPage2.SuspendLayout();
            ((ISupportInitialize)lcResetPassword).BeginInit();
            lcResetPassword.SuspendLayout();
            ((ISupportInitialize)teConfirmPassword.Properties).BeginInit();
            ((ISupportInitialize)teNewPassword.Properties).BeginInit();
            ((ISupportInitialize)teToken.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)emptySpaceItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)emptySpaceItem7).BeginInit();
            ((ISupportInitialize)emptySpaceItem8).BeginInit();
            ((ISupportInitialize)emptySpaceItem9).BeginInit();
            ((ISupportInitialize)emptySpaceItem10).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)behaviorManager1).BeginInit();
            SuspendLayout();
            // 
            // spbResetPassword
            // 
            spbResetPassword.AllowUserInteraction = DevExpress.Utils.DefaultBoolean.False;
            spbResetPassword.DistanceBetweenContentBlockElements = 5;
            spbResetPassword.Dock = DockStyle.Top;
            spbResetPassword.ItemOptions.Indicator.ActiveStateDrawMode = DevExpress.XtraEditors.IndicatorDrawMode.Picture;
            spbResetPassword.Items.Add(stepSendMail);
            spbResetPassword.Items.Add(stepResetPassword);
            spbResetPassword.Location = new System.Drawing.Point(0, 0);
            spbResetPassword.Name = "spbResetPassword";
            spbResetPassword.SelectedItemIndex = 0;
            spbResetPassword.Size = new System.Drawing.Size(568, 100);
            spbResetPassword.TabIndex = 0;
            // 
            // stepSendMail
            // 
            stepSendMail.Appearance.ActiveIndicatorColor = System.Drawing.Color.ForestGreen;
            stepSendMail.ContentBlock2.Caption = "Ingresar Correo";
            stepSendMail.ContentBlock2.Description = "Paso 1";
            stepSendMail.Name = "stepSendMail";
            stepSendMail.Options.Indicator.ActiveStateImageOptions.SvgImage = Properties.Resources.actions_send1;
            stepSendMail.Options.Indicator.InactiveStateImageOptions.SvgImage = Properties.Resources.actions_send2;
            stepSendMail.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
            // 
            // stepResetPassword
            // 
            stepResetPassword.Appearance.ActiveIndicatorColor = System.Drawing.Color.ForestGreen;
            stepResetPassword.ContentBlock2.Caption = "Restablecer Contraseña";
            stepResetPassword.ContentBlock2.Description = "Paso 2";
            stepResetPassword.Name = "stepResetPassword";
            stepResetPassword.Options.Indicator.ActiveStateImageOptions.SvgImage = Properties.Resources.security_key;
            stepResetPassword.Options.Indicator.InactiveStateImageOptions.SvgImage = Properties.Resources.security_key1;
            // 
            // navigationFrame1
            // 
            navigationFrame1.Controls.Add(navigationPage1);
            navigationFrame1.Controls.Add(navigationPage2);
            navigationFrame1.Dock = DockStyle.Fill;
            navigationFrame1.Location = new System.Drawing.Point(0, 100);
            navigationFrame1.Name = "navigationFrame1";
            navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { navigationPage1, navigationPage2 });
            navigationFrame1.SelectedPage = navigationPage1;
            navigationFrame1.Size = new System.Drawing.Size(568, 264);
            navigationFrame1.TabIndex = 1;
            navigationFrame1.Text = "navigationFrame1";
            // 
            // navigationPage1
            // 
            navigationPage1.Caption = "navigationPage1";
            navigationPage1.Controls.Add(lcSendMail);
            navigationPage1.Name = "navigationPage1";
            navigationPage1.Size = new System.Drawing.Size(568, 264);
            // 
            // lcSendMail
            // 
            lcSendMail.Controls.Add(labelControl1);
            lcSendMail.Controls.Add(btnSendMail);
            lcSendMail.Controls.Add(teMail);
            lcSendMail.Dock = DockStyle.Fill;
            lcSendMail.Location = new System.Drawing.Point(0, 0);
            lcSendMail.Name = "lcSendMail";
            lcSendMail.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2258, 600, 650, 400);
            lcSendMail.Root = Root;
            lcSendMail.Size = new System.Drawing.Size(568, 264);
            lcSendMail.TabIndex = 0;
            lcSendMail.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            labelControl1.AllowHtmlString = true;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1.Location = new System.Drawing.Point(40, 40);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(488, 38);
            labelControl1.StyleController = lcSendMail;
            labelControl1.TabIndex = 6;
            labelControl1.Text = "<size=12><b>Ingresa tu correo electrónico y te enviaremos un código para restablecer tu contraseña</b></size>";
            // 
            // btnSendMail
            // 
            btnSendMail.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSendMail.Appearance.Options.UseFont = true;
            btnSendMail.Location = new System.Drawing.Point(203, 230);
            btnSendMail.Name = "btnSendMail";
            btnSendMail.Size = new System.Drawing.Size(166, 22);
            btnSendMail.StyleController = lcSendMail;
            btnSendMail.TabIndex = 5;
            btnSendMail.Text = "Restablecer Contraseña";
            btnSendMail.Click += btnSendMail_Click;
            // 
            // teMail
            // 
            teMail.Location = new System.Drawing.Point(142, 129);
            teMail.Name = "teMail";
            teMail.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            teMail.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            teMail.Properties.MaskSettings.Set("mask", "((([0-9a-zA-Z_%-])+[.])+|([0-9a-zA-Z_%-])+)+@((([0-9a-zA-Z_-])+[.])+|([0-9a-zA-Z_-])+)+");
            teMail.Properties.MaskSettings.Set("allowBlankInput", false);
            teMail.Properties.MaskSettings.Set("isAutoComplete", false);
            teMail.Properties.MaskSettings.Set("showPlaceholders", false);
            teMail.Properties.MaxLength = 100;
            teMail.Size = new System.Drawing.Size(291, 20);
            teMail.StyleController = lcSendMail;
            teMail.TabIndex = 4;
            teMail.Validating += teMail_Validating;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, emptySpaceItem5 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(568, 264);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem1.Control = teMail;
            layoutControlItem1.Location = new System.Drawing.Point(127, 98);
            layoutControlItem1.MaxSize = new System.Drawing.Size(301, 46);
            layoutControlItem1.MinSize = new System.Drawing.Size(301, 46);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem1.Size = new System.Drawing.Size(301, 46);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Correo electrónico";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 144);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(548, 74);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnSendMail;
            layoutControlItem2.Location = new System.Drawing.Point(191, 218);
            layoutControlItem2.MaxSize = new System.Drawing.Size(170, 26);
            layoutControlItem2.MinSize = new System.Drawing.Size(170, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(170, 26);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = labelControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 30, 30, 30);
            layoutControlItem3.Size = new System.Drawing.Size(548, 98);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(428, 98);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(120, 46);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(0, 98);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 46);
            emptySpaceItem3.MinSize = new System.Drawing.Size(10, 46);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(127, 46);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(361, 218);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(187, 26);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new System.Drawing.Point(0, 218);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(191, 26);
            // 
            // navigationPage2
            // 
            navigationPage2.Caption = "navigationPage2";
            navigationPage2.Controls.Add(lcResetPassword);
            navigationPage2.Name = "navigationPage2";
            navigationPage2.Size = new System.Drawing.Size(568, 264);
            // 
            // lcResetPassword
            // 
            lcResetPassword.Controls.Add(btnShowConfirmPassword);
            lcResetPassword.Controls.Add(btnShowNewPassword);
            lcResetPassword.Controls.Add(btnSave);
            lcResetPassword.Controls.Add(teConfirmPassword);
            lcResetPassword.Controls.Add(teNewPassword);
            lcResetPassword.Controls.Add(teToken);
            lcResetPassword.Dock = DockStyle.Fill;
            lcResetPassword.Location = new System.Drawing.Point(0, 0);
            lcResetPassword.Name = "lcResetPassword";
            lcResetPassword.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2997, 183, 650, 400);
            lcResetPassword.Root = layoutControlGroup1;
            lcResetPassword.Size = new System.Drawing.Size(568, 264);
            lcResetPassword.TabIndex = 5;
            lcResetPassword.Text = "layoutControl1";
            // 
            // btnShowConfirmPassword
            // 
            btnShowConfirmPassword.ImageOptions.SvgImage = Properties.Resources.security_visibilityoff;
            btnShowConfirmPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnShowConfirmPassword.Location = new System.Drawing.Point(440, 118);
            btnShowConfirmPassword.Name = "btnShowConfirmPassword";
            btnShowConfirmPassword.Size = new System.Drawing.Size(28, 25);
            btnShowConfirmPassword.StyleController = lcResetPassword;
            btnShowConfirmPassword.TabIndex = 9;
            btnShowConfirmPassword.Tag = "show";
            btnShowConfirmPassword.Click += btnShowConfirmPassword_Click;
            // 
            // btnShowNewPassword
            // 
            btnShowNewPassword.ImageOptions.SvgImage = Properties.Resources.security_visibilityoff;
            btnShowNewPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnShowNewPassword.Location = new System.Drawing.Point(440, 72);
            btnShowNewPassword.Name = "btnShowNewPassword";
            btnShowNewPassword.Size = new System.Drawing.Size(28, 25);
            btnShowNewPassword.StyleController = lcResetPassword;
            btnShowNewPassword.TabIndex = 8;
            btnShowNewPassword.Tag = "show";
            btnShowNewPassword.Click += btnShowNewPassword_Click;
            // 
            // btnSave
            // 
            btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new System.Drawing.Point(203, 230);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(166, 22);
            btnSave.StyleController = lcResetPassword;
            btnSave.TabIndex = 7;
            btnSave.Text = "Cambiar Contraseña";
            btnSave.Click += btnSave_Click;
            // 
            // teConfirmPassword
            // 
            teConfirmPassword.Location = new System.Drawing.Point(139, 120);
            teConfirmPassword.Name = "teConfirmPassword";
            teConfirmPassword.Properties.MaxLength = 20;
            teConfirmPassword.Size = new System.Drawing.Size(297, 20);
            teConfirmPassword.StyleController = lcResetPassword;
            teConfirmPassword.TabIndex = 6;
            // 
            // teNewPassword
            // 
            teNewPassword.Location = new System.Drawing.Point(139, 74);
            teNewPassword.Name = "teNewPassword";
            teNewPassword.Properties.MaxLength = 20;
            teNewPassword.Size = new System.Drawing.Size(297, 20);
            teNewPassword.StyleController = lcResetPassword;
            teNewPassword.TabIndex = 5;
            // 
            // teToken
            // 
            teToken.Location = new System.Drawing.Point(139, 28);
            teToken.Name = "teToken";
            teToken.Properties.MaxLength = 20;
            teToken.Size = new System.Drawing.Size(297, 20);
            teToken.StyleController = lcResetPassword;
            teToken.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, emptySpaceItem6, layoutControlItem6, layoutControlItem7, layoutControlItem8, emptySpaceItem7, emptySpaceItem8, emptySpaceItem9, emptySpaceItem10, layoutControlItem4, layoutControlItem9 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(568, 264);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = teToken;
            layoutControlItem5.Location = new System.Drawing.Point(127, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(301, 46);
            layoutControlItem5.MinSize = new System.Drawing.Size(301, 46);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(333, 46);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = " Código de Verificación";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(108, 13);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.Location = new System.Drawing.Point(0, 138);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(548, 80);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = teNewPassword;
            layoutControlItem6.Location = new System.Drawing.Point(127, 46);
            layoutControlItem6.MaxSize = new System.Drawing.Size(301, 46);
            layoutControlItem6.MinSize = new System.Drawing.Size(301, 46);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(301, 46);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Nueva Contraseña";
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem6.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = teConfirmPassword;
            layoutControlItem7.Location = new System.Drawing.Point(127, 92);
            layoutControlItem7.MaxSize = new System.Drawing.Size(301, 46);
            layoutControlItem7.MinSize = new System.Drawing.Size(301, 46);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(301, 46);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "Confirmar Contraseña";
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem7.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btnSave;
            layoutControlItem8.Location = new System.Drawing.Point(191, 218);
            layoutControlItem8.MaxSize = new System.Drawing.Size(170, 26);
            layoutControlItem8.MinSize = new System.Drawing.Size(170, 26);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(170, 26);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.Location = new System.Drawing.Point(361, 218);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(187, 26);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.Location = new System.Drawing.Point(0, 218);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(191, 26);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.Location = new System.Drawing.Point(460, 0);
            emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 138);
            emptySpaceItem9.MinSize = new System.Drawing.Size(10, 138);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(88, 138);
            emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem10
            // 
            emptySpaceItem10.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem10.MaxSize = new System.Drawing.Size(0, 138);
            emptySpaceItem10.MinSize = new System.Drawing.Size(115, 46);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new System.Drawing.Size(127, 138);
            emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            layoutControlItem4.Control = btnShowNewPassword;
            layoutControlItem4.Location = new System.Drawing.Point(428, 46);
            layoutControlItem4.MaxSize = new System.Drawing.Size(32, 32);
            layoutControlItem4.MinSize = new System.Drawing.Size(32, 32);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            layoutControlItem4.Size = new System.Drawing.Size(32, 46);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            layoutControlItem9.Control = btnShowConfirmPassword;
            layoutControlItem9.Location = new System.Drawing.Point(428, 92);
            layoutControlItem9.MaxSize = new System.Drawing.Size(32, 32);
            layoutControlItem9.MinSize = new System.Drawing.Size(32, 32);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            layoutControlItem9.Size = new System.Drawing.Size(32, 46);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextVisible = false;
            // 
            // frmResetPassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(568, 364);
            Controls.Add(navigationFrame1);
            Controls.Add(spbResetPassword);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmResetPassword";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Restablecer Contraseña";
            ((ISupportInitialize)spbResetPassword).EndInit();
            ((ISupportInitialize)navigationFrame1).EndInit();
            navigationFrame1.ResumeLayout(false);
            navigationPage1.ResumeLayout(false);
            ((ISupportInitialize)lcSendMail).EndInit();
            lcSendMail.ResumeLayout(false);
            ((ISupportInitialize)teMail.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem5).EndInit();
            navigationPage2.ResumeLayout(false);
            ((ISupportInitialize)lcResetPassword).EndInit();
            lcResetPassword.ResumeLayout(false);
            ((ISupportInitialize)teConfirmPassword.Properties).EndInit();
            ((ISupportInitialize)teNewPassword.Properties).EndInit();
            ((ISupportInitialize)teToken.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)emptySpaceItem6).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)emptySpaceItem7).EndInit();
            ((ISupportInitialize)emptySpaceItem8).EndInit();
            ((ISupportInitialize)emptySpaceItem9).EndInit();
            ((ISupportInitialize)emptySpaceItem10).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)behaviorManager1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.StepProgressBar spbResetPassword;
        private DevExpress.XtraEditors.StepProgressBarItem stepSendMail;
        private DevExpress.XtraEditors.StepProgressBarItem stepResetPassword;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraLayout.LayoutControl lcSendMail;
        private DevExpress.XtraEditors.SimpleButton btnSendMail;
        private DevExpress.XtraEditors.TextEdit teMail;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControl lcResetPassword;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit teConfirmPassword;
        private DevExpress.XtraEditors.TextEdit teNewPassword;
        private DevExpress.XtraEditors.TextEdit teToken;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.SimpleButton btnShowConfirmPassword;
        private DevExpress.XtraEditors.SimpleButton btnShowNewPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
