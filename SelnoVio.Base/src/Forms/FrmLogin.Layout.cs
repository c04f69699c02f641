/*
 * Builds the login window as a tab control with three pages, for login, registration and password
 * reset, each on a rounded panel; clickable labels switch between the pages.
 */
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
        /// Layout stays suspended while every control is created and configured, and is resumed at
        /// the end so the positions settle in one pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.picLogo = new DSkin.DirectUI.DuiPictureBox();
            this.tabMain = new SelnoVio.Base.Controls.TabControlEx();
            this.pageLogin = new DSkin.Controls.DSkinTabPage();
            this.databaseLoad = new SelnoVio.Base.Controls.DatabaseLoad();
            this.panelLogin = new DSkin.Controls.DSkinPanel();
            this.lblLogin1 = new SelnoVio.Base.Controls.LabelEx();
            this.lblLogin2 = new SelnoVio.Base.Controls.LabelEx();
            this.chkRemember = new SelnoVio.Base.Controls.CheckBoxEx();
            this.txtUserName = new SelnoVio.Base.Controls.UCTextBox();
            this.btnLogin = new DSkin.Controls.DSkinButton();
            this.txtRole = new SelnoVio.Base.Controls.UCTextBox();
            this.txtPassword = new SelnoVio.Base.Controls.UCTextBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.picUser = new DSkin.DirectUI.DuiPictureBox();
            this.pageSecond = new DSkin.Controls.DSkinTabPage();
            this.panelSecond = new DSkin.Controls.DSkinPanel();
            this.txtSecond1 = new SelnoVio.Base.Controls.UCTextBox();
            this.txtSecond4 = new SelnoVio.Base.Controls.UCTextBox();
            this.txtSecond5 = new SelnoVio.Base.Controls.UCTextBox();
            this.txtSecond2 = new SelnoVio.Base.Controls.UCTextBox();
            this.txtSecond3 = new SelnoVio.Base.Controls.UCTextBox();
            this.lblSecondTitle = new SelnoVio.Base.Controls.LabelEx();
            this.btnSecond = new DSkin.Controls.DSkinButton();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.pageThird = new DSkin.Controls.DSkinTabPage();
            this.panelThird = new DSkin.Controls.DSkinPanel();
            this.txtThird1 = new SelnoVio.Base.Controls.UCTextBox();
            this.txtThird4 = new SelnoVio.Base.Controls.UCTextBox();
            this.txtThird2 = new SelnoVio.Base.Controls.UCTextBox();
            this.txtThird3 = new SelnoVio.Base.Controls.UCTextBox();
            this.lblThirdTitle = new SelnoVio.Base.Controls.LabelEx();
            this.btnThird = new DSkin.Controls.DSkinButton();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.tabMain.SuspendLayout();
            this.pageLogin.SuspendLayout();
            this.panelLogin.SuspendLayout();
            this.pageSecond.SuspendLayout();
            this.panelSecond.SuspendLayout();
            this.pageThird.SuspendLayout();
            this.panelThird.SuspendLayout();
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
            this.tabMain.Controls.Add(this.pageLogin);
            this.tabMain.Controls.Add(this.pageSecond);
            this.tabMain.Controls.Add(this.pageThird);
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
            // pageLogin
            // 
            this.pageLogin.BackColor = Color.Transparent;
            this.pageLogin.Controls.Add(this.databaseLoad);
            this.pageLogin.Controls.Add(this.panelLogin);
            this.pageLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageLogin.ForeColor = Color.FromArgb(151, 176, 199);
            this.pageLogin.Location = new System.Drawing.Point(0, 26);
            this.pageLogin.Name = "pageLogin";
            this.pageLogin.Size = new System.Drawing.Size(495, 611);
            this.pageLogin.TabIndex = 0;
            this.pageLogin.TabItemImage = null;
            this.pageLogin.Text = "";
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
            // panelLogin
            // 
            this.panelLogin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelLogin.BackColor = Color.FromArgb(35, 37, 42);
            this.panelLogin.Controls.Add(this.lblLogin1);
            this.panelLogin.Controls.Add(this.lblLogin2);
            this.panelLogin.Controls.Add(this.chkRemember);
            this.panelLogin.Controls.Add(this.txtUserName);
            this.panelLogin.Controls.Add(this.btnLogin);
            this.panelLogin.Controls.Add(this.txtRole);
            this.panelLogin.Controls.Add(this.txtPassword);
            this.panelLogin.Corner.BorderColor = Color.FromArgb(173, 175, 178);
            this.panelLogin.Corner.BorderWidth = 0;
            this.panelLogin.Corner.Radius = 20;
            this.panelLogin.Corner.Rounded = true;
            this.panelLogin.DUIControls.Add(this.duiLabel1);
            this.panelLogin.DUIControls.Add(this.picUser);
            this.panelLogin.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelLogin.Location = new System.Drawing.Point(35, 22);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Padding = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.panelLogin.RightBottom = (System.Drawing.Image)componentResourceManager.GetObject("panelLogin.RightBottom");
            this.panelLogin.Size = new System.Drawing.Size(424, 557);
            this.panelLogin.TabIndex = 213;
            this.panelLogin.Text = "";
            // 
            // lblLogin1
            // 
            this.lblLogin1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblLogin1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin1.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLogin1.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblLogin1.Location = new System.Drawing.Point(299, 507);
            this.lblLogin1.Name = "lblLogin1";
            this.lblLogin1.Size = new System.Drawing.Size(72, 24);
            this.lblLogin1.TabIndex = 5;
            this.lblLogin1.Text = "忘记密码";
            this.lblLogin1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblLogin1.Click += new System.EventHandler(this.showThirdPage);
            // 
            // lblLogin2
            // 
            this.lblLogin2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblLogin2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin2.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLogin2.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblLogin2.Location = new System.Drawing.Point(190, 507);
            this.lblLogin2.Name = "lblLogin2";
            this.lblLogin2.Size = new System.Drawing.Size(72, 24);
            this.lblLogin2.TabIndex = 4;
            this.lblLogin2.Text = "注册账号";
            this.lblLogin2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblLogin2.Click += new System.EventHandler(this.showSecondPage);
            // 
            // chkRemember
            // 
            this.chkRemember.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.chkRemember.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkRemember.Checked = false;
            this.chkRemember.CheckFlagColor = Color.FromArgb(7, 113, 226);
            this.chkRemember.CheckFlagColorDisabled = Color.Gray;
            this.chkRemember.CheckRectBackColorDisabled = Color.Silver;
            this.chkRemember.CheckRectBackColorHighLight = Color.FromArgb(37, 40, 46);
            this.chkRemember.CheckRectBackColorNormal = Color.FromArgb(37, 40, 46);
            this.chkRemember.CheckRectBackColorPressed = Color.FromArgb(37, 40, 46);
            this.chkRemember.CheckRectColor = Color.FromArgb(118, 131, 144);
            this.chkRemember.CheckRectColorDisabled = Color.Gray;
            this.chkRemember.CheckRectWidth = 16;
            this.chkRemember.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRemember.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkRemember.ForeColor = Color.FromArgb(118, 131, 144);
            this.chkRemember.InnerCircleRadius = 2;
            this.chkRemember.InnerPaddingWidth = 3;
            this.chkRemember.Location = new System.Drawing.Point(57, 506);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Size = new System.Drawing.Size(95, 27);
            this.chkRemember.SpaceBetweenCheckMarkAndText = 3;
            this.chkRemember.TabIndex = 3;
            this.chkRemember.Text = "记住我";
            this.chkRemember.TextDisabledColor = Color.Gray;
            this.chkRemember.TextOffset = new System.Drawing.Point(0, -1);
            this.chkRemember.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = Color.FromArgb(37, 40, 46);
            this.txtUserName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtUserName.BorderVisible = false;
            this.txtUserName.Caption = "";
            this.txtUserName.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtUserName.Corner.Radius = 10;
            this.txtUserName.Corner.Rounded = true;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUserName.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtUserName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUserName.Location = new System.Drawing.Point(58, 198);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtUserName.PicImage");
            this.txtUserName.Size = new System.Drawing.Size(309, 45);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.WaterText = "用户名";
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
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
            this.btnLogin.Text = "登录";
            this.btnLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLogin.TextPadding = 0;
            this.btnLogin.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtRole
            // 
            this.txtRole.BackColor = Color.FromArgb(37, 40, 46);
            this.txtRole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtRole.BorderVisible = false;
            this.txtRole.Caption = "";
            this.txtRole.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtRole.Corner.Radius = 10;
            this.txtRole.Corner.Rounded = true;
            this.txtRole.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRole.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtRole.Location = new System.Drawing.Point(58, 264);
            this.txtRole.Name = "txtRole";
            this.txtRole.OnlyNumber = true;
            this.txtRole.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtRole.PicImage");
            this.txtRole.ShowEye = false;
            this.txtRole.Size = new System.Drawing.Size(309, 45);
            this.txtRole.TabIndex = 219;
            this.txtRole.WaterText = "角色";
            this.txtRole.TextChanged += new System.EventHandler(this.txtRole_TextChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = Color.FromArgb(37, 40, 46);
            this.txtPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtPassword.BorderVisible = false;
            this.txtPassword.Caption = "";
            this.txtPassword.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtPassword.Corner.Radius = 10;
            this.txtPassword.Corner.Rounded = true;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPassword.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtPassword.Location = new System.Drawing.Point(58, 330);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtPassword.PicImage");
            this.txtPassword.ShowEye = false;
            this.txtPassword.Size = new System.Drawing.Size(309, 45);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UsePassword = true;
            this.txtPassword.WaterText = "密码";
            // 
            // duiLabel1
            // 
            this.duiLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.duiLabel1.AutoSize = false;
            this.duiLabel1.DesignModeCanMove = false;
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel1.ForeColor = Color.FromArgb(151, 176, 199);
            this.duiLabel1.Location = new System.Drawing.Point(3, 12);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(418, 37);
            this.duiLabel1.Text = "用户登录";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabel1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // picUser
            // 
            this.picUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picUser.AutoPlay = false;
            this.picUser.Corner.BorderColor = Color.FromArgb(55, 62, 71);
            this.picUser.Corner.BorderWidth = 5;
            this.picUser.Corner.Radius = 99;
            this.picUser.Corner.Rounded = true;
            this.picUser.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.picUser.Images = null;
            this.picUser.Location = new System.Drawing.Point(162, 68);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(100, 100);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pageSecond
            // 
            this.pageSecond.BackColor = Color.Transparent;
            this.pageSecond.Controls.Add(this.panelSecond);
            this.pageSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSecond.ForeColor = Color.FromArgb(151, 176, 199);
            this.pageSecond.Location = new System.Drawing.Point(0, 26);
            this.pageSecond.Name = "pageSecond";
            this.pageSecond.Size = new System.Drawing.Size(495, 611);
            this.pageSecond.TabIndex = 1;
            this.pageSecond.TabItemImage = null;
            this.pageSecond.Text = "";
            // 
            // panelSecond
            // 
            this.panelSecond.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelSecond.BackColor = Color.FromArgb(35, 37, 42);
            this.panelSecond.Controls.Add(this.txtSecond1);
            this.panelSecond.Controls.Add(this.txtSecond4);
            this.panelSecond.Controls.Add(this.txtSecond5);
            this.panelSecond.Controls.Add(this.txtSecond2);
            this.panelSecond.Controls.Add(this.txtSecond3);
            this.panelSecond.Controls.Add(this.lblSecondTitle);
            this.panelSecond.Controls.Add(this.btnSecond);
            this.panelSecond.Corner.BorderColor = Color.FromArgb(173, 175, 178);
            this.panelSecond.Corner.BorderWidth = 0;
            this.panelSecond.Corner.Radius = 20;
            this.panelSecond.Corner.Rounded = true;
            this.panelSecond.DUIControls.Add(this.duiLabel2);
            this.panelSecond.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelSecond.Location = new System.Drawing.Point(35, 22);
            this.panelSecond.Name = "panelSecond";
            this.panelSecond.Padding = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.panelSecond.RightBottom = (System.Drawing.Image)componentResourceManager.GetObject("panelSecond.RightBottom");
            this.panelSecond.Size = new System.Drawing.Size(424, 557);
            this.panelSecond.TabIndex = 18;
            this.panelSecond.Text = "";
            // 
            // txtSecond1
            // 
            this.txtSecond1.BackColor = Color.FromArgb(37, 40, 46);
            this.txtSecond1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtSecond1.BorderVisible = false;
            this.txtSecond1.Caption = "";
            this.txtSecond1.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtSecond1.Corner.Radius = 10;
            this.txtSecond1.Corner.Rounded = true;
            this.txtSecond1.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSecond1.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtSecond1.Location = new System.Drawing.Point(58, 90);
            this.txtSecond1.MaxLength = 20;
            this.txtSecond1.Name = "txtSecond1";
            this.txtSecond1.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtSecond1.PicImage");
            this.txtSecond1.Size = new System.Drawing.Size(309, 45);
            this.txtSecond1.TabIndex = 1;
            this.txtSecond1.WaterText = "真实姓名";
            // 
            // txtSecond4
            // 
            this.txtSecond4.BackColor = Color.FromArgb(37, 40, 46);
            this.txtSecond4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtSecond4.BorderVisible = false;
            this.txtSecond4.Caption = "";
            this.txtSecond4.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtSecond4.Corner.Radius = 10;
            this.txtSecond4.Corner.Rounded = true;
            this.txtSecond4.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSecond4.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtSecond4.Location = new System.Drawing.Point(58, 288);
            this.txtSecond4.MaxLength = 20;
            this.txtSecond4.Name = "txtSecond4";
            this.txtSecond4.PasswordChar = '●';
            this.txtSecond4.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtSecond4.PicImage");
            this.txtSecond4.ShowEye = false;
            this.txtSecond4.Size = new System.Drawing.Size(309, 45);
            this.txtSecond4.TabIndex = 4;
            this.txtSecond4.UsePassword = true;
            this.txtSecond4.WaterText = "确认密码";
            // 
            // txtSecond5
            // 
            this.txtSecond5.BackColor = Color.FromArgb(37, 40, 46);
            this.txtSecond5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtSecond5.BorderVisible = false;
            this.txtSecond5.Caption = "";
            this.txtSecond5.Clearable = true;
            this.txtSecond5.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtSecond5.Corner.Radius = 10;
            this.txtSecond5.Corner.Rounded = true;
            this.txtSecond5.EnterToTab = true;
            this.txtSecond5.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSecond5.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtSecond5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSecond5.Location = new System.Drawing.Point(58, 354);
            this.txtSecond5.MaxLength = 50;
            this.txtSecond5.Name = "txtSecond5";
            this.txtSecond5.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtSecond5.PicImage");
            this.txtSecond5.Size = new System.Drawing.Size(309, 45);
            this.txtSecond5.TabIndex = 5;
            this.txtSecond5.WaterText = "手机号码";
            // 
            // txtSecond2
            // 
            this.txtSecond2.BackColor = Color.FromArgb(37, 40, 46);
            this.txtSecond2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtSecond2.BorderVisible = false;
            this.txtSecond2.Caption = "";
            this.txtSecond2.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtSecond2.Corner.Radius = 10;
            this.txtSecond2.Corner.Rounded = true;
            this.txtSecond2.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSecond2.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtSecond2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSecond2.Location = new System.Drawing.Point(58, 156);
            this.txtSecond2.MaxLength = 20;
            this.txtSecond2.Name = "txtSecond2";
            this.txtSecond2.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtSecond2.PicImage");
            this.txtSecond2.Size = new System.Drawing.Size(309, 45);
            this.txtSecond2.TabIndex = 2;
            this.txtSecond2.WaterText = "用户名";
            // 
            // txtSecond3
            // 
            this.txtSecond3.BackColor = Color.FromArgb(37, 40, 46);
            this.txtSecond3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtSecond3.BorderVisible = false;
            this.txtSecond3.Caption = "";
            this.txtSecond3.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtSecond3.Corner.Radius = 10;
            this.txtSecond3.Corner.Rounded = true;
            this.txtSecond3.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSecond3.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtSecond3.Location = new System.Drawing.Point(58, 222);
            this.txtSecond3.MaxLength = 20;
            this.txtSecond3.Name = "txtSecond3";
            this.txtSecond3.PasswordChar = '●';
            this.txtSecond3.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtSecond3.PicImage");
            this.txtSecond3.ShowEye = false;
            this.txtSecond3.Size = new System.Drawing.Size(309, 45);
            this.txtSecond3.TabIndex = 3;
            this.txtSecond3.UsePassword = true;
            this.txtSecond3.WaterText = "密码";
            // 
            // lblSecondTitle
            // 
            this.lblSecondTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblSecondTitle.AutoSize = false;
            this.lblSecondTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSecondTitle.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSecondTitle.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblSecondTitle.Location = new System.Drawing.Point(6, 506);
            this.lblSecondTitle.Name = "lblSecondTitle";
            this.lblSecondTitle.Size = new System.Drawing.Size(412, 24);
            this.lblSecondTitle.TabIndex = 24;
            this.lblSecondTitle.Text = "返回登录";
            this.lblSecondTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSecondTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblSecondTitle.Click += new System.EventHandler(this.showLoginPage);
            // 
            // btnSecond
            // 
            this.btnSecond.BaseColor = Color.FromArgb(53, 131, 227);
            this.btnSecond.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnSecond.ButtonBorderWidth = 1;
            this.btnSecond.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSecond.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSecond.ForeColor = Color.White;
            this.btnSecond.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnSecond.HoverImage = null;
            this.btnSecond.Location = new System.Drawing.Point(58, 445);
            this.btnSecond.Name = "btnSecond";
            this.btnSecond.NormalImage = null;
            this.btnSecond.PressColor = Color.FromArgb(32, 142, 255);
            this.btnSecond.PressedImage = null;
            this.btnSecond.Radius = 10;
            this.btnSecond.ShowButtonBorder = true;
            this.btnSecond.Size = new System.Drawing.Size(309, 48);
            this.btnSecond.TabIndex = 0;
            this.btnSecond.Text = "注册";
            this.btnSecond.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSecond.TextPadding = 0;
            this.btnSecond.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnSecond.Click += new System.EventHandler(this.btnSecond_Click);
            // 
            // duiLabel2
            // 
            this.duiLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.duiLabel2.AutoSize = false;
            this.duiLabel2.DesignModeCanMove = false;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel2.ForeColor = Color.FromArgb(151, 176, 199);
            this.duiLabel2.Location = new System.Drawing.Point(3, 12);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(418, 37);
            this.duiLabel2.Text = "注册账号";
            this.duiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabel2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // pageThird
            // 
            this.pageThird.BackColor = Color.Transparent;
            this.pageThird.Controls.Add(this.panelThird);
            this.pageThird.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageThird.Location = new System.Drawing.Point(0, 26);
            this.pageThird.Name = "pageThird";
            this.pageThird.Size = new System.Drawing.Size(495, 611);
            this.pageThird.TabIndex = 2;
            this.pageThird.TabItemImage = null;
            this.pageThird.Text = "";
            // 
            // panelThird
            // 
            this.panelThird.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelThird.BackColor = Color.FromArgb(35, 37, 42);
            this.panelThird.Controls.Add(this.txtThird1);
            this.panelThird.Controls.Add(this.txtThird4);
            this.panelThird.Controls.Add(this.txtThird2);
            this.panelThird.Controls.Add(this.txtThird3);
            this.panelThird.Controls.Add(this.lblThirdTitle);
            this.panelThird.Controls.Add(this.btnThird);
            this.panelThird.Corner.BorderColor = Color.FromArgb(173, 175, 178);
            this.panelThird.Corner.BorderWidth = 0;
            this.panelThird.Corner.Radius = 20;
            this.panelThird.Corner.Rounded = true;
            this.panelThird.DUIControls.Add(this.duiLabel3);
            this.panelThird.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelThird.Location = new System.Drawing.Point(35, 22);
            this.panelThird.Name = "panelThird";
            this.panelThird.Padding = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.panelThird.RightBottom = (System.Drawing.Image)componentResourceManager.GetObject("panelThird.RightBottom");
            this.panelThird.Size = new System.Drawing.Size(424, 557);
            this.panelThird.TabIndex = 21;
            this.panelThird.Text = "";
            // 
            // txtThird1
            // 
            this.txtThird1.BackColor = Color.FromArgb(37, 40, 46);
            this.txtThird1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtThird1.BorderVisible = false;
            this.txtThird1.Caption = "";
            this.txtThird1.Corner.BorderColor = Color.FromArgb(55, 62, 71);
            this.txtThird1.Corner.Radius = 10;
            this.txtThird1.Corner.Rounded = true;
            this.txtThird1.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtThird1.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtThird1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtThird1.Location = new System.Drawing.Point(58, 90);
            this.txtThird1.MaxLength = 20;
            this.txtThird1.Name = "txtThird1";
            this.txtThird1.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtThird1.PicImage");
            this.txtThird1.Size = new System.Drawing.Size(309, 45);
            this.txtThird1.TabIndex = 1;
            this.txtThird1.WaterText = "用户名";
            // 
            // txtThird4
            // 
            this.txtThird4.BackColor = Color.FromArgb(37, 40, 46);
            this.txtThird4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtThird4.BorderVisible = false;
            this.txtThird4.Caption = "";
            this.txtThird4.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtThird4.Corner.Radius = 10;
            this.txtThird4.Corner.Rounded = true;
            this.txtThird4.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtThird4.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtThird4.Location = new System.Drawing.Point(58, 288);
            this.txtThird4.MaxLength = 20;
            this.txtThird4.Name = "txtThird4";
            this.txtThird4.PasswordChar = '●';
            this.txtThird4.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtThird4.PicImage");
            this.txtThird4.ShowEye = false;
            this.txtThird4.Size = new System.Drawing.Size(309, 45);
            this.txtThird4.TabIndex = 4;
            this.txtThird4.UsePassword = true;
            this.txtThird4.WaterText = "确认密码";
            // 
            // txtThird2
            // 
            this.txtThird2.BackColor = Color.FromArgb(37, 40, 46);
            this.txtThird2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtThird2.BorderVisible = false;
            this.txtThird2.Caption = "";
            this.txtThird2.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtThird2.Corner.Radius = 10;
            this.txtThird2.Corner.Rounded = true;
            this.txtThird2.EnterToTab = true;
            this.txtThird2.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtThird2.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtThird2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtThird2.Location = new System.Drawing.Point(58, 156);
            this.txtThird2.MaxLength = 50;
            this.txtThird2.Name = "txtThird2";
            this.txtThird2.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtThird2.PicImage");
            this.txtThird2.Size = new System.Drawing.Size(309, 45);
            this.txtThird2.TabIndex = 2;
            this.txtThird2.WaterText = "手机号码";
            // 
            // txtThird3
            // 
            this.txtThird3.BackColor = Color.FromArgb(37, 40, 46);
            this.txtThird3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txtThird3.BorderVisible = false;
            this.txtThird3.Caption = "";
            this.txtThird3.Corner.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtThird3.Corner.Radius = 10;
            this.txtThird3.Corner.Rounded = true;
            this.txtThird3.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtThird3.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtThird3.Location = new System.Drawing.Point(58, 222);
            this.txtThird3.MaxLength = 20;
            this.txtThird3.Name = "txtThird3";
            this.txtThird3.PasswordChar = '●';
            this.txtThird3.PicImage = (System.Drawing.Image)componentResourceManager.GetObject("txtThird3.PicImage");
            this.txtThird3.ShowEye = false;
            this.txtThird3.Size = new System.Drawing.Size(309, 45);
            this.txtThird3.TabIndex = 3;
            this.txtThird3.UsePassword = true;
            this.txtThird3.WaterText = "新密码";
            // 
            // lblThirdTitle
            // 
            this.lblThirdTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblThirdTitle.AutoSize = false;
            this.lblThirdTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblThirdTitle.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblThirdTitle.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblThirdTitle.Location = new System.Drawing.Point(6, 506);
            this.lblThirdTitle.Name = "lblThirdTitle";
            this.lblThirdTitle.Size = new System.Drawing.Size(412, 24);
            this.lblThirdTitle.TabIndex = 26;
            this.lblThirdTitle.Text = "返回登录";
            this.lblThirdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblThirdTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.lblThirdTitle.Click += new System.EventHandler(this.showLoginPage);
            // 
            // btnThird
            // 
            this.btnThird.BaseColor = Color.FromArgb(53, 131, 227);
            this.btnThird.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnThird.ButtonBorderWidth = 1;
            this.btnThird.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThird.Font = new System.Drawing.Font("微软雅黑", 17f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnThird.ForeColor = Color.White;
            this.btnThird.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnThird.HoverImage = null;
            this.btnThird.Location = new System.Drawing.Point(58, 445);
            this.btnThird.Name = "btnThird";
            this.btnThird.NormalImage = null;
            this.btnThird.PressColor = Color.FromArgb(32, 142, 255);
            this.btnThird.PressedImage = null;
            this.btnThird.Radius = 10;
            this.btnThird.ShowButtonBorder = true;
            this.btnThird.Size = new System.Drawing.Size(309, 48);
            this.btnThird.TabIndex = 0;
            this.btnThird.Text = "重置密码";
            this.btnThird.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnThird.TextPadding = 0;
            this.btnThird.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnThird.Click += new System.EventHandler(this.btnThird_Click);
            // 
            // duiLabel3
            // 
            this.duiLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.duiLabel3.AutoSize = false;
            this.duiLabel3.DesignModeCanMove = false;
            this.duiLabel3.Font = new System.Drawing.Font("微软雅黑", 25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.duiLabel3.ForeColor = Color.FromArgb(151, 176, 199);
            this.duiLabel3.Location = new System.Drawing.Point(3, 12);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(418, 37);
            this.duiLabel3.Text = "找回密码";
            this.duiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.duiLabel3.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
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
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.tabMain.ResumeLayout(false);
            this.pageLogin.ResumeLayout(false);
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            this.pageSecond.ResumeLayout(false);
            this.panelSecond.ResumeLayout(false);
            this.pageThird.ResumeLayout(false);
            this.panelThird.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
