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
        /// to tabBar, which is bound to it. Esc maps to btnInfoCancel even on the password tab.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUserBoard));
            this.btnInfoCancel = new DSkinButton();
            this.tabControl = new DSkinTabControl();
            this.pageInfo = new DSkinTabPage();
            this.avatarName = new UCAvatarName();
            this.btnInfoExtra = new DSkinButton();
            this.btnInfoSubmit = new DSkinButton();
            this.panelInfo = new DSkinPanel();
            this.rtbValue5 = new UCRichTextBox();
            this.lblValue4 = new DSkinLabel();
            this.lblValue3 = new DSkinLabel();
            this.lblValue2 = new DSkinLabel();
            this.lblValue1 = new DSkinLabel();
            this.lblCaption1 = new DSkinLabel();
            this.lblCaption2 = new DSkinLabel();
            this.lblCaption5 = new DSkinLabel();
            this.lblCaption3 = new DSkinLabel();
            this.lblCaption4 = new DSkinLabel();
            this.pagePassword = new DSkinTabPage();
            this.panelPassword = new DSkinPanel();
            this.txtPassword3 = new UCTextBox();
            this.txtPassword2 = new UCTextBox();
            this.txtPassword1 = new UCTextBox();
            this.lblPassword1 = new DSkinLabel();
            this.lblPassword2 = new DSkinLabel();
            this.lblPassword3 = new DSkinLabel();
            this.btnPasswordSubmit = new DSkinButton();
            this.btnPasswordCancel = new DSkinButton();
            this.tabBar = new DSkinTabBar();
            this.tabItemInfo = new DSkinTabItem();
            this.tabItemPassword = new DSkinTabItem();
            this.tabControl.SuspendLayout();
            this.pageInfo.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.pagePassword.SuspendLayout();
            this.panelPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInfoCancel
            // 
            this.btnInfoCancel.ButtonBorderColor = Color.FromArgb(55, 62, 71);
            this.btnInfoCancel.ButtonBorderHoverColor = Color.FromArgb(69, 76, 86);
            this.btnInfoCancel.ButtonBorderWidth = 1;
            this.btnInfoCancel.DialogResult = DialogResult.Cancel;
            this.btnInfoCancel.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnInfoCancel.ForeColor = Color.FromArgb(151, 176, 199);
            this.btnInfoCancel.HoverColor = Color.FromArgb(68, 76, 86);
            this.btnInfoCancel.HoverImage = null;
            this.btnInfoCancel.Location = new Point(453, 515);
            this.btnInfoCancel.Name = "btnInfoCancel";
            this.btnInfoCancel.NormalImage = null;
            this.btnInfoCancel.PressColor = Color.FromArgb(61, 68, 77);
            this.btnInfoCancel.PressedImage = null;
            this.btnInfoCancel.Radius = 10;
            this.btnInfoCancel.ShowButtonBorder = true;
            this.btnInfoCancel.Size = new Size(103, 40);
            this.btnInfoCancel.TabIndex = 2;
            this.btnInfoCancel.Text = "";
            this.btnInfoCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.btnInfoCancel.TextPadding = 0;
            this.btnInfoCancel.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnInfoCancel.UseVisualStyleBackColor = false;
            this.btnInfoCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // tabControl
            // 
            this.tabControl.Alignment = TabAlignment.Left;
            this.tabControl.Appearance = TabAppearance.Buttons;
            this.tabControl.BitmapCache = false;
            this.tabControl.Controls.Add(this.pageInfo);
            this.tabControl.Controls.Add(this.pagePassword);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.tabControl.HoverBackColors = new Color[] { Color.FromArgb(224, 224, 224) };
            this.tabControl.ItemBackgroundImage = null;
            this.tabControl.ItemBackgroundImageHover = null;
            this.tabControl.ItemBackgroundImageSelected = null;
            this.tabControl.ItemSize = new Size(1, 1);
            this.tabControl.Location = new Point(153, 64);
            this.tabControl.Margin = new Padding(0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.PageDownBackColors = new Color[] { Color.FromArgb(100, 128, 128, 128) };
            this.tabControl.PageImagePosition = ePageImagePosition.Left;
            this.tabControl.PageNormlBackColors = new Color[] { Color.White };
            this.tabControl.PageSelectedColor = Color.FromArgb(64, 158, 255);
            this.tabControl.PageRadius = 2U;
            this.tabControl.Size = new Size(724, 586);
            this.tabControl.SizeMode = TabSizeMode.Fixed;
            this.tabControl.TabIndex = 1;
            this.tabControl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tabControl.UpdownBtnArrowNormalColor = Color.Black;
            this.tabControl.UpdownBtnArrowPressColor = Color.Gray;
            this.tabControl.UpdownBtnBackColor = Color.White;
            this.tabControl.UpdownBtnBorderColor = Color.Black;
            this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // pageInfo
            // 
            this.pageInfo.BackColor = Color.Transparent;
            this.pageInfo.Controls.Add(this.avatarName);
            this.pageInfo.Controls.Add(this.btnInfoExtra);
            this.pageInfo.Controls.Add(this.btnInfoSubmit);
            this.pageInfo.Controls.Add(this.btnInfoCancel);
            this.pageInfo.Controls.Add(this.panelInfo);
            this.pageInfo.Dock = DockStyle.Fill;
            this.pageInfo.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pageInfo.Location = new Point(5, 0);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Size = new Size(719, 586);
            this.pageInfo.TabIndex = 0;
            this.pageInfo.TabItemImage = null;
            this.pageInfo.Text = "";
            // 
            // avatarName
            // 
            this.avatarName.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.avatarName.Avatar = ((Image)(resources.GetObject("avatarName.Avatar")));
            this.avatarName.AvatarName = "";
            this.avatarName.BackColor = Color.FromArgb(35, 37, 42);
            this.avatarName.BackgroundImageLayout = ImageLayout.Stretch;
            this.avatarName.BitmapCache = false;
            this.avatarName.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.avatarName.Location = new Point(44, 14);
            this.avatarName.Message = "";
            this.avatarName.Name = "avatarName";
            this.avatarName.RightBottom = ((Image)(resources.GetObject("avatarName.RightBottom")));
            this.avatarName.Size = new Size(630, 130);
            this.avatarName.TabIndex = 3;
            this.avatarName.AvatarClick += new EventHandler(this.avatarName_AvatarClick);
            // 
            // btnInfoExtra
            // 
            this.btnInfoExtra.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnInfoExtra.ButtonBorderHoverColor = Color.FromArgb(57, 155, 255);
            this.btnInfoExtra.ButtonBorderWidth = 1;
            this.btnInfoExtra.DialogResult = DialogResult.None;
            this.btnInfoExtra.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnInfoExtra.ForeColor = Color.White;
            this.btnInfoExtra.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnInfoExtra.HoverImage = null;
            this.btnInfoExtra.Location = new Point(571, 515);
            this.btnInfoExtra.Name = "btnInfoExtra";
            this.btnInfoExtra.NormalImage = null;
            this.btnInfoExtra.PressColor = Color.FromArgb(32, 142, 255);
            this.btnInfoExtra.PressedImage = null;
            this.btnInfoExtra.Radius = 10;
            this.btnInfoExtra.ShowButtonBorder = true;
            this.btnInfoExtra.Size = new Size(103, 40);
            this.btnInfoExtra.TabIndex = 2;
            this.btnInfoExtra.Text = "";
            this.btnInfoExtra.TextAlign = ContentAlignment.MiddleCenter;
            this.btnInfoExtra.TextPadding = 0;
            this.btnInfoExtra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnInfoExtra.Click += new EventHandler(this.btnInfoExtra_Click);
            // 
            // btnInfoSubmit
            // 
            this.btnInfoSubmit.ButtonBorderColor = Color.FromArgb(57, 155, 255);
            this.btnInfoSubmit.ButtonBorderHoverColor = Color.FromArgb(57, 155, 255);
            this.btnInfoSubmit.ButtonBorderWidth = 1;
            this.btnInfoSubmit.DialogResult = DialogResult.None;
            this.btnInfoSubmit.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnInfoSubmit.ForeColor = Color.White;
            this.btnInfoSubmit.HoverColor = Color.FromArgb(77, 165, 255);
            this.btnInfoSubmit.HoverImage = null;
            this.btnInfoSubmit.Location = new Point(335, 515);
            this.btnInfoSubmit.Name = "btnInfoSubmit";
            this.btnInfoSubmit.NormalImage = null;
            this.btnInfoSubmit.PressColor = Color.FromArgb(32, 142, 255);
            this.btnInfoSubmit.PressedImage = null;
            this.btnInfoSubmit.Radius = 10;
            this.btnInfoSubmit.ShowButtonBorder = true;
            this.btnInfoSubmit.Size = new Size(103, 40);
            this.btnInfoSubmit.TabIndex = 2;
            this.btnInfoSubmit.Text = "";
            this.btnInfoSubmit.TextAlign = ContentAlignment.MiddleCenter;
            this.btnInfoSubmit.TextPadding = 0;
            this.btnInfoSubmit.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnInfoSubmit.UseVisualStyleBackColor = false;
            this.btnInfoSubmit.Click += new EventHandler(this.btnInfoSubmit_Click);
            // 
            // panelInfo
            // 
            this.panelInfo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panelInfo.BackColor = Color.FromArgb(35, 37, 42);
            this.panelInfo.Controls.Add(this.rtbValue5);
            this.panelInfo.Controls.Add(this.lblValue4);
            this.panelInfo.Controls.Add(this.lblValue3);
            this.panelInfo.Controls.Add(this.lblValue2);
            this.panelInfo.Controls.Add(this.lblValue1);
            this.panelInfo.Controls.Add(this.lblCaption1);
            this.panelInfo.Controls.Add(this.lblCaption2);
            this.panelInfo.Controls.Add(this.lblCaption5);
            this.panelInfo.Controls.Add(this.lblCaption3);
            this.panelInfo.Controls.Add(this.lblCaption4);
            this.panelInfo.DuiBackgroundRender.BorderColor = Color.FromArgb(173, 175, 178);
            this.panelInfo.DuiBackgroundRender.BorderWidth = 0;
            this.panelInfo.DuiBackgroundRender.Radial = 20;
            this.panelInfo.DuiBackgroundRender.RenderBorders = true;
            this.panelInfo.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.panelInfo.Location = new Point(44, 155);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.RightBottom = ((Image)(resources.GetObject("panelInfo.RightBottom")));
            this.panelInfo.Size = new Size(630, 336);
            this.panelInfo.TabIndex = 1;
            this.panelInfo.Text = "";
            // 
            // rtbValue5
            // 
            this.rtbValue5.BackColor = Color.FromArgb(37, 40, 46);
            this.rtbValue5.BackgroundImageLayout = ImageLayout.Stretch;
            this.rtbValue5.BitmapCache = false;
            this.rtbValue5.Editable = false;
            this.rtbValue5.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.rtbValue5.DuiBackgroundRender.Radial = 10;
            this.rtbValue5.DuiBackgroundRender.RenderBorders = true;
            this.rtbValue5.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.rtbValue5.Location = new Point(100, 212);
            this.rtbValue5.Name = "rtbValue5";
            this.rtbValue5.RichTextBackColor = Color.FromArgb(37, 40, 46);
            this.rtbValue5.RichTextFont = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.rtbValue5.RightBottom = ((Image)(resources.GetObject("rtbValue5.RightBottom")));
            this.rtbValue5.Size = new Size(470, 96);
            this.rtbValue5.TabIndex = 4;
            this.rtbValue5.WaterFont = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.rtbValue5.WaterText = "";
            // 
            // lblValue4
            // 
            this.lblValue4.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblValue4.AutoSize = false;
            this.lblValue4.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblValue4.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblValue4.Location = new Point(100, 168);
            this.lblValue4.Name = "lblValue4";
            this.lblValue4.Size = new Size(470, 23);
            this.lblValue4.TabIndex = 0;
            this.lblValue4.Text = "";
            this.lblValue4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblValue3
            // 
            this.lblValue3.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblValue3.AutoSize = false;
            this.lblValue3.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblValue3.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblValue3.Location = new Point(100, 120);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Size = new Size(470, 23);
            this.lblValue3.TabIndex = 0;
            this.lblValue3.Text = "";
            this.lblValue3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblValue2
            // 
            this.lblValue2.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblValue2.AutoSize = false;
            this.lblValue2.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblValue2.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblValue2.Location = new Point(100, 72);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new Size(470, 23);
            this.lblValue2.TabIndex = 0;
            this.lblValue2.Text = "";
            this.lblValue2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblValue1
            // 
            this.lblValue1.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblValue1.AutoSize = false;
            this.lblValue1.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblValue1.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblValue1.Location = new Point(100, 24);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new Size(470, 23);
            this.lblValue1.TabIndex = 0;
            this.lblValue1.Text = "";
            this.lblValue1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblCaption1
            // 
            this.lblCaption1.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCaption1.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblCaption1.Location = new Point(38, 23);
            this.lblCaption1.Name = "lblCaption1";
            this.lblCaption1.Size = new Size(39, 24);
            this.lblCaption1.TabIndex = 0;
            this.lblCaption1.Text = "";
            this.lblCaption1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblCaption2
            // 
            this.lblCaption2.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCaption2.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblCaption2.Location = new Point(38, 71);
            this.lblCaption2.Name = "lblCaption2";
            this.lblCaption2.Size = new Size(36, 24);
            this.lblCaption2.TabIndex = 0;
            this.lblCaption2.Text = "";
            this.lblCaption2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblCaption5
            // 
            this.lblCaption5.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCaption5.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblCaption5.Location = new Point(38, 215);
            this.lblCaption5.Name = "lblCaption5";
            this.lblCaption5.Size = new Size(39, 24);
            this.lblCaption5.TabIndex = 0;
            this.lblCaption5.Text = "";
            this.lblCaption5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblCaption3
            // 
            this.lblCaption3.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCaption3.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblCaption3.Location = new Point(38, 119);
            this.lblCaption3.Name = "lblCaption3";
            this.lblCaption3.Size = new Size(39, 24);
            this.lblCaption3.TabIndex = 0;
            this.lblCaption3.Text = "";
            this.lblCaption3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblCaption4
            // 
            this.lblCaption4.Font = new Font("", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lblCaption4.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblCaption4.Location = new Point(38, 167);
            this.lblCaption4.Name = "lblCaption4";
            this.lblCaption4.Size = new Size(39, 24);
            this.lblCaption4.TabIndex = 0;
            this.lblCaption4.Text = "";
            this.lblCaption4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // pagePassword
            // 
            this.pagePassword.BackColor = Color.Transparent;
            this.pagePassword.Controls.Add(this.panelPassword);
            this.pagePassword.Controls.Add(this.btnPasswordSubmit);
            this.pagePassword.Controls.Add(this.btnPasswordCancel);
            this.pagePassword.Dock = DockStyle.Fill;
            this.pagePassword.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.pagePassword.Location = new Point(5, 0);
            this.pagePassword.Name = "pagePassword";
            this.pagePassword.Size = new Size(719, 586);
            this.pagePassword.TabIndex = 1;
            this.pagePassword.TabItemImage = null;
            this.pagePassword.UseVisualStyleBackColor = false;
            // 
            // panelPassword
            // 
            this.panelPassword.BackColor = Color.FromArgb(35, 37, 42);
            this.panelPassword.Controls.Add(this.txtPassword3);
            this.panelPassword.Controls.Add(this.txtPassword2);
            this.panelPassword.Controls.Add(this.txtPassword1);
            this.panelPassword.Controls.Add(this.lblPassword1);
            this.panelPassword.Controls.Add(this.lblPassword2);
            this.panelPassword.Controls.Add(this.lblPassword3);
            this.panelPassword.DuiBackgroundRender.BorderColor = Color.FromArgb(173, 175, 178);
            this.panelPassword.DuiBackgroundRender.BorderWidth = 0;
            this.panelPassword.DuiBackgroundRender.Radial = 20;
            this.panelPassword.DuiBackgroundRender.RenderBorders = true;
            this.panelPassword.Font = new Font("", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.panelPassword.Location = new Point(44, 63);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.RightBottom = ((Image)(resources.GetObject("panelPassword.RightBottom")));
            this.panelPassword.Size = new Size(630, 335);
            this.panelPassword.TabIndex = 2;
            this.panelPassword.Text = "";
            // 
            // txtPassword3
            // 
            this.txtPassword3.BackColor = Color.FromArgb(52, 52, 60);
            this.txtPassword3.BackgroundImageLayout = ImageLayout.Stretch;
            this.txtPassword3.BitmapCache = false;
            this.txtPassword3.DefaultText = "";
            this.txtPassword3.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtPassword3.DuiBackgroundRender.Radial = 10;
            this.txtPassword3.DuiBackgroundRender.RenderBorders = true;
            this.txtPassword3.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPassword3.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtPassword3.IsReadOnly = false;
            this.txtPassword3.Location = new Point(107, 251);
            this.txtPassword3.Name = "txtPassword3";
            this.txtPassword3.PasswordChar = '●';
            this.txtPassword3.RightBottom = ((Image)(resources.GetObject("txtPassword3.RightBottom")));
            this.txtPassword3.ShowClearButton = false;
            this.txtPassword3.Size = new Size(417, 45);
            this.txtPassword3.TabIndex = 3;
            this.txtPassword3.UseSystemPasswordChar = true;
            this.txtPassword3.WaterText = "";
            // 
            // txtPassword2
            // 
            this.txtPassword2.BackColor = Color.FromArgb(52, 52, 60);
            this.txtPassword2.BackgroundImageLayout = ImageLayout.Stretch;
            this.txtPassword2.BitmapCache = false;
            this.txtPassword2.DefaultText = "";
            this.txtPassword2.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtPassword2.DuiBackgroundRender.Radial = 10;
            this.txtPassword2.DuiBackgroundRender.RenderBorders = true;
            this.txtPassword2.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPassword2.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtPassword2.IsReadOnly = false;
            this.txtPassword2.Location = new Point(107, 154);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.PasswordChar = '●';
            this.txtPassword2.RightBottom = ((Image)(resources.GetObject("txtPassword2.RightBottom")));
            this.txtPassword2.ShowClearButton = false;
            this.txtPassword2.Size = new Size(417, 45);
            this.txtPassword2.TabIndex = 2;
            this.txtPassword2.UseSystemPasswordChar = true;
            this.txtPassword2.WaterText = "";
            // 
            // txtPassword1
            // 
            this.txtPassword1.BackColor = Color.FromArgb(52, 52, 60);
            this.txtPassword1.BackgroundImageLayout = ImageLayout.Stretch;
            this.txtPassword1.BitmapCache = false;
            this.txtPassword1.DefaultText = "";
            this.txtPassword1.DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            this.txtPassword1.DuiBackgroundRender.Radial = 10;
            this.txtPassword1.DuiBackgroundRender.RenderBorders = true;
            this.txtPassword1.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPassword1.ForeColor = Color.FromArgb(151, 176, 199);
            this.txtPassword1.IsReadOnly = false;
            this.txtPassword1.Location = new Point(107, 57);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.PasswordChar = '●';
            this.txtPassword1.RightBottom = ((Image)(resources.GetObject("txtPassword1.RightBottom")));
            this.txtPassword1.ShowClearButton = false;
            this.txtPassword1.Size = new Size(417, 45);
            this.txtPassword1.TabIndex = 1;
            this.txtPassword1.UseSystemPasswordChar = true;
            this.txtPassword1.WaterText = "";
            // 
            // lblPassword1
            // 
            this.lblPassword1.Font = new Font("", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblPassword1.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblPassword1.Location = new Point(107, 24);
            this.lblPassword1.Name = "lblPassword1";
            this.lblPassword1.Size = new Size(59, 25);
            this.lblPassword1.TabIndex = 0;
            this.lblPassword1.Text = "";
            this.lblPassword1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblPassword2
            // 
            this.lblPassword2.Font = new Font("", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblPassword2.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblPassword2.Location = new Point(107, 121);
            this.lblPassword2.Name = "lblPassword2";
            this.lblPassword2.Size = new Size(59, 25);
            this.lblPassword2.TabIndex = 0;
            this.lblPassword2.Text = "";
            this.lblPassword2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblPassword3
            // 
            this.lblPassword3.Font = new Font("", 17F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lblPassword3.ForeColor = Color.FromArgb(118, 131, 144);
            this.lblPassword3.Location = new Point(107, 218);
            this.lblPassword3.Name = "lblPassword3";
            this.lblPassword3.Size = new Size(94, 25);
            this.lblPassword3.TabIndex = 0;
            this.lblPassword3.Text = "";
            this.lblPassword3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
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
            this.btnPasswordSubmit.Click += new EventHandler(this.btnPasswordSubmit_Click);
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
            this.btnPasswordCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // tabBar
            // 
            this.tabBar.BackColor = Color.FromArgb(37, 40, 46);
            this.tabBar.Dock = DockStyle.Left;
            this.tabBar.EnableAnimation = true;
            this.tabBar.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tabBar.Items.AddRange(new DuiBaseControl[] {
            this.tabItemInfo,
            this.tabItemPassword});
            this.tabBar.Location = new Point(1, 64);
            this.tabBar.Margin = new Padding(0);
            this.tabBar.Name = "tabBar";
            this.tabBar.Orientation = Orientation.Vertical;
            this.tabBar.Size = new Size(152, 586);
            this.tabBar.TabControl = this.tabControl;
            this.tabBar.TabIndex = 0;
            this.tabBar.TabControlSelectedIndexChanged += new EventHandler<DSkinTabBarEventArgs>(this.tabBar_TabControlSelectedIndexChanged);
            // 
            // tabItemInfo
            // 
            this.tabItemInfo.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tabItemInfo.ForeColor = Color.FromArgb(200, 200, 200);
            this.tabItemInfo.HoverBackColor = Color.FromArgb(46, 49, 55);
            this.tabItemInfo.ImageAlign = ContentAlignment.MiddleLeft;
            this.tabItemInfo.ImageOffset = new Point(10, 1);
            this.tabItemInfo.Location = new Point(0, 0);
            this.tabItemInfo.Name = "tabItemInfo";
            this.tabItemInfo.NormalBackColor = Color.FromArgb(31, 33, 38);
            this.tabItemInfo.Radius = 0;
            this.tabItemInfo.Selected = false;
            this.tabItemInfo.Size = new Size(154, 50);
            this.tabItemInfo.TabPage = this.pageInfo;
            this.tabItemInfo.Text = "";
            this.tabItemInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.tabItemInfo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // tabItemPassword
            // 
            this.tabItemPassword.Font = new Font("", 17F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.tabItemPassword.ForeColor = Color.FromArgb(200, 200, 200);
            this.tabItemPassword.HoverBackColor = Color.FromArgb(46, 49, 55);
            this.tabItemPassword.Location = new Point(0, 50);
            this.tabItemPassword.Name = "tabItemPassword";
            this.tabItemPassword.NormalBackColor = Color.FromArgb(31, 33, 38);
            this.tabItemPassword.Radius = 0;
            this.tabItemPassword.Selected = false;
            this.tabItemPassword.Size = new Size(154, 50);
            this.tabItemPassword.TabPage = this.pagePassword;
            this.tabItemPassword.Text = "";
            this.tabItemPassword.TextAlign = ContentAlignment.MiddleCenter;
            this.tabItemPassword.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmUserBoard
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(31, 33, 38);
            this.CancelButton = this.btnInfoCancel;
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
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.tabBar);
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
            this.RestoreBox.BackColor = Color.Transparent;
            this.RestoreBox.HoverBackColor = Color.FromArgb(255, 92, 56);
            this.RestoreBox.ForeColor = Color.FromArgb(173, 175, 178);
            this.RestoreBox.BorderColor = Color.Transparent;
            this.RestoreBox.PressBackColor = Color.FromArgb(151, 69, 55);
            this.RestoreBox.Size = new Size(32, 32);
            this.RestoreBox.ToolTip = "";
            this.ShadowMargin = new Padding(-3, 0, 0, -3);
            this.ShadowWidth = 10;
            this.SysButtonSpacing = 15;
            this.Text = "";
            this.Load += new EventHandler(this.FrmUserBoard_Load);
            this.tabControl.ResumeLayout(false);
            this.pageInfo.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.pagePassword.ResumeLayout(false);
            this.panelPassword.ResumeLayout(false);
            this.panelPassword.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both cancel buttons share btnCancel_Click and close with DialogResult.Cancel.
        /// </summary>
        private DSkinButton btnInfoCancel;
        private DSkinTabControl tabControl;
        private DSkinTabPage pageInfo;
        private UCAvatarName avatarName;
        private DSkinButton btnInfoExtra;
        private DSkinButton btnInfoSubmit;
        private DSkinPanel panelInfo;
        private UCRichTextBox rtbValue5;
        private DSkinLabel lblValue4;
        private DSkinLabel lblValue3;
        private DSkinLabel lblValue2;
        private DSkinLabel lblValue1;
        private DSkinLabel lblCaption1;
        private DSkinLabel lblCaption2;
        private DSkinLabel lblCaption5;
        private DSkinLabel lblCaption3;
        private DSkinLabel lblCaption4;
        private DSkinTabPage pagePassword;
        private DSkinPanel panelPassword;
        private UCTextBox txtPassword3;
        private UCTextBox txtPassword2;
        private UCTextBox txtPassword1;
        private DSkinLabel lblPassword1;
        private DSkinLabel lblPassword2;
        private DSkinLabel lblPassword3;
        private DSkinButton btnPasswordSubmit;
        private DSkinButton btnPasswordCancel;
        private DSkinTabBar tabBar;
        private DSkinTabItem tabItemInfo;
        private DSkinTabItem tabItemPassword;
    }
}
