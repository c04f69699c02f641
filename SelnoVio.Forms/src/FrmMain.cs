/*
 * Main window of a personal income and expense app: it sizes itself, builds a left menu filtered
 * by role and settings, and swaps one working control at a time into the central panel. The
 * constructor wires events and sizes the window. Load applies the theme, shows the user, builds
 * the menu, opens the home page, and starts the clock timer, tray icon, hotkeys and a background
 * worker. Menu clicks flow through NavBarMenuLeft_MenuItemClick to SetPicMenuItemIcon or
 * ShowCurrSelectControlInfo, then re-run the theme handler. The lock state lives in
 * ICommon.GMainFormIsLocked and is shared by the lock button, lock hotkey, tray menu and tray
 * icon. The worker runs the backup, version check, cloud backup and registration check off the UI
 * thread.
 */
using DSkin;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;
using SelnoVio.Base;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Base.NavMenu;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelnoVio.Forms
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : FrmBase
    {
        #region ** private field **  
        
        /// <summary>
        /// Full width of the left panel, read in Load before any collapse (200 from the designer).
        /// It is the target width when the panel reopens, and the hotkey handler compares against
        /// it to tell whether the panel is fully open.
        /// </summary>
        private int pnlWidth;

        /// <summary>
        /// Last top-level caption clicked in the menu. Sub-item titles are prefixed with it, so
        /// clicking 支出记账 under 记账管理 gives "记账管理 &gt; 支出记账". Until a caption is clicked it is empty
        /// and the title starts with " &gt; ".
        /// </summary>
        private string menuCaption = string.Empty;

        /// <summary>
        /// Model list that InitNavMenu fills and passes to CreatNavBarMenu. Each InitNavMenu call
        /// appends six entries.
        /// </summary>
        private List<NavBarModel> navBarList = new List<NavBarModel>();

        /// <summary>
        /// Popup holding the UCMenuBoard. It is built on the first left click of the menu button
        /// and reused until it is disposed.
        /// </summary>
        private FrmAnchor frmAnchorBoard;

        #endregion ** private field **

        #region ** Constructor **
        /// <summary>
        /// 构造函数 
        /// </summary>
        public FrmMain()
        {
            // InitializeComponent must run before the subscriptions below because it creates the
            // controls they attach to. The static FrmSkin event subscribed next is removed again
            // in OnClosed.
            InitializeComponent();
            //订阅皮肤颜色改变事件
            FrmSkin.SkinColorChanged += FrmSkin_SkinColorChanged;
            //订阅标题图标点击事件
            picLeftTopLogo.MouseClick += PicLeftTopLogo_Click;
            //订阅用户头像相关事件
            picAvatar.MouseEnter += PicAvatar_MouseEnter;
            picAvatar.MouseLeave += PicAvatar_MouseLeave;
            // Clicking the side avatar uses the same handler as the avatar in the top-right
            // buttons, so both open the user board.
            picAvatar.MouseClick += UserSysBtns_PicSysBtnAvatarClick;
            //订阅用户角色和用户ID更改
            lblUserName.TextChanged += LblUserName_TextChanged;

            // Sizing happens in the constructor, so the window already has its final size and
            // position before Load runs.
            InitFormSize();
        }

        /// <summary>
        /// 初始化窗体大小
        /// </summary>
        private void InitFormSize()
        {
            // Stores the product version in a shared field for use elsewhere in the program.
            ICommon.GLVersion = Application.ProductVersion.ToString();

            // The DPI scale and the screen working area feed both size calculations, so the window
            // adapts to screen size and scaling.
            float dpi = ICommon.GetDpiScale(this);
            Rectangle rect = SystemInformation.WorkingArea;
            Size optimalSize = ICommon.CalculateOptimalSize(dpi, rect);
            Size minsize = ICommon.CalculateMinSize(dpi, rect);
            // The minimum is set before Size. If the optimal size were below the minimum, WinForms
            // would raise it to the minimum.
            this.MinimumSize = minsize;
            this.Size = optimalSize;
            // Centering comes after sizing, so the final size is used to compute the position.
            this.CenterToScreen();
        }

        #endregion ** Constructor **

        #region ** Event **

        /// <summary>
        /// Recolours every themed control from UIStyle.IsDarkTheme, picking UIDark or UIColourful
        /// values each time. It runs from Load, from skin changes and after every menu click, so it
        /// must stay cheap and repeatable.
        /// </summary>
        private void FrmSkin_SkinColorChanged()
        {
            //更新右上角系统按钮风格
            CloseBox.NormalColor = MaxBox.NormalColor = MinBox.NormalColor = NormalBox.NormalColor = UIStyle.IsDarkTheme ? UIDark.SysBtnNormalColor : UIColourful.SysBtnNormalColor;
            // Chained assignment gives the close, maximise, minimise and restore boxes the same
            // hover colour.
            CloseBox.HoverColor = MaxBox.HoverColor = MinBox.HoverColor = NormalBox.HoverColor = UIStyle.IsDarkTheme ? UIDark.SysBtnHoverColor : UIColourful.SysBtnHoverColor;
            CloseBox.PressColor = MaxBox.PressColor = MinBox.PressColor = NormalBox.PressColor = UIStyle.IsDarkTheme ? UIDark.SysBtnPressColor : UIColourful.SysBtnPressColor;
            lblUserName.ForeColor = UIStyle.IsDarkTheme ? UIDark.ForeColor : UIColourful.UserNameForeColor;
            //设置窗体标题渐变色
            this.CaptionBackColors = UIStyle.IsDarkTheme ? UIDark.CaptionBackColors : UIColourful.CaptionBackColors;
            //设置窗体背景
            this.BackColor = UIStyle.IsDarkTheme ? UIDark.BackColor : UIColourful.BackColor;

            //更新消息提示图标颜色
            UserSysBtns.RedDotColor = UIStyle.IsDarkTheme ? Color.FromArgb(255, 59, 48) : UIColourful.SysBtnNormalColor;

            // The title label and top bar follow the theme. The title text itself is read further
            // down to choose the header icon and the slider colour.
            lblCtlTitle.ForeColor = UIStyle.IsDarkTheme ? Color.White : UIColourful.ForeColor;
            pnlTopTools.BackColor = UIStyle.IsDarkTheme ? UIDark.ControlBackColor : UIColourful.HomeBackColor;
            pnlTopTools.Borders.BottomColor = UIStyle.IsDarkTheme ? UIDark.BorderColor : UIColourful.BorderDimGray;

            //左侧面板颜色
            pnlLefTcontainer.BackColor = UIStyle.IsDarkTheme ? UIDark.NavMenuBackColor : UIColourful.NavMenuBackColor;
            // The user area, menu and bottom button strip all take the same navigation background
            // as the left container, so the left column reads as one block.
            pnlUserLeftTop.BackColor = UIStyle.IsDarkTheme ? UIDark.NavMenuBackColor : UIColourful.NavMenuBackColor;
            NavBarMenuLeft.BackColor = UIStyle.IsDarkTheme ? UIDark.NavMenuBackColor : UIColourful.NavMenuBackColor;
            pnlLeftBottom.BackColor = UIStyle.IsDarkTheme ? UIDark.NavMenuBackColor : UIColourful.NavMenuBackColor;
            pnlLeftBottom.Borders.TopColor = UIStyle.IsDarkTheme ? UIDark.BottomBordersTopColor : UIColourful.BottomBordersTopColor;

            //锁定按钮颜色
            btnLock.BaseColor = UIStyle.IsDarkTheme ? UIDark.ButtonBackColor : UIColourful.ButtonBackColor;
            //注销按钮颜色
            btnLogout.HoverColor = btnLock.HoverColor = UIStyle.IsDarkTheme ? UIDark.ButtonHoverColor : UIColourful.ButtonHoverColor;
            // Logout and lock share hover and press colours. The exit button keeps its red hover
            // from the designer.
            btnLogout.PressColor = btnLock.PressColor = UIStyle.IsDarkTheme ? UIDark.ButtonPressColor : UIColourful.ButtonPressColor;
            btnLogout.BaseColor = UIStyle.IsDarkTheme ? UIDark.ButtonBackColor : UIColourful.ButtonBackColor;
            //退出按钮颜色
            btnExit.BaseColor = UIStyle.IsDarkTheme ? UIDark.ButtonBackColor : UIColourful.ButtonBackColor;

            //底部状态栏样式
            tsrStatBar.Base = UIStyle.IsDarkTheme ? UIDark.TsrStatBarBase : UIColourful.HomeBackColor;
            // The status bar background and text colour follow the theme; the labels on it are
            // updated by the timer.
            tsrStatBar.BaseFore = UIStyle.IsDarkTheme ? UIDark.TsrStatBarBaseFore : UIColourful.ForeColor;

            //左侧菜单图标切换
            SetPicMenuItemIcon(lblCtlTitle.Text.ToString().Split('>')[0].Trim(), false);
            //显示当前控件,main工作区背景颜色
            pnlMiddleSlider.BackColor = UIStyle.IsDarkTheme ?
                ((!lblCtlTitle.Text.Contains("首页") && !pnlMainContainer.Controls.OfType<Control>().Any(item => item.Name.Equals("UCHome"))) ?
                    UIDark.ControlBackColor
                    : UIDark.BackColor)
                : UIColourful.HomeBackColor;

            // The slider strip and main container use the same bottom border colour, so their
            // lower edges line up as one line.
            pnlMiddleSlider.Borders.BottomColor = UIStyle.IsDarkTheme ? UIDark.ButtonBackColor : UIColourful.BorderDimGray;
            pnlMainContainer.Borders.BottomColor = UIStyle.IsDarkTheme ? UIDark.ButtonBackColor : UIColourful.BorderDimGray;

            //工作区侧边栏按钮颜色
            btnLeftSlider.BaseColor = UIStyle.IsDarkTheme ? UIDark.SliderNormalColor : UIColourful.SliderNormalColor;
            btnLeftSlider.HoverColor = UIStyle.IsDarkTheme ? UIDark.SliderHoverColor : UIColourful.SliderHoverColor;
            btnLeftSlider.PressColor = UIStyle.IsDarkTheme ? UIDark.SliderPressedColor : UIColourful.SliderPressedColor;
            // In the light theme the slider arrow image is shifted one pixel left; the dark theme
            // uses no offset.
            btnLeftSlider.ImageOffset = UIStyle.IsDarkTheme ? new Point(0, 0) : new Point(-1, 0);

            //窗体阴影颜色
            ShadowColor = UIStyle.IsDarkTheme ? UIDark.ShadowColor : UIColourful.ShadowColor;

            tsrlblWelcomeMsg.Image = UIStyle.IsDarkTheme ? Properties.Resources.ico_tips : Properties.Resources.ico_tips_black;

            //用户头像边框颜色
            picAvatar.BackgroundRender.BorderColor = UIStyle.IsDarkTheme ? UIDark.AvatarBorderNormalColor : UIColourful.AvatarBorderNormalColor;
            UserSysBtns.AvatarBorderlColor = UIStyle.IsDarkTheme ? UIDark.AvatarBorderNormalColor : UIColourful.AvatarBorderNormalColor;

            //改变皮肤之后需要重新设置微调按钮方向
            if (btnLeftSlider.ButtonDirection == ShrinkButton.ButtonDirections.Left)
            {
                // Assigning the unchanged Left value runs the ShrinkButton direction setter again
                // after the colours above change. Only the Left case is reassigned.
                btnLeftSlider.ButtonDirection = ShrinkButton.ButtonDirections.Left;
            }
        }

        /// <summary>
        /// Removes the handler from the static FrmSkin event. Without this, later skin changes
        /// would keep this form referenced and call the handler on a closed form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Must come before base.OnClosed so no skin change reaches the form during teardown.
            FrmSkin.SkinColorChanged -= FrmSkin_SkinColorChanged;

            base.OnClosed(e);
        }

        /// <summary>
        /// Order matters here. The theme is applied first, pnlWidth is captured while the panel is
        /// still open, and ShowUserInfo sets ICommon.GUserName before the tray text reads it. The
        /// background worker is started last.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            FrmSkin_SkinColorChanged();

            // The red dot starts hidden; the version check in the worker sets it later through
            // Invoke.
            UserSysBtns.ShowRedDotNotice = false;

            //初始化左侧工作区宽度
            pnlWidth = pnlLefTcontainer.Width;

            //显示用户信息
            ShowUserInfo();

            //初始化账户明细
            Task.Run(() =>
            {
                // Balance data is built on the thread pool and not awaited, so Load continues at
                // once.
                ICommon.ConstructBalanceData();
            });

            //初始化左侧菜单
            InitNavMenu();
            //加载首页信息
            LoadHomePageInfo();
            //选定首页菜单
            NavBarMenuLeft.MenuHomePageSelected = true;

            //上下午问候
            tsrlblWelcomeMsg.Text = Greetings() ?? "";
            //启用定时器
            StartTimer();
            //设置notifyicon
            notifyIcon1.Text = "小白兔记账\n昵称: " + ICommon.GUserName + "(" + ICommon.GUserRole + ")\n账号: " + ICommon.GLocalAcc;
            // The tray icon appears only after its text is set. That text becomes the base onto
            // which the lock status line is appended.
            notifyIcon1.Visible = true;

            // The stored MaximizeMode setting decides whether the window opens maximized.
            if (Common.Properties.Settings.Default.MaximizeMode)
            {
                this.WindowState = FormWindowState.Maximized;
            }

            //设置快捷键
            SetHotKey();

            //开机自启动后，设置日终报表是否弹出
            if (Common.Properties.Settings.Default.EnableDayReport)
            {
                // When EnableDayReport is set, the daily report window is shown through its
                // singleton at start-up.
                FrmDayReport.GetSingtonInstance().Show();
            }

            //异步检查版本信息
            bgwCheckVersion.RunWorkerAsync();
        }

        /// <summary>
        /// 图标菜单名称对应的图片
        /// </summary>
        /// <param name="menuCaption"></param>
        /// <param name="isLoad"></param>
        private void SetPicMenuItemIcon(string menuCaption, bool isLoad = true)
        {
            // For a caption not listed below, img stays null and the header icon is cleared. The
            // theme handler passes the part of the title before '>', so "记账管理 > 支出记账" gives 记账管理.
            Image img = null;

            switch (menuCaption)
            {
                case "首页":
                    // On the home page the slider strip is transparent, so it blends with the home
                    // background.
                    pnlMiddleSlider.BackColor = Color.Transparent;
                    img = UIStyle.IsDarkTheme ? Properties.Resources.HomePage : Properties.Resources.HomePage_black;
                    // isLoad is false when the theme handler calls this method, so recolouring
                    // never rebuilds the home page. Caption clicks use the default true.
                    if (isLoad)
                    {
                        LoadHomePageInfo();
                    }
                    break;

                case "记账管理":
                    img = UIStyle.IsDarkTheme ? Properties.Resources.BookkeepingMgmt : Properties.Resources.BookkeepingMgmt_black;
                    break;

                case "统计报表":
                    img = UIStyle.IsDarkTheme ? Properties.Resources.ReportBoard : Properties.Resources.ReportBoard_black;
                    break;

                case "参数设置":
                    img = UIStyle.IsDarkTheme ? Properties.Resources.ParameterSetting : Properties.Resources.ParameterSetting_black;
                    break;

                case "系统管理":
                    img = UIStyle.IsDarkTheme ? Properties.Resources.SystemSetting : Properties.Resources.SystemSetting_black;
                    break;

                case "常用工具":
                    img = UIStyle.IsDarkTheme ? Properties.Resources.Tools : Properties.Resources.Tools_black;
                    break;

                default:
                    break;
            }
            // SizeMode is reset on every call so each icon is centred without scaling.
            picMenuItemIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            picMenuItemIcon.Image = img;
        }

        private void ControlLeftPanel()
        {
            // Records the slider button's click state in a shared field before the panel animates.
            ICommon.SliderIsClick = btnLeftSlider.SliderButtonClick;
            // A Left-pointing button collapses the panel; otherwise the panel reopens to the width
            // saved in pnlWidth.
            if (btnLeftSlider.ButtonDirection == ShrinkButton.ButtonDirections.Left)
            {
                new ControlEffect().CloseEffect(pnlLefTcontainer, 3, true);
            }
            else
            {
                new ControlEffect().OpenEffect(pnlLefTcontainer, pnlWidth, 3, true);
            }
        }

        #region 软件图标、用户头像菜单相关

        /// <summary>
        /// 点击标题图标重载首页
        /// </summary>
        private void PicLeftTopLogo_Click(object sender, EventArgs e)
        {
            // Folds all menu groups and selects the home entry before loading, so the menu matches
            // the page shown.
            NavBarMenuLeft.IsAllFold = true;
            NavBarMenuLeft.MenuHomePageSelected = true;
            //加载首页
            LoadHomePageInfo();
        }

        /// <summary>
        /// 加载首页信息
        /// </summary>
        private void LoadHomePageInfo()
        {
            // Clears the workspace before a fresh UCHome is added. Children are disposed only when
            // MindBillData is off; when it is on they are only removed, so their state survives
            // for the next time they are shown.
            foreach (Control item in pnlMainContainer.Controls)
            {
                if (item != null || !item.IsDisposed)
                {
                    if (!Common.Properties.Settings.Default.MindBillData)
                    {
                        item.Dispose();
                    }
                }
            }
            pnlMainContainer.Controls.Clear();
            // A new UCHome is created on each call. Unlike the other pages it is never reused.
            var ucHome = new UCHome()
            {
                Dock = DockStyle.Fill
            };
            pnlMainContainer.Controls.Add(ucHome);
            ucHome.Focus();

            // The icon and the "首页" title are set here as well, because the theme handler reads
            // the title to choose the slider colour.
            picMenuItemIcon.Image = UIStyle.IsDarkTheme ? Properties.Resources.HomePage : Properties.Resources.HomePage_black;
            lblCtlTitle.Text = "首页";
        }

        /// <summary>
        /// Hover and leave swap the avatar border between the theme's hover and normal colours.
        /// </summary>
        private void PicAvatar_MouseEnter(object sender, MouseEventArgs e)
        {
            picAvatar.BackgroundRender.BorderColor = UIStyle.IsDarkTheme ? UIDark.AvatarBorderHoverColor : UIColourful.AvatarBorderHoverColor;
        }

        private void PicAvatar_MouseLeave(object sender, EventArgs e)
        {
            picAvatar.BackgroundRender.BorderColor = UIStyle.IsDarkTheme ? UIDark.AvatarBorderNormalColor : UIColourful.AvatarBorderNormalColor;
        }

        private void BtnLeftSlider_Click(object sender, EventArgs e)
        {
            ControlLeftPanel();
        }

        private void UserSysBtns_PicSysBtnMenuMouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the board. The menu button's control is made active first so
            // focus leaves the workspace.
            if (e.Button == MouseButtons.Left)
            {
                this.FindForm().ActiveControl = UserSysBtns;

                // The popup is rebuilt only when it is missing or disposed; otherwise the existing
                // one is reused. The board receives this form, the tray icon and the tray menu.
                if (frmAnchorBoard == null || frmAnchorBoard.IsDisposed)
                {
                    var board = new UCMenuBoard(this, notifyIcon1, cmsNotifyMenu)
                    {
                        Size = new Size(240, 532),
                        Tag = "UCMenuBoard"
                    };

                    // The popup background uses the first caption colour of the current theme, so
                    // it matches the title bar.
                    var winBackColor = UIStyle.IsDarkTheme ? UIDark.CaptionBackColors[0] : UIColourful.CaptionBackColors[0];
                    frmAnchorBoard = new FrmAnchor(UserSysBtns, board)
                    {
                        BackColor = winBackColor
                    };
                }

                // Showing only when hidden keeps repeated clicks from calling Show on a visible
                // window.
                if (!frmAnchorBoard.Visible)
                {
                    frmAnchorBoard.Show(this.FindForm());
                }
            }
        }

        private void UserSysBtns_PicSysBtnSkinClick(object sender, EventArgs e)
        {
            // Show followed by Activate on the singleton brings an already open skin window to the
            // front.
            FrmSkin.GetSingtonInstance().Show();
            FrmSkin.GetSingtonInstance().Activate();
        }

        private void UserSysBtns_PicSysBtnAvatarClick(object sender, EventArgs e)
        {
            // Subscribes ShowUserInfo to the board's reload event so edits made there refresh this
            // form's name and avatar.
            FrmUserBoard.GetSingtonInstance().ReloadUserInfo += ShowUserInfo;
            FrmUserBoard.GetSingtonInstance().Show();
            FrmUserBoard.GetSingtonInstance().Activate();
        }

        /// <summary>
        /// 用于显示用户信息
        /// </summary>
        private void ShowUserInfo()
        {
            // Looks up the user by the logged-in local account, then that user's roles; the role
            // names are joined with commas, so roles A and B become "A,B".
            var userInfo = ICommon.g_userBLL.GetUserInfo(ICommon.GLocalAcc);
            var userRole = ICommon.g_userBLL.GetUserRole(userInfo.UserId);
            var roleNames = string.Join(",", userRole.Select(r => r.RoleName));

            // Sets the shared user name that Load later puts into the tray icon text.
            ICommon.GUserName = userInfo.UserName;
            UserSysBtns.AvatarHoverText = $"用户名：{userInfo.UserName}{Environment.NewLine}角    色：{roleNames}{Environment.NewLine}账    号：{userInfo.Account}";
            UserSysBtns.AvatarImage = ImageEx.GetUserAvatar();

            // The side avatar reuses the image loaded for the top-right avatar, so only one load
            // happens.
            picAvatar.Image = UserSysBtns.AvatarImage;
            // Setting the text raises LblUserName_TextChanged, which may shorten it.
            lblUserName.Text = "欢迎您 " + userInfo.UserName;
        }

        #endregion 软件图标、用户头像菜单相关

        #region 工作界面及侧边菜单切换

        #region 分栏菜单切换
        private void NavBarMenuLeft_MenuItemClick(object sender, MenuItemArge e)
        {
            // A caption click stores the caption, sets the title and switches the header icon; for
            // the home caption it also reloads the home page.
            if (e.MenuItemType == MenuItemType.MenuCaption)
            {
                menuCaption = e.MenuCaption;
                lblCtlTitle.Text = menuCaption;
                SetPicMenuItemIcon(menuCaption);
            }

            // A sub-item click builds the title from the stored caption and swaps the workspace
            // control.
            if (e.MenuItemType == MenuItemType.SubMenuItem)
            {
                lblCtlTitle.Text = menuCaption + " > " + e.SubMenuItem.Text;
                ShowCurrSelectControlInfo(e.SubMenuItem.Text);
            }

            // Re-running the theme handler updates the header icon and slider colour for the page
            // just shown.
            FrmSkin_SkinColorChanged();
        }
        #endregion

        /// <summary>
        /// 根据左侧切换的菜单来显示工作区界面
        /// </summary>
        /// <param name="title"></param>
        private void ShowCurrSelectControlInfo(string title)
        {
            // A placeholder is created first. The tool entries dispose it, so the IsDisposed check
            // below leaves the workspace unchanged for them. A title with no matching case leaves
            // the blank placeholder, which then replaces the workspace. The cases must match the
            // sub-item names set in InitNavMenu exactly.
            UserControlEx ucCtl = new UserControlEx();
            //显示当前工作区界面
            pnlMiddleSlider.BackColor = UIStyle.IsDarkTheme ? UIDark.ControlBackColor : UIColourful.HomeBackColor;

            switch (title)
            {
                case "支出记账":
                    ucCtl = UCPayout.GetSingtonInstance();
                    break;

                case "收入记账":
                    ucCtl = UCIncome.GetSingtonInstance();
                    break;

                case "账户转账":
                    // The transfer page reloads its account data before being shown, so accounts
                    // edited elsewhere appear; the other pages are shown as they are.
                    UCTransfer.GetSingtonInstance().ReloadAccountData();
                    ucCtl = UCTransfer.GetSingtonInstance();
                    break;

                case "快速查询":
                    ucCtl = UCQuickQuery.GetSingtonInstance();
                    break;

                case "支出查询":
                    ucCtl = UCPayoutDtl.GetSingtonInstance();
                    break;

                case "收入查询":
                    ucCtl = UCIncomeDtl.GetSingtonInstance();
                    break;

                case "转账记录":
                    ucCtl = UCTransferDtl.GetSingtonInstance();
                    break;

                case "预算查询":
                    ucCtl = UCBudgetDtl.GetSingtonInstance();
                    break;

                case "支出报表":
                    ucCtl = UCPayoutStatis.GetSingtonInstance();
                    break;

                case "收入报表":
                    ucCtl = UCIncomeStatis.GetSingtonInstance();
                    break;

                case "收支结余":
                    ucCtl = UCBalancePayment.GetSingtonInstance();
                    break;

                case "月度账单":
                    ucCtl = UCMonthBill.GetSingtonInstance();
                    break;

                case "年度账单":
                    ucCtl = UCYearBill.GetSingtonInstance();
                    break;

                case "分类管理":
                    ucCtl = UCDictManage.GetSingtonInstance();
                    break;

                case "账户管理":
                    ucCtl = UCAccManage.GetSingtonInstance();
                    break;

                case "预算设置":
                    ucCtl = UCBudgetSet.GetSingtonInstance();
                    break;

                case "设置中心":
                    ucCtl = UCSettings.GetSingtonInstance();
                    break;

                case "用户管理":
                    ucCtl = UCUserManage.GetSingtonInstance();
                    break;

                case "角色管理":
                    ucCtl = UCRoleManage.GetSingtonInstance();
                    break;

                case "计算器":
                    // Disposing the placeholder keeps the current page in place while an external
                    // program starts.
                    ucCtl.Dispose();
                    Process.Start("calc.exe");
                    break;

                case "记事本":
                    ucCtl.Dispose();
                    Process.Start("notepad.exe");
                    break;

                case "语音合成":
                    ucCtl.Dispose();
                    FrmTts.GetSingtonInstance().Show();
                    FrmTts.GetSingtonInstance().Activate();
                    break;

                case "聚焦壁纸":
                    ucCtl.Dispose();
                    GetWindowsWallpaper();
                    break;
            }

            //将控件添加到指定位置
            if (!ucCtl.IsDisposed)
            {
                // Clear removes the previous control without disposing it. Singleton pages stay
                // alive and are reused the next time they are picked.
                ucCtl.Dock = DockStyle.Fill;
                pnlMainContainer.Controls.Clear();
                pnlMainContainer.Controls.Add(ucCtl);
                //激活该控件
                ucCtl.Focus();
            }
        }

        private void GetWindowsWallpaper()
        {
            try
            {
                // Gives up with an information box on systems below Windows 10.
                if (!EnvEx.IsGreaterWin10())
                {
                    MsgBoxHelper.MsgBoxInfo("当前非Windows10以上系统！", "提示");
                    return;
                }

                // Nothing runs unless the user answers Yes.
                var dr = MsgBoxHelper.Question("确定要提取Windows聚焦锁屏壁纸吗？", "提示");
                if (dr == DialogResult.Yes)
                {
                    using (Process p = new Process())
                    {
                        // cmd runs hidden with its streams redirected, so commands are written to
                        // its input instead of passing through a command line.
                        p.StartInfo.FileName = "cmd.exe";
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.RedirectStandardInput = true;
                        p.StartInfo.RedirectStandardOutput = true;
                        p.StartInfo.RedirectStandardError = true;
                        p.StartInfo.CreateNoWindow = true;

                        p.Start();
                        // The pieces join into one line: create a desktop folder, copy every file
                        // from the lock-screen asset folder into it, then rename the copies to
                        // .jpg.
                        string cmd1 = $"mkdir \"%HOMEDRIVE%%HOMEPATH%\\Desktop\\锁屏壁纸\"";
                        string cmd2 = $" & copy \"%HOMEDRIVE%%HOMEPATH%\\AppData\\Local\\Packages\\Microsoft.Windows.ContentDeliveryManager_cw5n1h2txyewy\\LocalState\\Assets\\*\"";
                        string cmd3 = $" \"%HOMEDRIVE%%HOMEPATH%\\Desktop\\锁屏壁纸\"";
                        string cmd4 = $" && ren \"%HOMEDRIVE%%HOMEPATH%\\Desktop\\锁屏壁纸\\*.*\" *.jpg";
                        string cmd5 = $"{cmd1}{cmd2}{cmd3}{cmd4}";

                        // The copy follows mkdir with "&", so an existing folder does not stop it,
                        // and the rename runs only if the copy succeeds. The trailing "&exit" closes cmd,
                        // which lets ReadToEnd and WaitForExit return.
                        p.StandardInput.WriteLine(cmd5 + "&exit");
                        // Setting AutoFlush to true on a StreamWriter flushes what is already
                        // buffered, so the command line is sent to cmd.
                        p.StandardInput.AutoFlush = true;

                        // Stdout is drained before WaitForExit, so a full output pipe cannot block
                        // cmd from exiting.
                        p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                        p.Close();
                    }

                    MsgBoxHelper.MsgBoxInfo("恭喜！Windows聚焦锁屏壁纸提取成功！\r已保存到桌面【锁屏壁纸】文件夹", "提示");
                }
            }
            catch (Exception ex)
            {
                // Logs the message with the exception, then rethrows it to the caller.
                Logger.Error(ex.Message, ex);
                throw ex;
            }
        }
        #endregion 工作界面及侧边菜单切换

        #region 窗体底部按钮相关
        private void BtnLock_Click(object sender, EventArgs e)
        {
            // The window is minimized and hidden every time; only the tray icon remains.
            this.WindowState = FormWindowState.Minimized;
            this.Hide();

            // The lock state is set only once, so the status line is appended to the tray text at
            // most once. Calling again while locked just hides the window.
            if (!ICommon.GMainFormIsLocked)
            {
                notifyIcon1.Icon = Properties.Resources.notify_lock_icon24;
                ICommon.GMainFormIsLocked = true;
                notifyIcon1.Text += "\n状态: 正处于锁定状态";
                // Updates which tray menu items are visible for the new lock state; the menu is
                // passed by ref.
                ICommon.SetMenuItemVisible(ref cmsNotifyMenu);
            }
        }

        private void BtnLogout_Click(object sender, EventArgs e)
        {
            // If the user declines, the form's DialogResult is set to No and nothing else changes.
            var dr = MsgBoxHelper.Question("你确定要注销登录吗？", "注销登录");

            if (dr != DialogResult.Yes)
            {
                DialogResult = DialogResult.No;
                return;
            }

            // Clears the saved password and turns off auto-login, so the next start asks for
            // credentials; a logout entry is then written to the login log.
            ICommon.g_cookie.SetCookie("LocalPwd", string.Empty, true);
            ICommon.g_cookie.SetCookie("AutoLoginStat", bool.FalseString, true);
            ICommon.g_sysLogBLL.SysLoginLogReg(ICommon.GLocalAcc, "用户注销登录");

            // The form is disposed and the message loop told to exit, then a new copy of the
            // running executable is started so the program begins again at login.
            this.Dispose();
            Application.Exit();
            Process.Start(Assembly.GetExecutingAssembly().Location);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Close can be cancelled by FormClosing when CloseSystray is set. The steps after it
            // end the process anyway.
            Close();
            // Disposing the tray icon removes it from the notification area before the process
            // exits.
            notifyIcon1.Dispose();
            Dispose();
            Application.ExitThread();
            Application.Exit();
            // Environment.Exit ends the process at once, including any background work still
            // running.
            Environment.Exit(Environment.ExitCode);
        }
        #endregion 窗体底部按钮相关

        #region 托盘菜单事件
        private void TsmiShow_Click(object sender, EventArgs e)
        {
            // While locked, the tray Show item opens the unlock dialog instead of the window.
            if (ICommon.GMainFormIsLocked)
            {
                ShowFrmUnlock();
            }
            else
            {
                // When unlocked, the window is restored only if it is minimized; a visible window
                // is left as it is.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    ShowMainForm();
                }
            }
        }

        private void ShowMainForm()
        {
            // Show comes first because lock and tray minimizing hide the form; setting Normal
            // alone would not make it visible.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        private void ShowFrmUnlock()
        {
            try
            {
                // Modal unlock dialog. Only an OK result changes any state.
                var dr = FrmUnlock.GetSingtonInstance().ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // Undoes the lock: clears the flag, updates the tray menu, restores the
                    // window, sets the normal tray icon and strips the status line added when
                    // locking.
                    ICommon.GMainFormIsLocked = false;
                    ICommon.SetMenuItemVisible(ref cmsNotifyMenu);
                    ShowMainForm();
                    notifyIcon1.Icon = Properties.Resources.notify_normal_icon24;
                    notifyIcon1.Text = notifyIcon1.Text.Replace("\n状态: 正处于锁定状态", "");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Singleton windows are shown and then activated, so a window that is already open comes
        /// to the front.
        /// </summary>
        private void TsmiSetting_Click(object sender, EventArgs e)
        {
            FrmSettings.GetSingtonInstance().Show();
            FrmSettings.GetSingtonInstance().Activate();
        }

        private void TsmiFeedback_Click(object sender, EventArgs e)
        {
            FrmFeedback.GetSingtonInstance().Show();
            FrmFeedback.GetSingtonInstance().Activate();
        }

        private void TsmiHelp_Click(object sender, EventArgs e)
        {
            Process.Start("https://docs.example/help");
        }

        private void TsmiAbout_Click(object sender, EventArgs e)
        {
            // The about box is modal and disposed when it closes.
            using (var about = new AboutBox())
            {
                about.ShowDialog();
            }
        }

        private void TsmiQuit_Click(object sender, EventArgs e)
        {
            // Quitting from the tray takes the same path as the exit button.
            BtnExit_Click(sender, e);
        }

        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks act; right clicks are left to the tray's context menu. While
            // locked, a left click asks for unlock; otherwise it restores a minimized window.
            if (ICommon.GMainFormIsLocked && e.Button == MouseButtons.Left)
            {
                ShowFrmUnlock();
            }
            else if (e.Button == MouseButtons.Left && this.WindowState == FormWindowState.Minimized)
            {
                ShowMainForm();
            }
        }

        private void TsmiUnlock_Click(object sender, EventArgs e)
        {
            // The unlock item reuses the Show item's handler, which opens the unlock dialog while
            // locked.
            TsmiShow_Click(sender, e);
        }
        #endregion 托盘菜单事件

        /// <summary>
        /// 窗体大小改变事件
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // With MinSystray on, minimizing also hides the window, leaving only the tray icon.
            if (Common.Properties.Settings.Default.MinSystray)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The exit entry is written on every closing attempt, including one that CloseSystray
            // then cancels.
            ICommon.g_sysLogBLL.SysLoginLogReg(ICommon.GLocalAcc, "用户退出系统");

            // With CloseSystray on, closing is cancelled and the window goes to the tray instead.
            if (Common.Properties.Settings.Default.CloseSystray)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }
        #endregion ** Event **

        #region ** Helper Method **

        #region 问候语句
        /// <summary>
        /// 上下午 问候
        /// </summary>
        /// <returns></returns>
        private string Greetings()
        {
            // Uses the local clock hour: 5–9 morning, 10 forenoon, 11–12 noon, 13–17 afternoon,
            // 18–22 evening, and 23 or 0–4 late night. At 14:30 the hour is 14, which gives the
            // afternoon message.
            int hours = DateTime.Now.Hour;
            //在早晨5点到9点之间
            if (hours >= 5 && hours <= 9)
            {
                return "早安，愿你所有的幸运，都不期而遇！";
            }//在上午10点
            else if (hours == 10)
            {
                return "上午好，幸福虽然迟到，但永远不会缺席！";
            }//在中午11点到12点之间
            else if (hours == 11 || hours == 12)
            {
                return "中午好，再忙也要按时吃饭呦~";
            }//在下午13点到17点之间
            else if (hours > 12 && hours <= 17)
            {
                return "下午好，加油！争取不加班！";
            }//在晚上18点到22点之间
            else if (hours > 17 && hours <= 22)
            {
                return "晚上好，忙碌了一天，放松下吧！";
            }
            else
            {
                return "夜已深，要注意休息呦~";
            }
        }

        #endregion 问候语句

        #region 定时器
        /// <summary>
        /// 启用定时器
        /// </summary>
        private void StartTimer()
        {
            // Each call adds another Tick handler, so the timer is meant to be started once, from
            // Load. The date label keeps its designer text until the first tick, one second later.
            this.timer1.Tick += new EventHandler(Callback);
            timer1.Enabled = true;
            timer1.Interval = 1000;
        }

        /// <summary>
        /// 定时器主线体
        /// </summary>
        private void Callback(object sender, EventArgs e)
        {
            //上下午问候
            tsrlblWelcomeMsg.Text = Greetings() ?? "";
            //动态显示当前时间和日期
            tsrlblDateTime.Text = "今天是" + DateTimeEx.GetDateTime();
        }
        #endregion 定时器

        #region UCMenuBoard所用方法
        /// <summary>
        /// 初始化左侧菜单栏
        /// </summary>
        private void InitNavMenu()
        {
            // Six groups are defined. The group names must match the SetPicMenuItemIcon cases and
            // the role table's model_type values, and the sub names must match the
            // ShowCurrSelectControlInfo cases.
            NavBarModel navBar1 = new NavBarModel()
            {
                NavbarName = "首页",
                NavbarTag = "TAG_HOME_PAGE",
                NavbarImage = Properties.Resources.HomePage
            };
            navBarList.Add(navBar1);

            NavBarModel navBar2 = new NavBarModel()
            {
                NavbarName = "记账管理",
                NavbarSubName = new List<string>()
                { "支出记账", "收入记账", "账户转账", "快速查询", "支出查询", "收入查询", "转账记录", "预算查询" },
                NavbarTag = string.Empty,
                NavbarImage = Properties.Resources.BookkeepingMgmt
            };
            navBarList.Add(navBar2);

            NavBarModel navBar3 = new NavBarModel()
            {
                NavbarName = "统计报表",
                NavbarSubName = new List<string>()
                { "支出报表", "收入报表", "收支结余", "月度账单", "年度账单" },
                NavbarTag = string.Empty,
                NavbarImage = Properties.Resources.ReportBoard
            };
            navBarList.Add(navBar3);

            NavBarModel navBar4 = new NavBarModel()
            {
                NavbarName = "参数设置",
                NavbarSubName = new List<string>()
                { "分类管理", "账户管理", "预算设置" },
                NavbarTag = string.Empty,
                NavbarImage = Properties.Resources.ParameterSetting
            };
            navBarList.Add(navBar4);

            NavBarModel navBar5 = new NavBarModel()
            {
                NavbarName = "系统管理",
                NavbarSubName = new List<string>()
                { "设置中心", "用户管理", "角色管理" },
                NavbarTag = string.Empty,
                NavbarImage = Properties.Resources.SystemSetting
            };
            navBarList.Add(navBar5);

            NavBarModel navBar6 = new NavBarModel()
            {
                NavbarName = "常用工具",
                NavbarSubName = new List<string>()
                { "计算器", "记事本", "语音合成", "聚焦壁纸" },
                NavbarTag = string.Empty,
                NavbarImage = Properties.Resources.Tools
            };
            navBarList.Add(navBar6);

            //动态生成菜单
            this.CreatNavBarMenu(navBarList);
        }

        /// <summary>
        /// 动态生成左侧菜单栏
        /// </summary>
        /// <param name="navList">包含菜单栏项的数组</param>
        public void CreatNavBarMenu(List<NavBarModel> navList)
        {
            // For each group, every sub name is kept only if its setting is missing or true and a
            // role row with true model_stat has the same model_name. For example, 支出记账 with no
            // stored setting and the row (支出记账, 1) is added. The settings text is decrypted and
            // the role table fetched again for every group.
            if (navList != null)
            {
                foreach (var item in navList)
                {
                    //类型转换
                    NavBarMenuItem navBarItem = new NavBarMenuItem
                    {
                        FontNormalColor = Color.White,
                        MenuText = item.NavbarName,
                        HeadImage = item.NavbarImage,
                        MenuTag = item.NavbarTag
                    };
                    string json = Common.DESHelper.Decrypt(Common.Properties.Settings.Default.NavMenuSubItems);
                    //查询当前角色的权限菜单表
                    DataTable roleModel = ICommon.g_roleBLL.GetRoleModel(ICommon.GUserRole);
                    //遍历每一个子菜单名称
                    foreach (var sub in item.NavbarSubName)
                    {
                        //读取设置内容，如果未设置或enable = true，且该子菜单有权限，则添加SubMenuItem
                        var settingValue = JsonHelper.ReadJson(json, sub);
                        if (settingValue.IsEmpty() || settingValue.ToBoolean())
                        {
                            for (int i = 0; i < roleModel.Rows.Count; i++)
                            {
                                // The first matching row adds the sub-item and ends the search, so
                                // each sub name is added at most once.
                                bool modelStat = roleModel.Rows[i]["model_stat"].ToBoolean();
                                string modelName = roleModel.Rows[i]["model_name"].ToString();
                                if (modelStat && modelName.Equals(sub))
                                {
                                    navBarItem.AddSubMenuItem(sub);
                                    break;
                                }
                            }
                        }
                    }

                    //对于一级菜单，查询权限菜单表，该菜单是否有权限显示
                    var result = roleModel.Select("model_stat='1' AND model_type LIKE '%" + navBarItem.MenuText + "%'");
                    if (item.NavbarName.Equals("首页") || result.Length > 0)
                    {
                        this.NavBarMenuLeft.MenuItems.Add(navBarItem);
                    }
                }
            }
        }
        #endregion UCMenuBoard所用方法

        #region 用户ID截取显示

        private void LblUserName_TextChanged(object sender, EventArgs e)
        {
            // The two checks look for any Latin letter and any digit in the whole text, including
            // the "欢迎您 " prefix, which counts toward the length.
            bool IsLetter = new Regex("[a-zA-Z]").IsMatch(lblUserName.Text);
            bool IsNumber = new Regex("[0-9]").IsMatch(lblUserName.Text);
            string strUserName = lblUserName.Text.Trim();

            // The letter rule is tested first, so text with both letters and digits is cut at 18
            // characters. A 22-character text with a letter keeps its first 18 characters plus
            // "...".
            if (strUserName.Length > 18 & IsLetter == true)
            {
                lblUserName.Text = strUserName.Substring(0, 18) + "...";
                return;
            }

            // Without letters but with a digit, the limit is 15 characters.
            if (strUserName.Length > 15 & IsNumber == true)
            {
                lblUserName.Text = strUserName.Substring(0, 15) + "...";
                return;
            }

            // With neither letters nor digits, for example an all-Chinese name, the limit is 12
            // characters.
            if (strUserName.Length > 12 && (IsLetter == false && IsNumber == false))
            {
                lblUserName.Text = strUserName.Substring(0, 12) + "...";
            }
        }

        #endregion 用户ID截取显示

        #region 设置快捷键

        /// <summary>
        /// Each of the five hotkeys is created in the form's components container, so it is
        /// disposed with the form. Each stores its key string from settings through RegisterHotKey,
        /// and all five share one trigger handler.
        /// </summary>
        private void SetHotKey()
        {
            ICommon.MainShowHideHotKey = new DSkinHotKey(this.components);
            ICommon.RegisterHotKey(Common.Properties.Settings.Default.ShowHideHotKey);
            ICommon.MainShowHideHotKey.HotKeyTrigger += MainHotKey_HotKeyTrigger;

            ICommon.MainLockHotKey = new DSkinHotKey(this.components);
            ICommon.RegisterHotKey(Common.Properties.Settings.Default.LockHotKey);
            ICommon.MainLockHotKey.HotKeyTrigger += MainHotKey_HotKeyTrigger;

            ICommon.MainLogoutHotKey = new DSkinHotKey(this.components);
            ICommon.RegisterHotKey(Common.Properties.Settings.Default.LogoutHotKey);
            ICommon.MainLogoutHotKey.HotKeyTrigger += MainHotKey_HotKeyTrigger;

            ICommon.MainCloseSidebarHotKey = new DSkinHotKey(this.components);
            ICommon.RegisterHotKey(Common.Properties.Settings.Default.CloseSidebarHotKey);
            ICommon.MainCloseSidebarHotKey.HotKeyTrigger += MainHotKey_HotKeyTrigger;

            ICommon.MainOpenSidebarHotKey = new DSkinHotKey(this.components);
            ICommon.RegisterHotKey(Common.Properties.Settings.Default.OpenSidebarHotKey);
            ICommon.MainOpenSidebarHotKey.HotKeyTrigger += MainHotKey_HotKeyTrigger;
        }

        private void MainHotKey_HotKeyTrigger(object sender, HotKeyEventArgs e)
        {
            // The key string is built as modifiers, '+' and the key, the format in which the hotkey
            // settings are stored (e.g. "Ctrl+Alt+K"), so that the branches below can fire.
            string key = string.Format("{0}+{1}", ICommon.GetModifiers(e), e.Key);

            // Show/hide toggles. A visible window is minimized and hidden; when locked, the unlock
            // dialog appears; otherwise the window is shown again in the size MaximizeMode
            // selects.
            if (Common.Properties.Settings.Default.ShowHideHotKey.Equals(key) && ICommon.MainShowHideHotKey.Enabled)
            {
                if (this.WindowState == FormWindowState.Normal || this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.Hide();
                }
                else if (ICommon.GMainFormIsLocked)
                {
                    ShowFrmUnlock();
                }
                else
                {
                    //如果最小化则显示出来
                    this.Show();
                    this.WindowState = Common.Properties.Settings.Default.MaximizeMode ? FormWindowState.Maximized : FormWindowState.Normal;
                    this.Activate();
                }
            }

            // Same lock steps as the lock button; the status line is appended only on the first
            // lock.
            if (Common.Properties.Settings.Default.LockHotKey.Equals(key) && ICommon.MainLockHotKey.Enabled)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Hide();

                if (!ICommon.GMainFormIsLocked)
                {
                    notifyIcon1.Icon = Properties.Resources.notify_lock_icon24;
                    ICommon.GMainFormIsLocked = true;
                    notifyIcon1.Text += "\n状态: 正处于锁定状态";
                    ICommon.SetMenuItemVisible(ref cmsNotifyMenu);
                }
            }

            // The logout hotkey asks for confirmation first, like the button.
            if (Common.Properties.Settings.Default.LogoutHotKey.Equals(key) && ICommon.MainLogoutHotKey.Enabled)
            {
                var dr = MsgBoxHelper.Question("你确定要注销登录吗？", "提示");

                if (dr != DialogResult.Yes)
                {
                    DialogResult = DialogResult.No;
                }
                else
                {
                    // Like the logout button, this clears the saved password and the auto-login
                    // cookie.
                    ICommon.g_cookie.SetCookie("LocalPwd", string.Empty, true);
                    ICommon.g_cookie.SetCookie("AutoLoginStat", bool.FalseString, true);
                    this.Dispose();
                    Application.Exit();
                    Process.Start(Assembly.GetExecutingAssembly().Location);
                }
            }

            var htkCloseSidebarKey = Common.Properties.Settings.Default.CloseSidebarHotKey;
            var htkOpenSidebarKey = Common.Properties.Settings.Default.OpenSidebarHotKey;
            // Close and open are joined by else-if, so if both settings held the same key string,
            // only close would run. Close acts only when the panel is at full width; open acts
            // only when it is fully collapsed to 0.
            if (htkCloseSidebarKey.Equals(key) && ICommon.MainCloseSidebarHotKey.Enabled)
            {
                if (btnLeftSlider.ButtonDirection == ShrinkButton.ButtonDirections.Left && pnlLefTcontainer.Width == pnlWidth)
                {
                    // The icon direction is set by hand here because the slider button is not
                    // clicked.
                    btnLeftSlider.SetIcoDirection(ShrinkButton.ButtonDirections.Left);
                    new ControlEffect().CloseEffect(pnlLefTcontainer, 3, true);
                }
            }
            else if (htkOpenSidebarKey.Equals(key) && ICommon.MainOpenSidebarHotKey.Enabled && btnLeftSlider.ButtonDirection != ShrinkButton.ButtonDirections.Right && pnlLefTcontainer.Width == 0)
            {
                btnLeftSlider.SetIcoDirection(ShrinkButton.ButtonDirections.Right);
                new ControlEffect().OpenEffect(pnlLefTcontainer, pnlWidth, 3, true);
            }
        }

        #endregion 设置快捷键

        #region 检查更新
        /// <summary>
        /// Runs on a worker thread, so every UI change goes through Invoke. The backup task runs
        /// alongside the version check and cloud backup.
        /// </summary>
        private void BgwCheckVersion_DoWork(object sender, DoWorkEventArgs e)
        {
            //备份数据库
            Task backup = Task.Run(() =>
            {
                ICommon.BackupFile(false);

                //判断系统账户是否已完成初始化,如果未初始化，则先批量添加系统账户交易明细
                var isFlag = ICommon.g_dbInitBLL.GetSysInitBFlag(1);
                // When the system-account init flag is not set, asset account details are batch
                // inserted for the local account; a failure is only logged.
                if (!isFlag)
                {
                    var dbInitBLL = new DataBaseInitBLL();
                    var result = dbInitBLL.BatchInsertAssetAccDtl(ICommon.GLocalAcc);
                    if (!result)
                    {
                        Logger.Info($"初始化账户数据失败了 -_-!");
                    }
                }
            });

            //获取授权码信息
            ICommon.GetRegistCode();
            //获取最新版本信息
            ICommon.GetNewVersion();
            //检查新版本并提示
            var flag = ICommon.CheckNewVersion();
            // Invoke marshals the red-dot update onto the UI thread and waits for it to finish.
            this.Invoke(new Action(() => UserSysBtns.ShowRedDotNotice = flag));

            //有新版本则可自动更新
            if (flag)
            {
                // The update step starts only when a newer version is found.
                ICommon.StartUpdateApp();
            }

            //删除热更新时下载的zip文件
            FileEx.Delete(EnvEx.GetSysLocalPath() + "\\" + ICommon.GSVersion.FileName);

            #region 云备份
            // The stored WebDAV password is decrypted. The cloud file list is fetched only when
            // both the account and the password are non-empty.
            var webdavAccount = Common.Properties.Settings.Default.WebDAVAccount;
            var webdavPwd = Common.DESHelper.Decrypt(Common.Properties.Settings.Default.WebDAVPassWord);
            var model = new WebDAVModel();
            if (!webdavAccount.IsEmpty() && !webdavPwd.IsEmpty())
            {
                model = new WebDAVModel() { ServerUrl = ICommon.g_config.WebDAVFolder, ServerAcc = webdavAccount, AppPasswd = webdavPwd };
                ICommon.CommDataTable = new WebDAVHelper(model).GetCloudFileList();
            }

            //每次程序启动默认上传最新的数据库备份文件到服务器
            if (Common.Properties.Settings.Default.AutoCloudBackup)
            {
                //先压缩数据库，再将压缩后的文件上传到网盘
                ICommon.g_dbInitBLL.VacuumSQLite();
                // The database is compacted first, then zipped, and the zip is uploaded under its
                // own file name.
                string fileName = ICommon.ZipBackupFiles();
                model.LocalFile = fileName;
                model.ServerFile = System.IO.Path.GetFileName(fileName);
                var upload = new WebDAVHelper(model);
                if (upload.UploadFileToCloud())
                {
                    //重新读取网盘文件列表信息
                    using (DataTable dt = upload.GetCloudFileList())
                    {
                        //更新指定网盘下的文件列表信息
                        ICommon.CommDataTable = dt;
                    }
                }
                else
                {
                    Logger.Info("自动云备份失败了！");
                }
            }
            #endregion

            // The registration check runs last, after the version check and cloud backup. When the
            // code has no property object, the method returns without touching the registration
            // data.
            // GetActiveData upgrades and reloads the user settings, which the backup saves; Mono
            // rewrites the settings file in place, so the two must not run at once.
            backup.Wait();
            // The registration code comes from the stored activation data; the server properties
            // looked up for it decide the outcome.
            var model1 = ICommon.GetActiveData();
            var objProperty = ICommon.GetRegistCodeProperty(model1.RegistCode);
            if (objProperty == null)
            {
                return;
            }
            var expire_date = objProperty.Value["expiry_date"].ToString();
            var status = objProperty.Value["status"].ToInt32();
            // An expiry check needs a non-empty expiry date. Otherwise a status equal to Disabled
            // is handled next; for example, Disabled status with an empty date takes the second
            // branch.
            if (!expire_date.IsEmpty() && ICommon.IsExpired(status, expire_date))
            {
                var msg = $"注册码已到期[{status}]，到期日{expire_date}";
                DeleteRegistInfoAndSync(msg, ICommon.KeyState.Expired, model1);
            }
            else if (status == ICommon.KeyState.Disabled.ToInt32())
            {
                var msg = $"注册码已失效[{status}]，请联系软件作者！";
                DeleteRegistInfoAndSync(msg, ICommon.KeyState.Disabled, model1);
            }
        }

        /// <summary>
        /// 删除注册码信息，并同步到网络端
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="state"></param>
        /// <param name="activeModel"></param>
        private void DeleteRegistInfoAndSync(string msg, ICommon.KeyState state, ActiveKeyModel activeModel)
        {
            // The error box is shown on the UI thread. Invoke blocks this worker until the user
            // closes it.
            this.Invoke(new Action(() =>
            {
                MsgBoxHelper.Error(msg ?? "", "提示");
            }));
            // The remote state update and local cleanup run on the thread pool after the message.
            // A successful remote update is logged.
            Task.Run(() =>
            {
                var objProperty = ICommon.UpdateRegistCodeState(activeModel.RegistCode, state);
                if (objProperty)
                {
                    Logger.Info(msg ?? "");
                }
                // Only after the local activation record is deleted is the stored registration
                // code cleared and the settings saved.
                if (ICommon.g_activeKeyBLL.DeleteActiveInfo())
                {
                    Common.Properties.Settings.Default.SoftRegistCode = "";
                    Common.Properties.Settings.Default.Save();
                }
            });
        }

        #endregion 检查更新
        #endregion ** Helper Method **
    }
}
