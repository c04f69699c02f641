using DSkin;
using DSkin.Common;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmLogin : FrmBase
    {
        /// <summary>
        /// Builds the three fixed-size tab views; layout stays suspended until every control is
        /// configured, then resumes once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.picLogo = new DSkin.DirectUI.DuiPictureBox();
            this.tabMain = new SelnoVio.Base.Controls.TabControlEx();
            this.tabPageLogin = new DSkin.Controls.DSkinTabPage();
            this.databaseLoad = new SelnoVio.Base.Controls.DatabaseLoad();
            this.pnlLogin = new DSkin.Controls.DSkinPanel();
            this.lblForgetPassword = new SelnoVio.Base.Controls.LabelEx();
            this.lblRegister = new SelnoVio.Base.Controls.LabelEx();
            this.chkRememberPassword = new SelnoVio.Base.Controls.CheckBoxEx();
            this.txtLoginUser = new SelnoVio.Base.Controls.UCTextBox();
            this.btnLogin = new DSkin.Controls.DSkinButton();
            this.txtLoginCode = new SelnoVio.Base.Controls.UCTextBox();
            this.txtLoginPassword = new SelnoVio.Base.Controls.UCTextBox();
            this.lblLoginTitle = new DSkin.DirectUI.DuiLabel();
            this.picAvatar = new DSkin.DirectUI.DuiPictureBox();
            this.tabPageRegister = new DSkin.Controls.DSkinTabPage();
            this.pnlRegister = new DSkin.Controls.DSkinPanel();
            this.txtRegisterName = new SelnoVio.Base.Controls.UCTextBox();
            this.txtRegisterConfirm = new SelnoVio.Base.Controls.UCTextBox();
            this.txtRegisterEmail = new SelnoVio.Base.Controls.UCTextBox();
            this.txtRegisterUser = new SelnoVio.Base.Controls.UCTextBox();
            this.txtRegisterPassword = new SelnoVio.Base.Controls.UCTextBox();
            this.lblRegisterBack = new SelnoVio.Base.Controls.LabelEx();
            this.btnRegister = new DSkin.Controls.DSkinButton();
            this.lblRegisterTitle = new DSkin.DirectUI.DuiLabel();
            this.tabPageReset = new DSkin.Controls.DSkinTabPage();
            this.pnlReset = new DSkin.Controls.DSkinPanel();
            this.txtResetUser = new SelnoVio.Base.Controls.UCTextBox();
            this.txtResetConfirm = new SelnoVio.Base.Controls.UCTextBox();
            this.txtResetEmail = new SelnoVio.Base.Controls.UCTextBox();
            this.txtResetPassword = new SelnoVio.Base.Controls.UCTextBox();
            this.lblResetBack = new SelnoVio.Base.Controls.LabelEx();
            this.btnReset = new DSkin.Controls.DSkinButton();
            this.lblResetTitle = new DSkin.DirectUI.DuiLabel();
            this.tabMain.SuspendLayout();
            this.tabPageLogin.SuspendLayout();
            this.pnlLogin.SuspendLayout();
            this.tabPageRegister.SuspendLayout();
            this.pnlRegister.SuspendLayout();
            this.tabPageReset.SuspendLayout();
            this.pnlReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.AutoPlay = false;
            this.picLogo.AutoSize = false;
            this.picLogo.DesignModeCanMove = false;
            this.picLogo.DesignModeCanResize = false;
            this.picLogo.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.picLogo.Image = global::SelnoVio.Base.Properties.Resources.logo;
            this.picLogo.Images = new System.Drawing.Image[]
            {
                (System.Drawing.Image)global::SelnoVio.Base.Properties.Resources.logo
            };
            this.picLogo.Location = new System.Drawing.Point(19, 17);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(118, 32);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // tabMain
            // 
            this.tabMain.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabMain.BitmapCache = false;
            this.tabMain.Borders.BottomColor = Color.Transparent;
            this.tabMain.Borders.LeftColor = Color.FromArgb(55, 62, 71);
            this.tabMain.Borders.LeftWidth = 0;
            this.tabMain.Borders.RightColor = Color.Transparent;
            this.tabMain.Borders.TopColor = Color.Transparent;
            this.tabMain.Controls.Add(this.tabPageLogin);
            this.tabMain.Controls.Add(this.tabPageRegister);
            this.tabMain.Controls.Add(this.tabPageReset);
            this.tabMain.DisabledColor = Color.FromArgb(55, 62, 71);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabMain.ForeColor = Color.FromArgb(151, 176, 199);
            this.tabMain.HoverBackColors = new System.Drawing.Color[]
            {
                Color.Transparent
            };
            this.tabMain.ItemBackgroundImage = null;
            this.tabMain.ItemBackgroundImageHover = null;
            this.tabMain.ItemBackgroundImageSelected = null;
            this.tabMain.ItemSize = new System.Drawing.Size(120, 26);
            this.tabMain.Location = new System.Drawing.Point(0, 64);
            this.tabMain.Name = "tabMain";
            this.tabMain.NormalBackColors = new System.Drawing.Color[]
            {
                Color.Transparent
            };
            this.tabMain.NormalTextColor = Color.White;
            this.tabMain.PageBorderColor = Color.DarkGray;
            this.tabMain.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tabMain.PageTextColor = Color.FromArgb(151, 176, 199);
            this.tabMain.SelectedBackColors = new System.Drawing.Color[]
            {
                Color.Empty
            };
            this.tabMain.SelectedTextColor = Color.FromArgb(64, 158, 255);
            this.tabMain.SelectedUnderlineWidth = 2u;
            this.tabMain.Size = new System.Drawing.Size(495, 637);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 12;
            this.tabMain.TabStop = false;
            this.tabMain.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tabMain.UpdownBtnArrowNormalColor = Color.Black;
            this.tabMain.UpdownBtnArrowPressColor = Color.Gray;
            this.tabMain.UpdownBtnBackColor = Color.White;
            this.tabMain.UpdownBtnBorderColor = Color.Black;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPageLogin
            // 
            this.tabPageLogin.BackColor = Color.Transparent;
            this.tabPageLogin.Controls.Add(this.databaseLoad);
            this.tabPageLogin.Controls.Add(this.pnlLogin);
            this.tabPageLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageLogin.ForeColor = Color.FromArgb(151, 176, 199);
            this.tabPageLogin.Location = new System.Drawing.Point(0, 26);
            this.tabPageLogin.Name = "tabPageLogin";
            this.tabPageLogin.Size = new System.Drawing.Size(495, 611);
            this.tabPageLogin.TabIndex = 0;
            this.tabPageLogin.TabItemImage = null;
            this.tabPageLogin.Text = "";
            // 
            // databaseLoad
            // 
            this.databaseLoad.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.databaseLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.databaseLoad.Borders.AllColor = Color.Transparent;
            this.databaseLoad.Borders.BottomColor = Color.Transparent;
            this.databaseLoad.Borders.LeftColor = Color.Transparent;
            this.databaseLoad.Borders.RightColor = Color.Transparent;
            this.databaseLoad.Borders.TopColor = Color.Transparent;
            this.databaseLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.databaseLoad.Image = (System.Drawing.Image)componentResourceManager.GetObject("databaseLoad.Image");
            this.databaseLoad.Images = new System.Drawing.Image[]
            {
                (System.Drawing.Image)componentResourceManager.GetObject("databaseLoad.Images")
            };
            this.databaseLoad.Location = new System.Drawing.Point(5, 586);
            this.databaseLoad.Margin = new System.Windows.Forms.Padding(5);
            this.databaseLoad.Name = "databaseLoad";
            this.databaseLoad.Size = new System.Drawing.Size(20, 20);
            this.databaseLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.databaseLoad.TabIndex = 212;
            this.databaseLoad.Text = "databaseLoad";
            this.databaseLoad.Visible = false;
            // 
            // pnlLogin
            // 
            this.pnlLogin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlLogin.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlLogin.Controls.Add(this.lblForgetPassword);
            this.pnlLogin.Controls.Add(this.lblRegister);
            this.pnlLogin.Controls.Add(this.chkRememberPassword);
            this.pnlLogin.Controls.Add(this.txtLoginUser);
            this.pnlLogin.Controls.Add(this.btnLogin);
            this.pnlLogin.Controls.Add(this.txtLoginCode);
            this.pnlLogin.Controls.Add(this.txtLoginPassword);
            this.pnlLogin.Corner.BorderColor = Color.FromArgb(173, 175, 178);
            this.pnlLogin.Corner.BorderWidth = 0;
            this.pnlLogin.Corner.Radius = 20;
            this.pnlLogin.Corner.Rounded = true;
            this.pnlLogin.DUIControls.Add(this.lblLoginTitle);
            this.pnlLogin.DUIControls.Add(this.picAvatar);
            this.pnlLogin.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlLogin.Location = new System.Drawing.Point(35, 22);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Padding = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.pnlLogin.RightBottom = (System.Drawing.Image)componentResourceManager.GetObject("pnlLogin.RightBottom");
            this.pnlLogin.Size = new System.Drawing.Size(424, 557);
            this.pnlLogin.TabIndex = 213;
            this.pnlLogin.Text = "";
            // 
            // lblForgetPassword
            // 
            this.lblForgetPassword.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblForgetPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForgetPassword.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblForgetPassword.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblForgetPassword.Location = new System.Drawing.Point(299, 507);
            this.lblForgetPassword.Name = "lblForgetPassword";
            this.lblForgetPassword.Size = new System.Drawing.Size(72, 24);
            this.lblForgetPassword.TabIndex = 5;
            this.lblForgetPassword.Text = "";
            this.lblForgetPassword.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblForgetPassword.Click += new System.EventHandler(this.lblForgetPassword_Click);
            // 
            // lblRegister
            // 
            this.lblRegister.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegister.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRegister.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblRegister.Location = new System.Drawing.Point(190, 507);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(72, 24);
            this.lblRegister.TabIndex = 4;
            this.lblRegister.Text = "";
            this.lblRegister.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblRegister.Click += new System.EventHandler(this.lblRegister_Click);
            // 
            // chkRememberPassword
            // 
            this.chkRememberPassword.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkRememberPassword.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkRememberPassword.Checked = false;
            this.chkRememberPassword.CheckFlagColor = Color.FromArgb(7, 113, 226);
            this.chkRememberPassword.CheckFlagColorDisabled = Color.Gray;
            this.chkRememberPassword.CheckRectBackColorDisabled = Color.Silver;
            this.chkRememberPassword.CheckRectBackColorHighLight = Color.FromArgb(37, 40, 46);
            this.chkRememberPassword.CheckRectBackColorNormal = Color.FromArgb(37, 40, 46);
            this.chkRememberPassword.CheckRectBackColorPressed = Color.FromArgb(37, 40, 46);
            this.chkRememberPassword.CheckRectColor = Color.FromArgb(118, 131, 144);
            this.chkRememberPassword.CheckRectColorDisabled = Color.Gray;
            this.chkRememberPassword.CheckRectWidth = 16;
            this.chkRememberPassword.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRememberPassword.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkRememberPassword.ForeColor = Color.FromArgb(118, 131, 144);
            this.chkRememberPassword.InnerCircleRadius = 2;
            this.chkRememberPassword.InnerPaddingWidth = 3;
            this.chkRememberPassword.Location = new System.Drawing.Point(57, 506);
            this.chkRememberPassword.Name = "chkRememberPassword";
            this.chkRememberPassword.Size = new System.Drawing.Size(95, 27);
            this.chkRememberPassword.SpaceBetweenCheckMarkAndText = 3;
            this.chkRememberPassword.TabIndex = 3;
            this.chkRememberPassword.Text = "";
            this.chkRememberPassword.TextDisabledColor = Color.Gray;
            this.chkRememberPassword.TextOffset = new System.Drawing.Point(0, -1);
            this.chkRememberPassword.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtLoginUser
            // 
            this.txtLoginUser.BackColor = Color.FromArgb(37, 40, 46);
            this.txtLoginUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtLoginUser.BorderVisible = false;
            this.txtLoginUser.Caption = "";
            this.txtLoginUser.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtLoginUser.Corner.Radius = 10;
            this.txtLoginUser.Corner.Rounded = true;
            this.txtLoginUser.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLoginUser.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtLoginUser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLoginUser.Location = new System.Drawing.Point(58, 198);
            this.txtLoginUser.MaxLength = 20;
            this.txtLoginUser.Name = "txtLoginUser";
            this.txtLoginUser.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtLoginUser.PicImage");
            this.txtLoginUser.Size = new System.Drawing.Size(309, 45);
            this.txtLoginUser.TabIndex = 1;
            this.txtLoginUser.WaterText = "";
            this.txtLoginUser.TextChanged += new System.EventHandler(this.txtLoginUser_TextChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.BaseColor = Color.FromArgb(53, 131, 227);
            this.btnLogin.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnLogin.ButtonBorderWidth = 1;
            this.btnLogin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLogin.ForeColor = Color.White;
            this.btnLogin.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnLogin.HoverImage = null;
            this.btnLogin.Location = new System.Drawing.Point(58, 428);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = null;
            this.btnLogin.PressColor = Color.FromArgb(32, 142, 255);
            this.btnLogin.PressedImage = null;
            this.btnLogin.Radius = 10;
            this.btnLogin.ShowButtonBorder = true;
            this.btnLogin.Size = new System.Drawing.Size(309, 48);
            this.btnLogin.TabIndex = 0;
            this.btnLogin.Text = "";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogin.TextPadding = 0;
            this.btnLogin.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtLoginCode
            // 
            this.txtLoginCode.BackColor = Color.FromArgb(37, 40, 46);
            this.txtLoginCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtLoginCode.BorderVisible = false;
            this.txtLoginCode.Caption = "";
            this.txtLoginCode.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtLoginCode.Corner.Radius = 10;
            this.txtLoginCode.Corner.Rounded = true;
            this.txtLoginCode.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLoginCode.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtLoginCode.Location = new System.Drawing.Point(58, 264);
            this.txtLoginCode.Name = "txtLoginCode";
            this.txtLoginCode.OnlyNumber = true;
            this.txtLoginCode.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtLoginCode.PicImage");
            this.txtLoginCode.ShowEye = false;
            this.txtLoginCode.Size = new System.Drawing.Size(309, 45);
            this.txtLoginCode.TabIndex = 219;
            this.txtLoginCode.WaterText = "";
            this.txtLoginCode.TextChanged += new System.EventHandler(this.txtLoginCode_TextChanged);
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.BackColor = Color.FromArgb(37, 40, 46);
            this.txtLoginPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtLoginPassword.BorderVisible = false;
            this.txtLoginPassword.Caption = "";
            this.txtLoginPassword.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtLoginPassword.Corner.Radius = 10;
            this.txtLoginPassword.Corner.Rounded = true;
            this.txtLoginPassword.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLoginPassword.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtLoginPassword.Location = new System.Drawing.Point(58, 330);
            this.txtLoginPassword.MaxLength = 20;
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.PasswordChar = '●';
            this.txtLoginPassword.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtLoginPassword.PicImage");
            this.txtLoginPassword.ShowEye = false;
            this.txtLoginPassword.Size = new System.Drawing.Size(309, 45);
            this.txtLoginPassword.TabIndex = 2;
            this.txtLoginPassword.UsePassword = true;
            this.txtLoginPassword.WaterText = "";
            // 
            // lblLoginTitle
            // 
            this.lblLoginTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblLoginTitle.AutoSize = false;
            this.lblLoginTitle.DesignModeCanMove = false;
            this.lblLoginTitle.Font = new System.Drawing.Font("微软雅黑", 25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblLoginTitle.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblLoginTitle.Location = new System.Drawing.Point(3, 12);
            this.lblLoginTitle.Name = "lblLoginTitle";
            this.lblLoginTitle.Size = new System.Drawing.Size(418, 37);
            this.lblLoginTitle.Text = "";
            this.lblLoginTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLoginTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // picAvatar
            // 
            this.picAvatar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picAvatar.AutoPlay = false;
            this.picAvatar.Corner.BorderColor = Color.FromArgb(55, 62, 71);
            this.picAvatar.Corner.BorderWidth = 5;
            this.picAvatar.Corner.Radius = 99;
            this.picAvatar.Corner.Rounded = true;
            this.picAvatar.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.picAvatar.Images = null;
            this.picAvatar.Location = new System.Drawing.Point(162, 68);
            this.picAvatar.Name = "picAvatar";
            this.picAvatar.Size = new System.Drawing.Size(100, 100);
            this.picAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // tabPageRegister
            // 
            this.tabPageRegister.BackColor = Color.Transparent;
            this.tabPageRegister.Controls.Add(this.pnlRegister);
            this.tabPageRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageRegister.ForeColor = Color.FromArgb(151, 176, 199);
            this.tabPageRegister.Location = new System.Drawing.Point(0, 26);
            this.tabPageRegister.Name = "tabPageRegister";
            this.tabPageRegister.Size = new System.Drawing.Size(495, 611);
            this.tabPageRegister.TabIndex = 1;
            this.tabPageRegister.TabItemImage = null;
            this.tabPageRegister.Text = "";
            // 
            // pnlRegister
            // 
            this.pnlRegister.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlRegister.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlRegister.Controls.Add(this.txtRegisterName);
            this.pnlRegister.Controls.Add(this.txtRegisterConfirm);
            this.pnlRegister.Controls.Add(this.txtRegisterEmail);
            this.pnlRegister.Controls.Add(this.txtRegisterUser);
            this.pnlRegister.Controls.Add(this.txtRegisterPassword);
            this.pnlRegister.Controls.Add(this.lblRegisterBack);
            this.pnlRegister.Controls.Add(this.btnRegister);
            this.pnlRegister.Corner.BorderColor = Color.FromArgb(173, 175, 178);
            this.pnlRegister.Corner.BorderWidth = 0;
            this.pnlRegister.Corner.Radius = 20;
            this.pnlRegister.Corner.Rounded = true;
            this.pnlRegister.DUIControls.Add(this.lblRegisterTitle);
            this.pnlRegister.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlRegister.Location = new System.Drawing.Point(35, 22);
            this.pnlRegister.Name = "pnlRegister";
            this.pnlRegister.Padding = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.pnlRegister.RightBottom = (System.Drawing.Image)componentResourceManager.GetObject("pnlRegister.RightBottom");
            this.pnlRegister.Size = new System.Drawing.Size(424, 557);
            this.pnlRegister.TabIndex = 18;
            this.pnlRegister.Text = "";
            // 
            // txtRegisterName
            // 
            this.txtRegisterName.BackColor = Color.FromArgb(37, 40, 46);
            this.txtRegisterName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRegisterName.BorderVisible = false;
            this.txtRegisterName.Caption = "";
            this.txtRegisterName.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtRegisterName.Corner.Radius = 10;
            this.txtRegisterName.Corner.Rounded = true;
            this.txtRegisterName.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRegisterName.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtRegisterName.Location = new System.Drawing.Point(58, 90);
            this.txtRegisterName.MaxLength = 20;
            this.txtRegisterName.Name = "txtRegisterName";
            this.txtRegisterName.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtRegisterName.PicImage");
            this.txtRegisterName.Size = new System.Drawing.Size(309, 45);
            this.txtRegisterName.TabIndex = 1;
            this.txtRegisterName.WaterText = "";
            // 
            // txtRegisterConfirm
            // 
            this.txtRegisterConfirm.BackColor = Color.FromArgb(37, 40, 46);
            this.txtRegisterConfirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRegisterConfirm.BorderVisible = false;
            this.txtRegisterConfirm.Caption = "";
            this.txtRegisterConfirm.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtRegisterConfirm.Corner.Radius = 10;
            this.txtRegisterConfirm.Corner.Rounded = true;
            this.txtRegisterConfirm.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRegisterConfirm.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtRegisterConfirm.Location = new System.Drawing.Point(58, 288);
            this.txtRegisterConfirm.MaxLength = 20;
            this.txtRegisterConfirm.Name = "txtRegisterConfirm";
            this.txtRegisterConfirm.PasswordChar = '●';
            this.txtRegisterConfirm.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtRegisterConfirm.PicImage");
            this.txtRegisterConfirm.ShowEye = false;
            this.txtRegisterConfirm.Size = new System.Drawing.Size(309, 45);
            this.txtRegisterConfirm.TabIndex = 4;
            this.txtRegisterConfirm.UsePassword = true;
            this.txtRegisterConfirm.WaterText = "";
            // 
            // txtRegisterEmail
            // 
            this.txtRegisterEmail.BackColor = Color.FromArgb(37, 40, 46);
            this.txtRegisterEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRegisterEmail.BorderVisible = false;
            this.txtRegisterEmail.Caption = "";
            this.txtRegisterEmail.Clearable = true;
            this.txtRegisterEmail.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtRegisterEmail.Corner.Radius = 10;
            this.txtRegisterEmail.Corner.Rounded = true;
            this.txtRegisterEmail.EnterToTab = true;
            this.txtRegisterEmail.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRegisterEmail.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtRegisterEmail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRegisterEmail.Location = new System.Drawing.Point(58, 354);
            this.txtRegisterEmail.MaxLength = 50;
            this.txtRegisterEmail.Name = "txtRegisterEmail";
            this.txtRegisterEmail.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtRegisterEmail.PicImage");
            this.txtRegisterEmail.Size = new System.Drawing.Size(309, 45);
            this.txtRegisterEmail.TabIndex = 5;
            this.txtRegisterEmail.WaterText = "";
            // 
            // txtRegisterUser
            // 
            this.txtRegisterUser.BackColor = Color.FromArgb(37, 40, 46);
            this.txtRegisterUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRegisterUser.BorderVisible = false;
            this.txtRegisterUser.Caption = "";
            this.txtRegisterUser.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtRegisterUser.Corner.Radius = 10;
            this.txtRegisterUser.Corner.Rounded = true;
            this.txtRegisterUser.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRegisterUser.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtRegisterUser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRegisterUser.Location = new System.Drawing.Point(58, 156);
            this.txtRegisterUser.MaxLength = 20;
            this.txtRegisterUser.Name = "txtRegisterUser";
            this.txtRegisterUser.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtRegisterUser.PicImage");
            this.txtRegisterUser.Size = new System.Drawing.Size(309, 45);
            this.txtRegisterUser.TabIndex = 2;
            this.txtRegisterUser.WaterText = "";
            // 
            // txtRegisterPassword
            // 
            this.txtRegisterPassword.BackColor = Color.FromArgb(37, 40, 46);
            this.txtRegisterPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRegisterPassword.BorderVisible = false;
            this.txtRegisterPassword.Caption = "";
            this.txtRegisterPassword.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtRegisterPassword.Corner.Radius = 10;
            this.txtRegisterPassword.Corner.Rounded = true;
            this.txtRegisterPassword.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRegisterPassword.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtRegisterPassword.Location = new System.Drawing.Point(58, 222);
            this.txtRegisterPassword.MaxLength = 20;
            this.txtRegisterPassword.Name = "txtRegisterPassword";
            this.txtRegisterPassword.PasswordChar = '●';
            this.txtRegisterPassword.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtRegisterPassword.PicImage");
            this.txtRegisterPassword.ShowEye = false;
            this.txtRegisterPassword.Size = new System.Drawing.Size(309, 45);
            this.txtRegisterPassword.TabIndex = 3;
            this.txtRegisterPassword.UsePassword = true;
            this.txtRegisterPassword.WaterText = "";
            // 
            // lblRegisterBack
            // 
            this.lblRegisterBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRegisterBack.AutoSize = false;
            this.lblRegisterBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRegisterBack.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRegisterBack.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblRegisterBack.Location = new System.Drawing.Point(6, 506);
            this.lblRegisterBack.Name = "lblRegisterBack";
            this.lblRegisterBack.Size = new System.Drawing.Size(412, 24);
            this.lblRegisterBack.TabIndex = 24;
            this.lblRegisterBack.Text = "";
            this.lblRegisterBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRegisterBack.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblRegisterBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.BaseColor = Color.FromArgb(53, 131, 227);
            this.btnRegister.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnRegister.ButtonBorderWidth = 1;
            this.btnRegister.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRegister.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRegister.ForeColor = Color.White;
            this.btnRegister.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnRegister.HoverImage = null;
            this.btnRegister.Location = new System.Drawing.Point(58, 445);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.NormalImage = null;
            this.btnRegister.PressColor = Color.FromArgb(32, 142, 255);
            this.btnRegister.PressedImage = null;
            this.btnRegister.Radius = 10;
            this.btnRegister.ShowButtonBorder = true;
            this.btnRegister.Size = new System.Drawing.Size(309, 48);
            this.btnRegister.TabIndex = 0;
            this.btnRegister.Text = "";
            this.btnRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRegister.TextPadding = 0;
            this.btnRegister.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // lblRegisterTitle
            // 
            this.lblRegisterTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRegisterTitle.AutoSize = false;
            this.lblRegisterTitle.DesignModeCanMove = false;
            this.lblRegisterTitle.Font = new System.Drawing.Font("微软雅黑", 25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRegisterTitle.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblRegisterTitle.Location = new System.Drawing.Point(3, 12);
            this.lblRegisterTitle.Name = "lblRegisterTitle";
            this.lblRegisterTitle.Size = new System.Drawing.Size(418, 37);
            this.lblRegisterTitle.Text = "";
            this.lblRegisterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRegisterTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tabPageReset
            // 
            this.tabPageReset.BackColor = Color.Transparent;
            this.tabPageReset.Controls.Add(this.pnlReset);
            this.tabPageReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageReset.Location = new System.Drawing.Point(0, 26);
            this.tabPageReset.Name = "tabPageReset";
            this.tabPageReset.Size = new System.Drawing.Size(495, 611);
            this.tabPageReset.TabIndex = 2;
            this.tabPageReset.TabItemImage = null;
            this.tabPageReset.Text = "";
            // 
            // pnlReset
            // 
            this.pnlReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlReset.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlReset.Controls.Add(this.txtResetUser);
            this.pnlReset.Controls.Add(this.txtResetConfirm);
            this.pnlReset.Controls.Add(this.txtResetEmail);
            this.pnlReset.Controls.Add(this.txtResetPassword);
            this.pnlReset.Controls.Add(this.lblResetBack);
            this.pnlReset.Controls.Add(this.btnReset);
            this.pnlReset.Corner.BorderColor = Color.FromArgb(173, 175, 178);
            this.pnlReset.Corner.BorderWidth = 0;
            this.pnlReset.Corner.Radius = 20;
            this.pnlReset.Corner.Rounded = true;
            this.pnlReset.DUIControls.Add(this.lblResetTitle);
            this.pnlReset.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlReset.Location = new System.Drawing.Point(35, 22);
            this.pnlReset.Name = "pnlReset";
            this.pnlReset.Padding = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.pnlReset.RightBottom = (System.Drawing.Image)componentResourceManager.GetObject("pnlReset.RightBottom");
            this.pnlReset.Size = new System.Drawing.Size(424, 557);
            this.pnlReset.TabIndex = 21;
            this.pnlReset.Text = "";
            // 
            // txtResetUser
            // 
            this.txtResetUser.BackColor = Color.FromArgb(37, 40, 46);
            this.txtResetUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtResetUser.BorderVisible = false;
            this.txtResetUser.Caption = "";
            this.txtResetUser.Corner.BorderColor = Color.FromArgb(55, 62, 71);
            this.txtResetUser.Corner.Radius = 10;
            this.txtResetUser.Corner.Rounded = true;
            this.txtResetUser.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtResetUser.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtResetUser.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtResetUser.Location = new System.Drawing.Point(58, 90);
            this.txtResetUser.MaxLength = 20;
            this.txtResetUser.Name = "txtResetUser";
            this.txtResetUser.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtResetUser.PicImage");
            this.txtResetUser.Size = new System.Drawing.Size(309, 45);
            this.txtResetUser.TabIndex = 1;
            this.txtResetUser.WaterText = "";
            // 
            // txtResetConfirm
            // 
            this.txtResetConfirm.BackColor = Color.FromArgb(37, 40, 46);
            this.txtResetConfirm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtResetConfirm.BorderVisible = false;
            this.txtResetConfirm.Caption = "";
            this.txtResetConfirm.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtResetConfirm.Corner.Radius = 10;
            this.txtResetConfirm.Corner.Rounded = true;
            this.txtResetConfirm.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtResetConfirm.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtResetConfirm.Location = new System.Drawing.Point(58, 288);
            this.txtResetConfirm.MaxLength = 20;
            this.txtResetConfirm.Name = "txtResetConfirm";
            this.txtResetConfirm.PasswordChar = '●';
            this.txtResetConfirm.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtResetConfirm.PicImage");
            this.txtResetConfirm.ShowEye = false;
            this.txtResetConfirm.Size = new System.Drawing.Size(309, 45);
            this.txtResetConfirm.TabIndex = 4;
            this.txtResetConfirm.UsePassword = true;
            this.txtResetConfirm.WaterText = "";
            // 
            // txtResetEmail
            // 
            this.txtResetEmail.BackColor = Color.FromArgb(37, 40, 46);
            this.txtResetEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtResetEmail.BorderVisible = false;
            this.txtResetEmail.Caption = "";
            this.txtResetEmail.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtResetEmail.Corner.Radius = 10;
            this.txtResetEmail.Corner.Rounded = true;
            this.txtResetEmail.EnterToTab = true;
            this.txtResetEmail.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtResetEmail.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtResetEmail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtResetEmail.Location = new System.Drawing.Point(58, 156);
            this.txtResetEmail.MaxLength = 50;
            this.txtResetEmail.Name = "txtResetEmail";
            this.txtResetEmail.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtResetEmail.PicImage");
            this.txtResetEmail.Size = new System.Drawing.Size(309, 45);
            this.txtResetEmail.TabIndex = 2;
            this.txtResetEmail.WaterText = "";
            // 
            // txtResetPassword
            // 
            this.txtResetPassword.BackColor = Color.FromArgb(37, 40, 46);
            this.txtResetPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtResetPassword.BorderVisible = false;
            this.txtResetPassword.Caption = "";
            this.txtResetPassword.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtResetPassword.Corner.Radius = 10;
            this.txtResetPassword.Corner.Rounded = true;
            this.txtResetPassword.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtResetPassword.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtResetPassword.Location = new System.Drawing.Point(58, 222);
            this.txtResetPassword.MaxLength = 20;
            this.txtResetPassword.Name = "txtResetPassword";
            this.txtResetPassword.PasswordChar = '●';
            this.txtResetPassword.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtResetPassword.PicImage");
            this.txtResetPassword.ShowEye = false;
            this.txtResetPassword.Size = new System.Drawing.Size(309, 45);
            this.txtResetPassword.TabIndex = 3;
            this.txtResetPassword.UsePassword = true;
            this.txtResetPassword.WaterText = "";
            // 
            // lblResetBack
            // 
            this.lblResetBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblResetBack.AutoSize = false;
            this.lblResetBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResetBack.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblResetBack.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblResetBack.Location = new System.Drawing.Point(6, 506);
            this.lblResetBack.Name = "lblResetBack";
            this.lblResetBack.Size = new System.Drawing.Size(412, 24);
            this.lblResetBack.TabIndex = 26;
            this.lblResetBack.Text = "";
            this.lblResetBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblResetBack.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblResetBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = Color.FromArgb(53, 131, 227);
            this.btnReset.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnReset.ButtonBorderWidth = 1;
            this.btnReset.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnReset.ForeColor = Color.White;
            this.btnReset.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnReset.HoverImage = null;
            this.btnReset.Location = new System.Drawing.Point(58, 445);
            this.btnReset.Name = "btnReset";
            this.btnReset.NormalImage = null;
            this.btnReset.PressColor = Color.FromArgb(32, 142, 255);
            this.btnReset.PressedImage = null;
            this.btnReset.Radius = 10;
            this.btnReset.ShowButtonBorder = true;
            this.btnReset.Size = new System.Drawing.Size(309, 48);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReset.TextPadding = 0;
            this.btnReset.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblResetTitle
            // 
            this.lblResetTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblResetTitle.AutoSize = false;
            this.lblResetTitle.DesignModeCanMove = false;
            this.lblResetTitle.Font = new System.Drawing.Font("微软雅黑", 25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblResetTitle.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblResetTitle.Location = new System.Drawing.Point(3, 12);
            this.lblResetTitle.Name = "lblResetTitle";
            this.lblResetTitle.Size = new System.Drawing.Size(418, 37);
            this.lblResetTitle.Text = "";
            this.lblResetTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblResetTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.FromArgb(31, 33, 38);
            this.CanResize = false;
            this.CaptionBackColors = new System.Drawing.Color[]
            {
                Color.FromArgb(31, 33, 38)
            };
            this.CaptionShowMode = DSkin.TextShowModes.Ordinary;
            this.ClientSize = new System.Drawing.Size(495, 701);
            this.CloseBox.BackColor = Color.Transparent;
            this.CloseBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.IconColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.NormalColor = Color.Transparent;
            this.CloseBox.PressColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "";
            this.Controls.Add(this.tabMain);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.picLogo);
            this.EnableAnimation = false;
            this.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MaxBox.BackColor = Color.Transparent;
            this.MaxBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MaxBox.IconColor = Color.FromArgb(173, 175, 178);
            this.MaxBox.NormalColor = Color.Transparent;
            this.MaxBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "";
            this.MaximizeBox = false;
            this.MinBox.BackColor = Color.Transparent;
            this.MinBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.MinBox.IconColor = Color.FromArgb(173, 175, 178);
            this.MinBox.NormalColor = Color.Transparent;
            this.MinBox.PressColor = Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "";
            this.Name = "FrmLogin";
            this.NormalBox.BackColor = Color.Transparent;
            this.NormalBox.HoverColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.IconColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.NormalColor = Color.Transparent;
            this.NormalBox.PressColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "";
            this.Radius = 15;
            this.ShadowWidth = 3;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPageLogin.ResumeLayout(false);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            this.tabPageRegister.ResumeLayout(false);
            this.pnlRegister.ResumeLayout(false);
            this.tabPageReset.ResumeLayout(false);
            this.pnlReset.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
