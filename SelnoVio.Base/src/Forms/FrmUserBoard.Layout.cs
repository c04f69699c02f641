/*
 * Builds a fixed-size dialog where a vertical tab bar switches between two pages: a read-only
 * profile view with an avatar and edit buttons, and a password form with three masked fields plus
 * submit and cancel buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class FrmUserBoard : FrmBase
    {
        /// <summary>
        /// Layout is suspended until every control is added, so anchors and bounds apply in one
        /// pass. The tab control's fixed 1x1 headers are effectively hidden, so switching is left
        /// to dsTabBar1, which is bound to it. Esc maps to btnPasswordCancel even on the info tab.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserBoard));
            this.btnUpdateUserInfo = new DSkinButton();
            this.dsTabBarControl = new DSkinTabControl();
            this.tbPageBasic = new DSkinTabPage();
            this.uCAvatarName1 = new UCAvatarName();
            this.btnCancleEdit = new DSkinButton();
            this.btnEditUserInfo = new DSkinButton();
            this.pnlUserInfo = new DSkinPanel();
            this.txbUserInfo = new UCRichTextBox();
            this.lblUserRemark = new DSkinLabel();
            this.lblUserPhone = new DSkinLabel();
            this.lblUserLoginName = new DSkinLabel();
            this.lblNickName = new DSkinLabel();
            this.lblUserName = new DSkinLabel();
            this.lblLoginName = new DSkinLabel();
            this.lblInfo = new DSkinLabel();
            this.lblPhone = new DSkinLabel();
            this.lblUserSex = new DSkinLabel();
            this.tbPageSafe = new DSkinTabPage();
            this.pnlChangeThePwd = new DSkinPanel();
            this.txbRePwd = new UCTextBox();
            this.txbNewPwd = new UCTextBox();
            this.txbOldPwd = new UCTextBox();
            this.dsLblOldPwd = new DSkinLabel();
            this.dsLblNewPwd = new DSkinLabel();
            this.dsLblAgainPwd = new DSkinLabel();
            this.btnPasswordSubmit = new DSkinButton();
            this.btnPasswordCancel = new DSkinButton();
            this.dsTabBar1 = new DSkinTabBar();
            this.tbItemBasic = new DSkinTabItem();
            this.tbItemSafe = new DSkinTabItem();
            this.dsTabBarControl.SuspendLayout();
            this.tbPageBasic.SuspendLayout();
            this.pnlUserInfo.SuspendLayout();
            this.tbPageSafe.SuspendLayout();
            this.pnlChangeThePwd.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUpdateUserInfo
            // 
            this.btnUpdateUserInfo.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.btnUpdateUserInfo.ButtonBorderHoverColor = Color.FromArgb(69, 76, 86);
            this.btnUpdateUserInfo.ButtonBorderWidth = 1;
            this.btnUpdateUserInfo.DialogResult = DialogResult.Cancel;
            this.btnUpdateUserInfo.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnUpdateUserInfo.ForeColor = Color.FromArgb(151, 176, 199);
            this.btnUpdateUserInfo.HoverColor = Color.FromArgb(68, 76, 86);
            this.btnUpdateUserInfo.HoverImage = null;
            this.btnUpdateUserInfo.Location = new Point(453, 515);
            this.btnUpdateUserInfo.Name = "btnUpdateUserInfo";
            this.btnUpdateUserInfo.NormalImage = null;
            this.btnUpdateUserInfo.PressColor = Color.FromArgb(61, 68, 77);
            this.btnUpdateUserInfo.PressedImage = null;
            this.btnUpdateUserInfo.Radius = 10;
            this.btnUpdateUserInfo.ShowButtonBorder = true;
            this.btnUpdateUserInfo.Size = new Size(103, 40);
            this.btnUpdateUserInfo.TabIndex = 2;
            this.btnUpdateUserInfo.Text = "";
            this.btnUpdateUserInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.btnUpdateUserInfo.TextPadding = 0;
            this.btnUpdateUserInfo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnUpdateUserInfo.UseVisualStyleBackColor = false;
            this.btnUpdateUserInfo.Click += new EventHandler(this.btnUpdateUserInfo_Click);
            this.btnUpdateUserInfo.Visible = false;
            // 
            // dsTabBarControl
            // 
            this.dsTabBarControl.Alignment = TabAlignment.Left;
            this.dsTabBarControl.Appearance = TabAppearance.Buttons;
            this.dsTabBarControl.BitmapCache = false;
            this.dsTabBarControl.Controls.Add(this.tbPageBasic);
            this.dsTabBarControl.Controls.Add(this.tbPageSafe);
            this.dsTabBarControl.Dock = DockStyle.Fill;
            this.dsTabBarControl.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dsTabBarControl.HoverBackColors = new Color[] { Color.FromArgb(224, 224, 224) };
            this.dsTabBarControl.ItemBackgroundImage = null;
            this.dsTabBarControl.ItemBackgroundImageHover = null;
            this.dsTabBarControl.ItemBackgroundImageSelected = null;
            this.dsTabBarControl.ItemSize = new Size(1, 1);
            this.dsTabBarControl.Location = new Point(153, 64);
            this.dsTabBarControl.Margin = new Padding(0);
            this.dsTabBarControl.Multiline = true;
            this.dsTabBarControl.Name = "dsTabBarControl";
            this.dsTabBarControl.PageDownBackColors = new Color[] { Color.FromArgb(100, 128, 128, 128) };
            this.dsTabBarControl.PageImagePosition = ePageImagePosition.Left;
            this.dsTabBarControl.PageNormlBackColors = new Color[] { Color.White };
            this.dsTabBarControl.PageSelectedColor = Color.FromArgb(64, 158, 255);
            this.dsTabBarControl.PageRadius = 2U;
            this.dsTabBarControl.Size = new Size(724, 586);
            this.dsTabBarControl.SizeMode = TabSizeMode.Fixed;
            this.dsTabBarControl.TabIndex = 1;
            this.dsTabBarControl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dsTabBarControl.UpdownBtnArrowNormalColor = Color.Black;
            this.dsTabBarControl.UpdownBtnArrowPressColor = Color.Gray;
            this.dsTabBarControl.UpdownBtnBackColor = Color.White;
            this.dsTabBarControl.UpdownBtnBorderColor = Color.Black;
            this.dsTabBarControl.SelectedIndexChanged += new EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // tbPageBasic
            // 
            this.tbPageBasic.BackColor = Color.Transparent;
            this.tbPageBasic.Controls.Add(this.uCAvatarName1);
            this.tbPageBasic.Controls.Add(this.btnCancleEdit);
            this.tbPageBasic.Controls.Add(this.btnEditUserInfo);
            this.tbPageBasic.Controls.Add(this.btnUpdateUserInfo);
            this.tbPageBasic.Controls.Add(this.pnlUserInfo);
            this.tbPageBasic.Dock = DockStyle.Fill;
            this.tbPageBasic.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbPageBasic.Location = new Point(5, 0);
            this.tbPageBasic.Name = "tbPageBasic";
            this.tbPageBasic.Size = new Size(719, 586);
            this.tbPageBasic.TabIndex = 0;
            this.tbPageBasic.TabItemImage = null;
            this.tbPageBasic.Text = "";
            // 
            // uCAvatarName1
            // 
            this.uCAvatarName1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uCAvatarName1.AvatarImage = ((Image)(resources.GetObject("uCAvatarName1.Avatar")));
            this.uCAvatarName1.AvatarText = "";
            this.uCAvatarName1.BackColor = Color.FromArgb(35, 37, 42);
            this.uCAvatarName1.BackgroundImageLayout = ImageLayout.Stretch;
            this.uCAvatarName1.BitmapCache = false;
            this.uCAvatarName1.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.uCAvatarName1.Location = new Point(44, 14);
            this.uCAvatarName1.LoginDateTime = "";
            this.uCAvatarName1.Name = "uCAvatarName1";
            this.uCAvatarName1.RightBottom = ((Image)(resources.GetObject("uCAvatarName1.RightBottom")));
            this.uCAvatarName1.Size = new Size(630, 130);
            this.uCAvatarName1.TabIndex = 3;
            this.uCAvatarName1.PicAvatarClick += new EventHandler(this.btnChangeAvatar_Click);
            // 
            // btnCancleEdit
            // 
            this.btnCancleEdit.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnCancleEdit.ButtonBorderHoverColor = Color.FromArgb(57, 155, 255);
            this.btnCancleEdit.ButtonBorderWidth = 1;
            this.btnCancleEdit.DialogResult = DialogResult.None;
            this.btnCancleEdit.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnCancleEdit.ForeColor = Color.White;
            this.btnCancleEdit.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnCancleEdit.HoverImage = null;
            this.btnCancleEdit.Location = new Point(571, 515);
            this.btnCancleEdit.Name = "btnCancleEdit";
            this.btnCancleEdit.NormalImage = null;
            this.btnCancleEdit.PressColor = Color.FromArgb(32, 142, 255);
            this.btnCancleEdit.PressedImage = null;
            this.btnCancleEdit.Radius = 10;
            this.btnCancleEdit.ShowButtonBorder = true;
            this.btnCancleEdit.Size = new Size(103, 40);
            this.btnCancleEdit.TabIndex = 2;
            this.btnCancleEdit.Text = "";
            this.btnCancleEdit.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCancleEdit.TextPadding = 0;
            this.btnCancleEdit.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnCancleEdit.Click += new EventHandler(this.btnClose_Click);
            this.btnCancleEdit.Visible = false;
            // 
            // btnEditUserInfo
            // 
            this.btnEditUserInfo.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnEditUserInfo.ButtonBorderHoverColor = Color.FromArgb(57, 155, 255);
            this.btnEditUserInfo.ButtonBorderWidth = 1;
            this.btnEditUserInfo.DialogResult = DialogResult.None;
            this.btnEditUserInfo.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnEditUserInfo.ForeColor = Color.White;
            this.btnEditUserInfo.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnEditUserInfo.HoverImage = null;
            this.btnEditUserInfo.Location = new Point(335, 515);
            this.btnEditUserInfo.Name = "btnEditUserInfo";
            this.btnEditUserInfo.NormalImage = null;
            this.btnEditUserInfo.PressColor = Color.FromArgb(32, 142, 255);
            this.btnEditUserInfo.PressedImage = null;
            this.btnEditUserInfo.Radius = 10;
            this.btnEditUserInfo.ShowButtonBorder = true;
            this.btnEditUserInfo.Size = new Size(103, 40);
            this.btnEditUserInfo.TabIndex = 2;
            this.btnEditUserInfo.Text = "";
            this.btnEditUserInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.btnEditUserInfo.TextPadding = 0;
            this.btnEditUserInfo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnEditUserInfo.UseVisualStyleBackColor = false;
            this.btnEditUserInfo.Click += new EventHandler(this.btnEditUserInfo_Click);
            // 
            // pnlUserInfo
            // 
            this.pnlUserInfo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlUserInfo.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlUserInfo.Controls.Add(this.txbUserInfo);
            this.pnlUserInfo.Controls.Add(this.lblUserRemark);
            this.pnlUserInfo.Controls.Add(this.lblUserPhone);
            this.pnlUserInfo.Controls.Add(this.lblUserLoginName);
            this.pnlUserInfo.Controls.Add(this.lblNickName);
            this.pnlUserInfo.Controls.Add(this.lblUserName);
            this.pnlUserInfo.Controls.Add(this.lblLoginName);
            this.pnlUserInfo.Controls.Add(this.lblInfo);
            this.pnlUserInfo.Controls.Add(this.lblPhone);
            this.pnlUserInfo.Controls.Add(this.lblUserSex);
            this.pnlUserInfo.DuiBackgroundRender.BorderColor = Color.FromArgb(173, 175, 178);
            this.pnlUserInfo.DuiBackgroundRender.BorderWidth = 0;
            this.pnlUserInfo.DuiBackgroundRender.Radial = 20;
            this.pnlUserInfo.DuiBackgroundRender.RenderBorders = true;
            this.pnlUserInfo.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pnlUserInfo.Location = new Point(44, 155);
            this.pnlUserInfo.Name = "pnlUserInfo";
            this.pnlUserInfo.RightBottom = ((Image)(resources.GetObject("pnlUserInfo.RightBottom")));
            this.pnlUserInfo.Size = new Size(630, 336);
            this.pnlUserInfo.TabIndex = 1;
            this.pnlUserInfo.Text = "";
            // 
            // txbUserInfo
            // 
            this.txbUserInfo.BackColor = Color.FromArgb(37, 40, 46);
            this.txbUserInfo.BackgroundImageLayout = ImageLayout.Stretch;
            this.txbUserInfo.BitmapCache = false;
            this.txbUserInfo.ReadOnly = true;
            this.txbUserInfo.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txbUserInfo.DuiBackgroundRender.Radial = 10;
            this.txbUserInfo.DuiBackgroundRender.RenderBorders = true;
            this.txbUserInfo.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txbUserInfo.Location = new Point(100, 212);
            this.txbUserInfo.Name = "txbUserInfo";
            this.txbUserInfo.RichTextBoxBackColor = Color.FromArgb(37, 40, 46);
            this.txbUserInfo.RichTextBoxFont = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txbUserInfo.RightBottom = ((Image)(resources.GetObject("txbUserInfo.RightBottom")));
            this.txbUserInfo.Size = new Size(470, 96);
            this.txbUserInfo.TabIndex = 4;
            this.txbUserInfo.WaterFont = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txbUserInfo.WaterText = "";
            // 
            // lblUserRemark
            // 
            this.lblUserRemark.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblUserRemark.AutoSize = false;
            this.lblUserRemark.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblUserRemark.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblUserRemark.Location = new Point(100, 168);
            this.lblUserRemark.Name = "lblUserRemark";
            this.lblUserRemark.Size = new Size(470, 23);
            this.lblUserRemark.TabIndex = 0;
            this.lblUserRemark.Text = "";
            this.lblUserRemark.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblUserPhone
            // 
            this.lblUserPhone.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblUserPhone.AutoSize = false;
            this.lblUserPhone.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblUserPhone.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblUserPhone.Location = new Point(100, 120);
            this.lblUserPhone.Name = "lblUserPhone";
            this.lblUserPhone.Size = new Size(470, 23);
            this.lblUserPhone.TabIndex = 0;
            this.lblUserPhone.Text = "";
            this.lblUserPhone.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblUserLoginName
            // 
            this.lblUserLoginName.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblUserLoginName.AutoSize = false;
            this.lblUserLoginName.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblUserLoginName.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblUserLoginName.Location = new Point(100, 72);
            this.lblUserLoginName.Name = "lblUserLoginName";
            this.lblUserLoginName.Size = new Size(470, 23);
            this.lblUserLoginName.TabIndex = 0;
            this.lblUserLoginName.Text = "";
            this.lblUserLoginName.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblNickName
            // 
            this.lblNickName.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblNickName.AutoSize = false;
            this.lblNickName.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblNickName.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblNickName.Location = new Point(100, 24);
            this.lblNickName.Name = "lblNickName";
            this.lblNickName.Size = new Size(470, 23);
            this.lblNickName.TabIndex = 0;
            this.lblNickName.Text = "";
            this.lblNickName.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblUserName.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblUserName.Location = new Point(38, 23);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(39, 24);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "";
            this.lblUserName.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblLoginName
            // 
            this.lblLoginName.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblLoginName.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblLoginName.Location = new Point(38, 71);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new Size(36, 24);
            this.lblLoginName.TabIndex = 0;
            this.lblLoginName.Text = "";
            this.lblLoginName.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblInfo.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblInfo.Location = new Point(38, 215);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(39, 24);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "";
            this.lblInfo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblPhone
            // 
            this.lblPhone.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblPhone.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblPhone.Location = new Point(38, 119);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(39, 24);
            this.lblPhone.TabIndex = 0;
            this.lblPhone.Text = "";
            this.lblPhone.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblUserSex
            // 
            this.lblUserSex.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblUserSex.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblUserSex.Location = new Point(38, 167);
            this.lblUserSex.Name = "lblUserSex";
            this.lblUserSex.Size = new Size(39, 24);
            this.lblUserSex.TabIndex = 0;
            this.lblUserSex.Text = "";
            this.lblUserSex.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbPageSafe
            // 
            this.tbPageSafe.BackColor = Color.Transparent;
            this.tbPageSafe.Controls.Add(this.pnlChangeThePwd);
            this.tbPageSafe.Controls.Add(this.btnPasswordSubmit);
            this.tbPageSafe.Controls.Add(this.btnPasswordCancel);
            this.tbPageSafe.Dock = DockStyle.Fill;
            this.tbPageSafe.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbPageSafe.Location = new Point(5, 0);
            this.tbPageSafe.Name = "tbPageSafe";
            this.tbPageSafe.Size = new Size(719, 586);
            this.tbPageSafe.TabIndex = 1;
            this.tbPageSafe.TabItemImage = null;
            this.tbPageSafe.UseVisualStyleBackColor = false;
            // 
            // pnlChangeThePwd
            // 
            this.pnlChangeThePwd.BackColor = Color.FromArgb(35, 37, 42);
            this.pnlChangeThePwd.Controls.Add(this.txbRePwd);
            this.pnlChangeThePwd.Controls.Add(this.txbNewPwd);
            this.pnlChangeThePwd.Controls.Add(this.txbOldPwd);
            this.pnlChangeThePwd.Controls.Add(this.dsLblOldPwd);
            this.pnlChangeThePwd.Controls.Add(this.dsLblNewPwd);
            this.pnlChangeThePwd.Controls.Add(this.dsLblAgainPwd);
            this.pnlChangeThePwd.DuiBackgroundRender.BorderColor = Color.FromArgb(173, 175, 178);
            this.pnlChangeThePwd.DuiBackgroundRender.BorderWidth = 0;
            this.pnlChangeThePwd.DuiBackgroundRender.Radial = 20;
            this.pnlChangeThePwd.DuiBackgroundRender.RenderBorders = true;
            this.pnlChangeThePwd.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pnlChangeThePwd.Location = new Point(44, 63);
            this.pnlChangeThePwd.Name = "pnlChangeThePwd";
            this.pnlChangeThePwd.RightBottom = ((Image)(resources.GetObject("pnlChangeThePwd.RightBottom")));
            this.pnlChangeThePwd.Size = new Size(630, 335);
            this.pnlChangeThePwd.TabIndex = 2;
            this.pnlChangeThePwd.Text = "";
            // 
            // txbRePwd
            // 
            this.txbRePwd.BackColor = Color.FromArgb(52, 52, 60);
            this.txbRePwd.BackgroundImageLayout = ImageLayout.Stretch;
            this.txbRePwd.BitmapCache = false;
            this.txbRePwd.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txbRePwd.DuiBackgroundRender.Radial = 10;
            this.txbRePwd.DuiBackgroundRender.RenderBorders = true;
            this.txbRePwd.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txbRePwd.ForeColor = Color.FromArgb(151, 176, 199);
            this.txbRePwd.ReadOnly = false;
            this.txbRePwd.Location = new Point(107, 251);
            this.txbRePwd.Name = "txbRePwd";
            this.txbRePwd.PasswordChar = '●';
            this.txbRePwd.RightBottom = ((Image)(resources.GetObject("txbRePwd.RightBottom")));
            this.txbRePwd.Size = new Size(417, 45);
            this.txbRePwd.TabIndex = 3;
            this.txbRePwd.UseSystemPasswordChar = true;
            this.txbRePwd.WaterText = "";
            // 
            // txbNewPwd
            // 
            this.txbNewPwd.BackColor = Color.FromArgb(52, 52, 60);
            this.txbNewPwd.BackgroundImageLayout = ImageLayout.Stretch;
            this.txbNewPwd.BitmapCache = false;
            this.txbNewPwd.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txbNewPwd.DuiBackgroundRender.Radial = 10;
            this.txbNewPwd.DuiBackgroundRender.RenderBorders = true;
            this.txbNewPwd.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txbNewPwd.ForeColor = Color.FromArgb(151, 176, 199);
            this.txbNewPwd.ReadOnly = false;
            this.txbNewPwd.Location = new Point(107, 154);
            this.txbNewPwd.Name = "txbNewPwd";
            this.txbNewPwd.PasswordChar = '●';
            this.txbNewPwd.RightBottom = ((Image)(resources.GetObject("txbNewPwd.RightBottom")));
            this.txbNewPwd.Size = new Size(417, 45);
            this.txbNewPwd.TabIndex = 2;
            this.txbNewPwd.UseSystemPasswordChar = true;
            this.txbNewPwd.WaterText = "";
            // 
            // txbOldPwd
            // 
            this.txbOldPwd.BackColor = Color.FromArgb(52, 52, 60);
            this.txbOldPwd.BackgroundImageLayout = ImageLayout.Stretch;
            this.txbOldPwd.BitmapCache = false;
            this.txbOldPwd.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txbOldPwd.DuiBackgroundRender.Radial = 10;
            this.txbOldPwd.DuiBackgroundRender.RenderBorders = true;
            this.txbOldPwd.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txbOldPwd.ForeColor = Color.FromArgb(151, 176, 199);
            this.txbOldPwd.ReadOnly = false;
            this.txbOldPwd.Location = new Point(107, 57);
            this.txbOldPwd.Name = "txbOldPwd";
            this.txbOldPwd.PasswordChar = '●';
            this.txbOldPwd.RightBottom = ((Image)(resources.GetObject("txbOldPwd.RightBottom")));
            this.txbOldPwd.Size = new Size(417, 45);
            this.txbOldPwd.TabIndex = 1;
            this.txbOldPwd.UseSystemPasswordChar = true;
            this.txbOldPwd.WaterText = "";
            // 
            // dsLblOldPwd
            // 
            this.dsLblOldPwd.Font = new Font("", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dsLblOldPwd.ForeColor = Color.FromArgb(118, 131, 144);
            this.dsLblOldPwd.Location = new Point(107, 24);
            this.dsLblOldPwd.Name = "dsLblOldPwd";
            this.dsLblOldPwd.Size = new Size(59, 25);
            this.dsLblOldPwd.TabIndex = 0;
            this.dsLblOldPwd.Text = "";
            this.dsLblOldPwd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dsLblNewPwd
            // 
            this.dsLblNewPwd.Font = new Font("", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dsLblNewPwd.ForeColor = Color.FromArgb(118, 131, 144);
            this.dsLblNewPwd.Location = new Point(107, 121);
            this.dsLblNewPwd.Name = "dsLblNewPwd";
            this.dsLblNewPwd.Size = new Size(59, 25);
            this.dsLblNewPwd.TabIndex = 0;
            this.dsLblNewPwd.Text = "";
            this.dsLblNewPwd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dsLblAgainPwd
            // 
            this.dsLblAgainPwd.Font = new Font("", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.dsLblAgainPwd.ForeColor = Color.FromArgb(118, 131, 144);
            this.dsLblAgainPwd.Location = new Point(107, 218);
            this.dsLblAgainPwd.Name = "dsLblAgainPwd";
            this.dsLblAgainPwd.Size = new Size(94, 25);
            this.dsLblAgainPwd.TabIndex = 0;
            this.dsLblAgainPwd.Text = "";
            this.dsLblAgainPwd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnPasswordSubmit
            // 
            this.btnPasswordSubmit.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnPasswordSubmit.ButtonBorderHoverColor = Color.FromArgb(57, 155, 255);
            this.btnPasswordSubmit.ButtonBorderWidth = 1;
            this.btnPasswordSubmit.DialogResult = DialogResult.None;
            this.btnPasswordSubmit.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnPasswordSubmit.ForeColor = Color.White;
            this.btnPasswordSubmit.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnPasswordSubmit.HoverImage = null;
            this.btnPasswordSubmit.Location = new Point(453, 515);
            this.btnPasswordSubmit.Name = "btnPasswordSubmit";
            this.btnPasswordSubmit.NormalImage = null;
            this.btnPasswordSubmit.PressColor = Color.FromArgb(32, 142, 255);
            this.btnPasswordSubmit.PressedImage = null;
            this.btnPasswordSubmit.Radius = 10;
            this.btnPasswordSubmit.ShowButtonBorder = true;
            this.btnPasswordSubmit.Size = new Size(103, 40);
            this.btnPasswordSubmit.TabIndex = 4;
            this.btnPasswordSubmit.Text = "";
            this.btnPasswordSubmit.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPasswordSubmit.TextPadding = 0;
            this.btnPasswordSubmit.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnPasswordSubmit.Click += new EventHandler(this.BtnSavePassword_Click);
            // 
            // btnPasswordCancel
            // 
            this.btnPasswordCancel.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.btnPasswordCancel.ButtonBorderHoverColor = Color.FromArgb(69, 76, 86);
            this.btnPasswordCancel.ButtonBorderWidth = 1;
            this.btnPasswordCancel.DialogResult = DialogResult.Cancel;
            this.btnPasswordCancel.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnPasswordCancel.ForeColor = Color.FromArgb(151, 176, 199);
            this.btnPasswordCancel.HoverColor = Color.FromArgb(68, 76, 86);
            this.btnPasswordCancel.HoverImage = null;
            this.btnPasswordCancel.Location = new Point(571, 515);
            this.btnPasswordCancel.Name = "btnPasswordCancel";
            this.btnPasswordCancel.NormalImage = null;
            this.btnPasswordCancel.PressColor = Color.FromArgb(61, 68, 77);
            this.btnPasswordCancel.PressedImage = null;
            this.btnPasswordCancel.Radius = 10;
            this.btnPasswordCancel.ShowButtonBorder = true;
            this.btnPasswordCancel.Size = new Size(103, 40);
            this.btnPasswordCancel.TabIndex = 5;
            this.btnPasswordCancel.Text = "";
            this.btnPasswordCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btnPasswordCancel.TextPadding = 0;
            this.btnPasswordCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnPasswordCancel.Click += new EventHandler(this.btnClose_Click);
            // 
            // dsTabBar1
            // 
            this.dsTabBar1.BackColor = Color.FromArgb(37, 40, 46);
            this.dsTabBar1.Dock = DockStyle.Left;
            this.dsTabBar1.EnableAnimation = true;
            this.dsTabBar1.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dsTabBar1.Items.AddRange(new DuiBaseControl[] {
            this.tbItemBasic,
            this.tbItemSafe});
            this.dsTabBar1.Location = new Point(1, 64);
            this.dsTabBar1.Margin = new Padding(0);
            this.dsTabBar1.Name = "dsTabBar1";
            this.dsTabBar1.Orientation = Orientation.Vertical;
            this.dsTabBar1.Size = new Size(152, 586);
            this.dsTabBar1.TabControl = this.dsTabBarControl;
            this.dsTabBar1.TabIndex = 0;
            this.dsTabBar1.TabControlSelectedIndexChanged += new EventHandler<DSkinTabBarEventArgs>(this.TabBar_ItemClick);
            // 
            // tbItemBasic
            // 
            this.tbItemBasic.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbItemBasic.ForeColor = Color.FromArgb(200, 200, 200);
            this.tbItemBasic.HoverBackColor = Color.FromArgb(46, 49, 55);
            this.tbItemBasic.ImageAlign = ContentAlignment.MiddleLeft;
            this.tbItemBasic.ImageOffset = new Point(10, 1);
            this.tbItemBasic.Location = new Point(0, 0);
            this.tbItemBasic.Name = "tbItemBasic";
            this.tbItemBasic.NormalBackColor = Color.FromArgb(31, 33, 38);
            this.tbItemBasic.Radius = 0;
            this.tbItemBasic.Selected = false;
            this.tbItemBasic.Size = new Size(154, 50);
            this.tbItemBasic.TabPage = this.tbPageBasic;
            this.tbItemBasic.Text = "";
            this.tbItemBasic.TextAlign = ContentAlignment.MiddleCenter;
            this.tbItemBasic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tbItemSafe
            // 
            this.tbItemSafe.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tbItemSafe.ForeColor = Color.FromArgb(200, 200, 200);
            this.tbItemSafe.HoverBackColor = Color.FromArgb(46, 49, 55);
            this.tbItemSafe.Location = new Point(0, 50);
            this.tbItemSafe.Name = "tbItemSafe";
            this.tbItemSafe.NormalBackColor = Color.FromArgb(31, 33, 38);
            this.tbItemSafe.Radius = 0;
            this.tbItemSafe.Selected = false;
            this.tbItemSafe.Size = new Size(154, 50);
            this.tbItemSafe.TabPage = this.tbPageSafe;
            this.tbItemSafe.Text = "";
            this.tbItemSafe.TextAlign = ContentAlignment.MiddleCenter;
            this.tbItemSafe.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmUserBoard
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(31, 33, 38);
            this.CancelButton = this.btnPasswordCancel;
            this.CanResize = false;
            this.CaptionBackColors = new Color[] { Color.FromArgb(46, 49, 55) };
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(69, 78, 91);
            this.CaptionFont = new Font("", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.CaptionOffset = new Point(65, 13);
            this.ClientSize = new Size(881, 651);
            this.CloseBox.BackColor = Color.Transparent;
            this.CloseBox.HoverBackColor = Color.FromArgb(255, 92, 56);
            this.CloseBox.ForeColor = Color.FromArgb(173, 175, 178);
            this.CloseBox.BorderColor = Color.Transparent;
            this.CloseBox.PressBackColor = Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new Size(32, 32);
            this.CloseBox.ToolTip = "";
            this.Controls.Add(this.dsTabBarControl);
            this.Controls.Add(this.dsTabBar1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.DuiBackgroundRender.Radial = 120;
            this.EnableAnimation = false;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(0);
            this.MaxBox.BackColor = Color.Transparent;
            this.MaxBox.HoverBackColor = Color.FromArgb(255, 92, 56);
            this.MaxBox.ForeColor = Color.FromArgb(173, 175, 178);
            this.MaxBox.BorderColor = Color.Transparent;
            this.MaxBox.PressBackColor = Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new Size(32, 32);
            this.MaxBox.ToolTip = "";
            this.MaximizeBox = false;
            this.MinBox.BackColor = Color.Transparent;
            this.MinBox.HoverBackColor = Color.FromArgb(255, 92, 56);
            this.MinBox.ForeColor = Color.FromArgb(173, 175, 178);
            this.MinBox.BorderColor = Color.Transparent;
            this.MinBox.PressBackColor = Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new Size(32, 32);
            this.MinBox.ToolTip = "";
            this.MinimizeBox = false;
            this.Name = "FrmUserBoard";
            this.NormalBox.BackColor = Color.Transparent;
            this.NormalBox.HoverBackColor = Color.FromArgb(255, 92, 56);
            this.NormalBox.ForeColor = Color.FromArgb(173, 175, 178);
            this.NormalBox.BorderColor = Color.Transparent;
            this.NormalBox.PressBackColor = Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new Size(32, 32);
            this.NormalBox.ToolTip = "";
            this.ShadowWidth = 10;
            this.SystemButtonsGap = 15;
            this.Text = "";
            this.Load += new EventHandler(this.FrmUserBoard_Load);
            this.dsTabBarControl.ResumeLayout(false);
            this.tbPageBasic.ResumeLayout(false);
            this.pnlUserInfo.ResumeLayout(false);
            this.pnlUserInfo.PerformLayout();
            this.tbPageSafe.ResumeLayout(false);
            this.pnlChangeThePwd.ResumeLayout(false);
            this.pnlChangeThePwd.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The password page's buttons; the other controls are declared in FrmUserBoard.cs.
        /// </summary>
        private DSkinButton btnPasswordSubmit;
        /// <summary>
        /// Its DialogResult is Cancel, so when the form is shown modally a click also closes it
        /// with Cancel, alongside running btnClose_Click.
        /// </summary>
        private DSkinButton btnPasswordCancel;
    }
}
