namespace SelnoVio.Forms
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.picLeftTopLogo = new DSkin.DirectUI.DuiPictureBox();
            this.pnlLefTcontainer = new DSkin.Controls.DSkinPanel();
            this.pnlMiddleNav = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.NavBarMenuLeft = new SelnoVio.Base.NavMenu.NavBarMenu();
            this.pnlLeftBottom = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.btnExit = new DSkin.Controls.DSkinButton();
            this.btnLock = new DSkin.Controls.DSkinButton();
            this.btnLogout = new DSkin.Controls.DSkinButton();
            this.pnlUserLeftTop = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.picAvatar = new DSkin.DirectUI.DuiPictureBox();
            this.lblUserName = new DSkin.DirectUI.DuiLabel();
            this.pnlMiddleSlider = new DSkin.Controls.DSkinPanel();
            this.btnLeftSlider = new SelnoVio.Base.Controls.ShrinkButton();
            this.pnlMainContainer = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.lblCtlTitle = new SelnoVio.Base.Controls.LabelEx();
            this.pnlTopTools = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.picMenuItemIcon = new SelnoVio.Base.Controls.PictureBoxEx();
            this.pnlBottom = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.tsrStatBar = new DSkin.Controls.DSkinToolStrip();
            this.tsrlblDateTime = new System.Windows.Forms.ToolStripLabel();
            this.tsrlblWelcomeMsg = new System.Windows.Forms.ToolStripLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.UserSysBtns = new SelnoVio.Base.Controls.UCSystemButtons();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsNotifyMenu = new SelnoVio.Base.Controls.ContextMenuStripEx();
            this.tsmiShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUnlock = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwCheckVersion = new System.ComponentModel.BackgroundWorker();
            this.dSkinToolTip1 = new DSkin.Controls.DSkinToolTip(this.components);
            this.pnlLefTcontainer.SuspendLayout();
            this.pnlMiddleNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavBarMenuLeft)).BeginInit();
            this.pnlLeftBottom.SuspendLayout();
            this.pnlMiddleSlider.SuspendLayout();
            this.pnlTopTools.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.tsrStatBar.SuspendLayout();
            this.cmsNotifyMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLeftTopLogo
            // 
            this.picLeftTopLogo.AutoSize = false;
            this.picLeftTopLogo.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(255, 59, 48);
            this.picLeftTopLogo.DesignModeCanMove = false;
            this.picLeftTopLogo.DesignModeCanResize = false;
            this.picLeftTopLogo.DesignModeCanSelect = false;
            this.picLeftTopLogo.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.picLeftTopLogo.Image = global::SelnoVio.Properties.Resources.login_logo;
            this.picLeftTopLogo.Images = new System.Drawing.Image[] {
        global::SelnoVio.Properties.Resources.login_logo};
            this.picLeftTopLogo.Location = new System.Drawing.Point(20, 10);
            this.picLeftTopLogo.Name = "picLeftTopLogo";
            this.picLeftTopLogo.Size = new System.Drawing.Size(146, 44);
            this.picLeftTopLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pnlLefTcontainer
            // 
            this.pnlLefTcontainer.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.pnlLefTcontainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLefTcontainer.Controls.Add(this.pnlMiddleNav);
            this.pnlLefTcontainer.Controls.Add(this.pnlUserLeftTop);
            this.pnlLefTcontainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLefTcontainer.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlLefTcontainer.Location = new System.Drawing.Point(4, 64);
            this.pnlLefTcontainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLefTcontainer.Name = "pnlLefTcontainer";
            this.pnlLefTcontainer.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlLefTcontainer.RightBottom")));
            this.pnlLefTcontainer.Size = new System.Drawing.Size(200, 732);
            this.pnlLefTcontainer.TabIndex = 7;
            this.pnlLefTcontainer.Text = "dSkinPanel1";
            // 
            // pnlMiddleNav
            // 
            this.pnlMiddleNav.BackColor = System.Drawing.Color.Transparent;
            this.pnlMiddleNav.Controls.Add(this.NavBarMenuLeft);
            this.pnlMiddleNav.Controls.Add(this.pnlLeftBottom);
            this.pnlMiddleNav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddleNav.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlMiddleNav.Location = new System.Drawing.Point(0, 120);
            this.pnlMiddleNav.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlMiddleNav.Name = "pnlMiddleNav";
            this.pnlMiddleNav.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlMiddleNav.RightBottom")));
            this.pnlMiddleNav.Size = new System.Drawing.Size(200, 612);
            this.pnlMiddleNav.TabIndex = 1;
            this.pnlMiddleNav.Text = "dSkinPanelEx2";
            // 
            // NavBarMenuLeft
            // 
            this.NavBarMenuLeft.BackColor = System.Drawing.Color.Transparent;
            this.NavBarMenuLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavBarMenuLeft.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NavBarMenuLeft.HoverColor = System.Drawing.Color.FromArgb(60, 255, 255, 255);
            this.NavBarMenuLeft.IsAllFold = true;
            this.NavBarMenuLeft.IsSmall = false;
            this.NavBarMenuLeft.Location = new System.Drawing.Point(0, 0);
            this.NavBarMenuLeft.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.NavBarMenuLeft.MenuHomePageSelected = true;
            this.NavBarMenuLeft.Name = "NavBarMenuLeft";
            this.NavBarMenuLeft.RollSize = 30;
            this.NavBarMenuLeft.ScrollBarWidth = 12;
            this.NavBarMenuLeft.SelectedColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.NavBarMenuLeft.SelectedItemBackColor = System.Drawing.Color.Empty;
            this.NavBarMenuLeft.SelectedItemForeColor = System.Drawing.Color.Empty;
            this.NavBarMenuLeft.Size = new System.Drawing.Size(200, 539);
            this.NavBarMenuLeft.SmoothScroll = true;
            this.NavBarMenuLeft.TabIndex = 0;
            this.NavBarMenuLeft.Text = "navBarMenu1";
            this.NavBarMenuLeft.Value = 0D;
            this.NavBarMenuLeft.MenuItemClick += new System.EventHandler<SelnoVio.Base.NavMenu.MenuItemArge>(this.NavBarMenuLeft_MenuItemClick);
            // 
            // pnlLeftBottom
            // 
            this.pnlLeftBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeftBottom.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.pnlLeftBottom.Controls.Add(this.btnExit);
            this.pnlLeftBottom.Controls.Add(this.btnLock);
            this.pnlLeftBottom.Controls.Add(this.btnLogout);
            this.pnlLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLeftBottom.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlLeftBottom.Location = new System.Drawing.Point(0, 539);
            this.pnlLeftBottom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlLeftBottom.Name = "pnlLeftBottom";
            this.pnlLeftBottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlLeftBottom.RightBottom")));
            this.pnlLeftBottom.Size = new System.Drawing.Size(200, 73);
            this.pnlLeftBottom.TabIndex = 1;
            this.pnlLeftBottom.Text = "dSkinPanelEx2";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExit.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnExit.ButtonBorderColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnExit.ButtonBorderWidth = 1;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.HoverColor = System.Drawing.Color.FromArgb(250, 81, 81);
            this.btnExit.HoverImage = null;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageOffset = new System.Drawing.Point(1, 4);
            this.btnExit.Location = new System.Drawing.Point(141, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.NormalImage = null;
            this.btnExit.PressColor = System.Drawing.Color.FromArgb(220, 72, 72);
            this.btnExit.PressedImage = null;
            this.btnExit.Radius = 6;
            this.btnExit.ShowButtonBorder = false;
            this.btnExit.Size = new System.Drawing.Size(43, 46);
            this.btnExit.TabIndex = 15;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExit.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnExit.TextPadding = 0;
            this.btnExit.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnLock
            // 
            this.btnLock.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnLock.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnLock.ButtonBorderColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnLock.ButtonBorderWidth = 1;
            this.btnLock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLock.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLock.ForeColor = System.Drawing.Color.White;
            this.btnLock.HoverColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnLock.HoverImage = null;
            this.btnLock.Image = ((System.Drawing.Image)(resources.GetObject("btnLock.Image")));
            this.btnLock.ImageOffset = new System.Drawing.Point(1, 4);
            this.btnLock.Location = new System.Drawing.Point(17, 13);
            this.btnLock.Name = "btnLock";
            this.btnLock.NormalImage = null;
            this.btnLock.PressColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnLock.PressedImage = null;
            this.btnLock.Radius = 6;
            this.btnLock.ShowButtonBorder = false;
            this.btnLock.Size = new System.Drawing.Size(43, 46);
            this.btnLock.TabIndex = 15;
            this.btnLock.TabStop = false;
            this.btnLock.Text = "锁定";
            this.btnLock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLock.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnLock.TextPadding = 0;
            this.btnLock.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnLock.Click += new System.EventHandler(this.BtnLock_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnLogout.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnLogout.ButtonBorderColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnLogout.ButtonBorderWidth = 1;
            this.btnLogout.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLogout.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLogout.ForeColor = System.Drawing.Color.White;
            this.btnLogout.HoverColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnLogout.HoverImage = null;
            this.btnLogout.Image = ((System.Drawing.Image)(resources.GetObject("btnLogout.Image")));
            this.btnLogout.ImageOffset = new System.Drawing.Point(2, 4);
            this.btnLogout.Location = new System.Drawing.Point(79, 13);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.NormalImage = null;
            this.btnLogout.PressColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnLogout.PressedImage = null;
            this.btnLogout.Radius = 6;
            this.btnLogout.ShowButtonBorder = false;
            this.btnLogout.Size = new System.Drawing.Size(43, 46);
            this.btnLogout.TabIndex = 15;
            this.btnLogout.TabStop = false;
            this.btnLogout.Text = "注销";
            this.btnLogout.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLogout.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btnLogout.TextPadding = 0;
            this.btnLogout.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinToolTip1.SetToolTip(this.btnLogout, "注销并取消自动登录");
            this.btnLogout.Click += new System.EventHandler(this.BtnLogout_Click);
            // 
            // pnlUserLeftTop
            // 
            this.pnlUserLeftTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlUserLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserLeftTop.DUIControls.Add(this.picAvatar);
            this.pnlUserLeftTop.DUIControls.Add(this.lblUserName);
            this.pnlUserLeftTop.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlUserLeftTop.Location = new System.Drawing.Point(0, 0);
            this.pnlUserLeftTop.Name = "pnlUserLeftTop";
            this.pnlUserLeftTop.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlUserLeftTop.RightBottom")));
            this.pnlUserLeftTop.Size = new System.Drawing.Size(200, 120);
            this.pnlUserLeftTop.TabIndex = 1;
            this.pnlUserLeftTop.Text = "dSkinPanelEx2";
            // 
            // picAvatar
            // 
            this.picAvatar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picAvatar.AutoSize = false;
            this.picAvatar.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.picAvatar.BackgroundRender.BorderWidth = 3;
            this.picAvatar.BackgroundRender.Radius = 53;
            this.picAvatar.BackgroundRender.RenderBorders = true;
            this.picAvatar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAvatar.DesignModeCanMove = false;
            this.picAvatar.DesignModeCanResize = false;
            this.picAvatar.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.picAvatar.Images = null;
            this.picAvatar.Location = new System.Drawing.Point(73, 15);
            this.picAvatar.Name = "picAvatar";
            this.picAvatar.Size = new System.Drawing.Size(54, 54);
            this.picAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserName.DesignModeCanMove = false;
            this.lblUserName.DesignModeCanResize = false;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblUserName.Location = new System.Drawing.Point(3, 79);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(194, 24);
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUserName.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // pnlMiddleSlider
            // 
            this.pnlMiddleSlider.BackColor = System.Drawing.Color.Transparent;
            this.pnlMiddleSlider.Controls.Add(this.btnLeftSlider);
            this.pnlMiddleSlider.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMiddleSlider.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlMiddleSlider.Location = new System.Drawing.Point(204, 116);
            this.pnlMiddleSlider.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMiddleSlider.Name = "pnlMiddleSlider";
            this.pnlMiddleSlider.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlMiddleSlider.RightBottom")));
            this.pnlMiddleSlider.Size = new System.Drawing.Size(13, 645);
            this.pnlMiddleSlider.TabIndex = 8;
            this.pnlMiddleSlider.Text = "dSkinPanel2";
            // 
            // btnLeftSlider
            // 
            this.btnLeftSlider.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLeftSlider.ArrowCloseToolTip = "展开侧边栏 (Alt+Right)";
            this.btnLeftSlider.ArrowOpenToolTip = "收起侧边栏 (Alt+Left)";
            this.btnLeftSlider.BaseColor = System.Drawing.Color.FromArgb(45, 47, 52);
            this.btnLeftSlider.ButtonBorderWidth = 0;
            this.btnLeftSlider.ButtonDirection = SelnoVio.Base.Controls.ShrinkButton.ButtonDirections.Left;
            this.btnLeftSlider.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLeftSlider.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLeftSlider.HoverColor = System.Drawing.Color.FromArgb(49, 51, 56);
            this.btnLeftSlider.HoverImage = null;
            this.btnLeftSlider.Image = ((System.Drawing.Image)(resources.GetObject("btnLeftSlider.Image")));
            this.btnLeftSlider.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeftSlider.ImageSize = new System.Drawing.Size(14, 14);
            this.btnLeftSlider.Location = new System.Drawing.Point(0, 247);
            this.btnLeftSlider.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeftSlider.Name = "btnLeftSlider";
            this.btnLeftSlider.NormalImage = null;
            this.btnLeftSlider.PressColor = System.Drawing.Color.FromArgb(49, 51, 56);
            this.btnLeftSlider.PressedImage = null;
            this.btnLeftSlider.Radius = 50;
            this.btnLeftSlider.RoundStyle = DSkin.Common.RoundStyle.Right;
            this.btnLeftSlider.ShowButtonBorder = false;
            this.btnLeftSlider.Size = new System.Drawing.Size(13, 155);
            this.btnLeftSlider.TabIndex = 100;
            this.btnLeftSlider.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeftSlider.TextPadding = 0;
            this.btnLeftSlider.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnLeftSlider.Click += new System.EventHandler(this.BtnLeftSlider_Click);
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainContainer.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlMainContainer.Location = new System.Drawing.Point(217, 116);
            this.pnlMainContainer.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pnlMainContainer.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlMainContainer.RightBottom")));
            this.pnlMainContainer.Size = new System.Drawing.Size(1086, 645);
            this.pnlMainContainer.TabIndex = 9;
            this.pnlMainContainer.Text = "dSkinPanelEx1";
            // 
            // lblCtlTitle
            // 
            this.lblCtlTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCtlTitle.AutoSize = false;
            this.lblCtlTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCtlTitle.ForeColor = System.Drawing.Color.White;
            this.lblCtlTitle.Location = new System.Drawing.Point(41, 15);
            this.lblCtlTitle.Name = "lblCtlTitle";
            this.lblCtlTitle.Size = new System.Drawing.Size(212, 23);
            this.lblCtlTitle.TabIndex = 11;
            this.lblCtlTitle.Text = "首页";
            this.lblCtlTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCtlTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // pnlTopTools
            // 
            this.pnlTopTools.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.pnlTopTools.Controls.Add(this.picMenuItemIcon);
            this.pnlTopTools.Controls.Add(this.lblCtlTitle);
            this.pnlTopTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTools.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlTopTools.Location = new System.Drawing.Point(204, 64);
            this.pnlTopTools.Name = "pnlTopTools";
            this.pnlTopTools.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlTopTools.RightBottom")));
            this.pnlTopTools.Size = new System.Drawing.Size(1099, 52);
            this.pnlTopTools.TabIndex = 13;
            this.pnlTopTools.Text = "dSkinPanelEx1";
            // 
            // picMenuItemIcon
            // 
            this.picMenuItemIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.picMenuItemIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMenuItemIcon.Borders.AllColor = System.Drawing.Color.Transparent;
            this.picMenuItemIcon.Borders.BottomColor = System.Drawing.Color.Transparent;
            this.picMenuItemIcon.Borders.LeftColor = System.Drawing.Color.Transparent;
            this.picMenuItemIcon.Borders.RightColor = System.Drawing.Color.Transparent;
            this.picMenuItemIcon.Borders.TopColor = System.Drawing.Color.Transparent;
            this.picMenuItemIcon.Image = global::SelnoVio.Properties.Resources.HomePage;
            this.picMenuItemIcon.Images = new System.Drawing.Image[] {
        global::SelnoVio.Properties.Resources.HomePage};
            this.picMenuItemIcon.Location = new System.Drawing.Point(6, 11);
            this.picMenuItemIcon.Name = "picMenuItemIcon";
            this.picMenuItemIcon.Size = new System.Drawing.Size(32, 30);
            this.picMenuItemIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMenuItemIcon.TabIndex = 13;
            this.picMenuItemIcon.Text = "pictureBoxEx1";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.tsrStatBar);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlBottom.Location = new System.Drawing.Point(204, 761);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.RightBottom = ((System.Drawing.Image)(resources.GetObject("pnlBottom.RightBottom")));
            this.pnlBottom.Size = new System.Drawing.Size(1099, 35);
            this.pnlBottom.TabIndex = 14;
            this.pnlBottom.Text = "dSkinPanelEx2";
            // 
            // tsrStatBar
            // 
            this.tsrStatBar.Arrow = System.Drawing.Color.Black;
            this.tsrStatBar.Back = System.Drawing.Color.White;
            this.tsrStatBar.BackRadius = 4;
            this.tsrStatBar.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.tsrStatBar.Base = System.Drawing.Color.FromArgb(35, 37, 42);
            this.tsrStatBar.BaseFore = System.Drawing.Color.FromArgb(173, 186, 199);
            this.tsrStatBar.BaseForeAnamorphosis = false;
            this.tsrStatBar.BaseForeAnamorphosisBorder = 4;
            this.tsrStatBar.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.tsrStatBar.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.tsrStatBar.BaseHoverFore = System.Drawing.Color.White;
            this.tsrStatBar.BaseItemAnamorphosis = true;
            this.tsrStatBar.BaseItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.tsrStatBar.BaseItemBorderShow = true;
            this.tsrStatBar.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("tsrStatBar.BaseItemDown")));
            this.tsrStatBar.BaseItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.tsrStatBar.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("tsrStatBar.BaseItemMouse")));
            this.tsrStatBar.BaseItemNorml = null;
            this.tsrStatBar.BaseItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.tsrStatBar.BaseItemRadius = 4;
            this.tsrStatBar.BaseItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.tsrStatBar.BaseItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.tsrStatBar.BaseItemSplitterShadowColor = System.Drawing.SystemColors.ControlLightLight;
            this.tsrStatBar.BindTabControl = null;
            this.tsrStatBar.CanOverflow = false;
            this.tsrStatBar.CheckedImage = null;
            this.tsrStatBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsrStatBar.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.tsrStatBar.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsrStatBar.Fore = System.Drawing.Color.Black;
            this.tsrStatBar.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsrStatBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsrStatBar.HoverFore = System.Drawing.Color.White;
            this.tsrStatBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsrStatBar.ItemAnamorphosis = false;
            this.tsrStatBar.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.tsrStatBar.ItemBorderShow = true;
            this.tsrStatBar.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.tsrStatBar.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.tsrStatBar.ItemRadius = 4;
            this.tsrStatBar.ItemRadiusStyle = DSkin.Common.RoundStyle.All;
            this.tsrStatBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsrlblDateTime,
            this.tsrlblWelcomeMsg});
            this.tsrStatBar.Location = new System.Drawing.Point(0, 0);
            this.tsrStatBar.Name = "tsrStatBar";
            this.tsrStatBar.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.tsrStatBar.Size = new System.Drawing.Size(1099, 35);
            this.tsrStatBar.SkinAllColor = true;
            this.tsrStatBar.TabIndex = 0;
            this.tsrStatBar.Text = "dSkinToolStrip1";
            this.tsrStatBar.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tsrStatBar.TitleAnamorphosis = false;
            this.tsrStatBar.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.tsrStatBar.TitleRadius = 4;
            this.tsrStatBar.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // tsrlblDateTime
            // 
            this.tsrlblDateTime.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsrlblDateTime.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsrlblDateTime.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsrlblDateTime.Name = "tsrlblDateTime";
            this.tsrlblDateTime.Size = new System.Drawing.Size(237, 32);
            this.tsrlblDateTime.Text = "今天是2021年07月02日 22:24:02";
            // 
            // tsrlblWelcomeMsg
            // 
            this.tsrlblWelcomeMsg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsrlblWelcomeMsg.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsrlblWelcomeMsg.Image = global::SelnoVio.Properties.Resources.ico_tips;
            this.tsrlblWelcomeMsg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsrlblWelcomeMsg.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsrlblWelcomeMsg.Name = "tsrlblWelcomeMsg";
            this.tsrlblWelcomeMsg.Size = new System.Drawing.Size(284, 32);
            this.tsrlblWelcomeMsg.Text = "早安，愿你所有的幸运，都不期而遇！";
            // 
            // UserSysBtns
            // 
            this.UserSysBtns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UserSysBtns.AvatarHoverText = "测试用户 (12345678)";
            this.UserSysBtns.AvatarImage = ((System.Drawing.Image)(resources.GetObject("UserSysBtns.AvatarImage")));
            this.UserSysBtns.BackColor = System.Drawing.Color.Transparent;
            this.UserSysBtns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UserSysBtns.BitmapCache = false;
            this.UserSysBtns.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UserSysBtns.Location = new System.Drawing.Point(1038, 10);
            this.UserSysBtns.MenuImage = ((System.Drawing.Image)(resources.GetObject("UserSysBtns.MenuImage")));
            this.UserSysBtns.Name = "UserSysBtns";
            this.UserSysBtns.RightBottom = null;
            this.UserSysBtns.Size = new System.Drawing.Size(146, 44);
            this.UserSysBtns.SkinImage = ((System.Drawing.Image)(resources.GetObject("UserSysBtns.SkinImage")));
            this.UserSysBtns.SplitLineImage = ((System.Drawing.Image)(resources.GetObject("UserSysBtns.SplitLineImage")));
            this.UserSysBtns.TabIndex = 6;
            this.UserSysBtns.ToolTipFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UserSysBtns.ToolTipTitleFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.UserSysBtns.PicSysBtnSkinClick += new System.EventHandler(this.UserSysBtns_PicSysBtnSkinClick);
            this.UserSysBtns.PicSysBtnMenuMouseClick += new System.Windows.Forms.MouseEventHandler(this.UserSysBtns_PicSysBtnMenuMouseClick);
            this.UserSysBtns.PicSysBtnAvatarClick += new System.EventHandler(this.UserSysBtns_PicSysBtnAvatarClick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.cmsNotifyMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "小白兔记账";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1_MouseClick);
            // 
            // cmsNotifyMenu
            // 
            this.cmsNotifyMenu.Arrow = System.Drawing.Color.FromArgb(209, 209, 215);
            this.cmsNotifyMenu.Back = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsNotifyMenu.BackColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsNotifyMenu.BackRadius = 10;
            this.cmsNotifyMenu.Base = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsNotifyMenu.CheckedImage = null;
            this.cmsNotifyMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsNotifyMenu.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmsNotifyMenu.Fore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.cmsNotifyMenu.HoverFore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.cmsNotifyMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsNotifyMenu.ItemAnamorphosis = false;
            this.cmsNotifyMenu.ItemBorder = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsNotifyMenu.ItemBorderShow = false;
            this.cmsNotifyMenu.ItemHover = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsNotifyMenu.ItemPressed = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsNotifyMenu.ItemRadius = 4;
            this.cmsNotifyMenu.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.cmsNotifyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShow,
            this.tsmiSetting,
            this.tsmiFeedback,
            this.tsmiHelp,
            this.tsmiAbout,
            this.tsmiUnlock,
            this.tsmiQuit});
            this.cmsNotifyMenu.ItemSplitter = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsNotifyMenu.ItemSplitterShadowColor = System.Drawing.SystemColors.ControlLightLight;
            this.cmsNotifyMenu.Name = "cmsNotifyMenu";
            this.cmsNotifyMenu.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.cmsNotifyMenu.ShowCheckMargin = true;
            this.cmsNotifyMenu.Size = new System.Drawing.Size(135, 326);
            this.cmsNotifyMenu.SkinAllColor = true;
            this.cmsNotifyMenu.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.cmsNotifyMenu.TitleAnamorphosis = false;
            this.cmsNotifyMenu.TitleColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsNotifyMenu.TitleRadius = 10;
            this.cmsNotifyMenu.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            // 
            // tsmiShow
            // 
            this.tsmiShow.Image = ((System.Drawing.Image)(resources.GetObject("tsmiShow.Image")));
            this.tsmiShow.Name = "tsmiShow";
            this.tsmiShow.Size = new System.Drawing.Size(134, 46);
            this.tsmiShow.Text = "显示";
            this.tsmiShow.Click += new System.EventHandler(this.TsmiShow_Click);
            // 
            // tsmiSetting
            // 
            this.tsmiSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSetting.Image")));
            this.tsmiSetting.Name = "tsmiSetting";
            this.tsmiSetting.Size = new System.Drawing.Size(134, 46);
            this.tsmiSetting.Text = "设置";
            this.tsmiSetting.Click += new System.EventHandler(this.TsmiSetting_Click);
            // 
            // tsmiFeedback
            // 
            this.tsmiFeedback.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFeedback.Image")));
            this.tsmiFeedback.Name = "tsmiFeedback";
            this.tsmiFeedback.Size = new System.Drawing.Size(134, 46);
            this.tsmiFeedback.Text = "反馈";
            this.tsmiFeedback.Click += new System.EventHandler(this.TsmiFeedback_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsmiHelp.Image")));
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(134, 46);
            this.tsmiHelp.Text = "帮助";
            this.tsmiHelp.Click += new System.EventHandler(this.TsmiHelp_Click);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAbout.Image")));
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(134, 46);
            this.tsmiAbout.Text = "关于";
            this.tsmiAbout.Click += new System.EventHandler(this.TsmiAbout_Click);
            // 
            // tsmiUnlock
            // 
            this.tsmiUnlock.Image = ((System.Drawing.Image)(resources.GetObject("tsmiUnlock.Image")));
            this.tsmiUnlock.Name = "tsmiUnlock";
            this.tsmiUnlock.Size = new System.Drawing.Size(134, 46);
            this.tsmiUnlock.Text = "解锁";
            this.tsmiUnlock.Visible = false;
            this.tsmiUnlock.Click += new System.EventHandler(this.TsmiUnlock_Click);
            // 
            // tsmiQuit
            // 
            this.tsmiQuit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiQuit.Image")));
            this.tsmiQuit.Name = "tsmiQuit";
            this.tsmiQuit.Size = new System.Drawing.Size(134, 46);
            this.tsmiQuit.Text = "退出";
            this.tsmiQuit.Click += new System.EventHandler(this.TsmiQuit_Click);
            // 
            // bgwCheckVersion
            // 
            this.bgwCheckVersion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwCheckVersion_DoWork);
            // 
            // dSkinToolTip1
            // 
            this.dSkinToolTip1.AutomaticDelay = 800;
            this.dSkinToolTip1.BackColor = System.Drawing.Color.FromArgb(255, 255, 239);
            this.dSkinToolTip1.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 239);
            this.dSkinToolTip1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dSkinToolTip1.ImageSize = new System.Drawing.Size(20, 20);
            this.dSkinToolTip1.OwnerDraw = true;
            this.dSkinToolTip1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.dSkinToolTip1.TitleFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // 
            // FrmMain
            // 
            this.AllowDrop = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(31, 33, 38);
            this.CaptionBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(46, 49, 55)};
            this.CaptionShowMode = DSkin.TextShowModes.None;
            this.ClientSize = new System.Drawing.Size(1307, 800);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.pnlMainContainer);
            this.Controls.Add(this.pnlMiddleSlider);
            this.Controls.Add(this.pnlTopTools);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlLefTcontainer);
            this.Controls.Add(this.UserSysBtns);
            this.DrawIcon = false;
            this.DUIControls.Add(this.picLeftTopLogo);
            this.EnableAnimation = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "最小化";
            this.Name = "FrmMain";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "还原";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.SystemButtonsGap = 3;
            this.Text = "小白兔记账";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.pnlLefTcontainer.ResumeLayout(false);
            this.pnlMiddleNav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NavBarMenuLeft)).EndInit();
            this.pnlLeftBottom.ResumeLayout(false);
            this.pnlMiddleSlider.ResumeLayout(false);
            this.pnlTopTools.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.tsrStatBar.ResumeLayout(false);
            this.tsrStatBar.PerformLayout();
            this.cmsNotifyMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelnoVio.Base.Controls.UCSystemButtons UserSysBtns;
        private DSkin.Controls.DSkinPanel pnlLefTcontainer;
        private DSkin.Controls.DSkinPanel pnlMiddleSlider;
        private SelnoVio.Base.Controls.ShrinkButton btnLeftSlider;
        private SelnoVio.Base.NavMenu.NavBarMenu NavBarMenuLeft;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlMiddleNav;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlUserLeftTop;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlMainContainer;
        private SelnoVio.Base.Controls.LabelEx lblCtlTitle;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlTopTools;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlBottom;
        private DSkin.Controls.DSkinToolStrip tsrStatBar;
        private System.Windows.Forms.ToolStripLabel tsrlblDateTime;
        private System.Windows.Forms.ToolStripLabel tsrlblWelcomeMsg;
        private SelnoVio.Base.Controls.PictureBoxEx picMenuItemIcon;
        private DSkin.Controls.DSkinButton btnExit;
        private DSkin.Controls.DSkinButton btnLogout;
        private DSkin.Controls.DSkinButton btnLock;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlLeftBottom;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private SelnoVio.Base.Controls.ContextMenuStripEx cmsNotifyMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiShow;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmiFeedback;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStripMenuItem tsmiQuit;
        private System.Windows.Forms.ToolStripMenuItem tsmiUnlock;
        private System.ComponentModel.BackgroundWorker bgwCheckVersion;
        private DSkin.DirectUI.DuiPictureBox picAvatar;
        private DSkin.DirectUI.DuiLabel lblUserName;
        private DSkin.DirectUI.DuiPictureBox picLeftTopLogo;
        private DSkin.Controls.DSkinToolTip dSkinToolTip1;
    }
}
