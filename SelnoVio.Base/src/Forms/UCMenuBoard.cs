/*
 * A 240 by 532 pixel menu board of buttons that open settings, feedback, the system log, about and
 * phone-connection windows, check for updates, free memory, lock, restart or exit. The constructor
 * stores the main form and tray icon before building the controls, and each Click handler is wired
 * to one of these actions. Locking changes shared state in ICommon: it sets GMainFormIsLocked,
 * swaps the tray icon, appends status text to the tray tooltip and passes the tray menu to
 * SetMenuItemVisible. The update check and the optimize action dispose the parent control once
 * they are done.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.BLL;
using SelnoVio.Base;
using System.Diagnostics;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    public class UCMenuBoard : UserControlEx
    {
        /// <summary>
        /// Main window that the lock action minimizes and hides.
        /// </summary>
        Form BaseForm;
        NotifyIcon CloseNotifyIcon;
        /// <summary>
        /// Stays null when the two-argument constructor is used, and is passed by ref to
        /// ICommon.SetMenuItemVisible on lock.
        /// </summary>
        private ContextMenuStripEx contextMenuCloseNotifyIcon;
        private IContainer components;
        private DSkinButton DUIBtnSettings;
        private DSkinButton DUIBtnFeedback;
        private DSkinButton DUIChkUpdate;
        private DSkinButton DUIBtnAbout;
        private DSkinButton DUIBtnLock;
        private DSkinPanelEx dSkinPanelEx2;
        private DSkinButton DUIBtnRestart;
        private DSkinButton DUIBtnExit;
        private DSkinButton DUIBtnOptimize;
        private DSkinPanelEx dSkinPanelEx1;
        private DSkinButton DUIBtnSysLog;
        private DSkinButton DUIBtnBound;
        private DSkinPanelEx dSkinPanelEx3;
        private DuiButton DUIBtnUpdate;

        public UCMenuBoard(Form baseForm, NotifyIcon closeNotifyIcon)
        {
            BaseForm = baseForm;
            CloseNotifyIcon = closeNotifyIcon;
            InitializeComponent();
        }

        /// <summary>
        /// The main window's tray menu is passed as well, so that locking shows its 解锁 item.
        /// </summary>
        public UCMenuBoard(Form baseForm, NotifyIcon closeNotifyIcon, ContextMenuStripEx contextMenu) : this(baseForm, closeNotifyIcon)
        {
            contextMenuCloseNotifyIcon = contextMenu;
        }

        /// <summary>
        /// 加载时显示新版本标记
        /// </summary>
        private void UCMenuBoard_Load(object sender, EventArgs e)
        {
            // The red NEW badge is hidden when the controls are built and only appears when
            // CheckNewVersion returns true.
            DUIBtnUpdate.Visible = ICommon.CheckNewVersion();
        }

        /// <summary>
        /// 意见反馈
        /// </summary>
        private void DUIBtnFeedback_Click(object s, EventArgs e)
        {
            // Show followed by Activate brings an already open singleton window to the front
            // instead of opening a second one.
            var noModalForm = FrmFeedback.GetSingtonInstance();
            noModalForm.Show();
            noModalForm.Activate();
        }
        /// <summary>
        /// 检测更新
        /// </summary>
        private void DUIChkUpdate_Click(object sender, EventArgs e)
        {
            // Equal versions count as up to date. Only a newer server version starts the update
            // program, and only if FindUpdateApp returns non-null.
            if (ICommon.GSVersion.ServerVersion <= ICommon.GSVersion.LocalVersion)
            {
                FrmCheckUpdate.GetSingtonInstance().Show();
            }
            else
            {
                // The lookup and launch run on the thread pool, so the parent is disposed without
                // waiting for them.
                Task.Run(() =>
                {
                    if (ICommon.FindUpdateApp() != null)
                        Process.Start(ICommon.UpdateApp);
                });
            }
            this.Parent.Dispose();
        }
        /// <summary>
        /// 关于
        /// </summary>
        private void DUIBtnAbout_Click(object s, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns.
            using (AboutBox aboutBox = new AboutBox())
                aboutBox.ShowDialog();
        }
        /// <summary>
        /// 连接手机
        /// </summary>
        private void DUIBtnBound_Click(object sender, EventArgs e)
        {
            new FrmActive().ShowDialog();
        }
        /// <summary>
        /// 系统日志
        /// </summary>
        private void DUIBtnSysLog_Click(object s, EventArgs e)
        {
            var noModalForm = FrmSysLog.GetSingtonInstance();
            noModalForm.Show();
            noModalForm.Activate();
        }
        /// <summary>
        /// 系统设置
        /// </summary>
        private void DUIBtnSettings_Click(object sender, EventArgs e)
        {
            var noModalForm = FrmSettings.GetSingtonInstance();
            noModalForm.Show();
            noModalForm.Activate();
        }
        /// <summary>
        /// 隐藏主窗口到托盘并锁定
        /// </summary>
        private void DUIBtnLock_Click(object sender, EventArgs e)
        {
            // The window is hidden on every click. The early return only skips the tray changes,
            // so repeated clicks never append the status text twice.
            BaseForm.WindowState = FormWindowState.Minimized;
            BaseForm.Hide();
            if (ICommon.GMainFormIsLocked)
                return;
            CloseNotifyIcon.Icon = SelnoVio.Base.Properties.Resources.mH32;
            ICommon.GMainFormIsLocked = true;
            // The main window's unlock removes this exact text, as after its own lock button.
            CloseNotifyIcon.Text += "\n状态: 正处于锁定状态";
            ICommon.SetMenuItemVisible(ref contextMenuCloseNotifyIcon);
        }
        /// <summary>
        /// 提升软件的性能
        /// </summary>
        private void DUIBtnOptimize_Click(object sender, EventArgs e)
        {
            // Memory clearing runs in the background while the tip is shown and the parent is
            // disposed straight away.
            Task.Run(() => ClearMemory());
            UCMessageTip.ShowOK(null, "升级程序丢失,请下载最新程序!", 1000, ICommon.SliderIsClick);
            this.Parent.Dispose();
        }
        /// <summary>
        /// 重启程序
        /// </summary>
        private void DUIBtnRestart_Click(object sender, EventArgs e)
        {
            if (MsgBoxHelper.Question("确认要退出吗？", "退出提示") == DialogResult.Yes)
            {
                // The new instance is started before Kill ends this process at once, without
                // closing forms.
                Process.Start(Application.ExecutablePath);
                Process.GetCurrentProcess().Kill();
            }
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        private void DUIBtnExit_Click(object sender, EventArgs e)
        {
            // Disposing the tray icon first removes it from the tray before Environment.Exit ends
            // the process.
            CloseNotifyIcon.Dispose();
            Environment.Exit(0);
        }

        /// <summary>
        /// 清除内存
        /// </summary>
        [DllImport("psapi.dll")]
        private static extern int EmptyWorkingSet(IntPtr hwProc);
        /// <summary>
        /// Forces a full collection and finalizer pass, then trims the working set of every
        /// process. An exception for any process, such as when its handle cannot be opened, is
        /// swallowed so the loop goes on.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Process[] arrProcess = Process.GetProcesses();
            for (int i = 0; i < arrProcess.Length; i++)
            {
                Process p = arrProcess[i];
                try
                {
                    EmptyWorkingSet(p.Handle);
                }
                catch
                { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are 240 by 46 and stack at y = 20, 66, 112, 158, 204, with each one 46 below the
        /// last. The 1-pixel-high panels at y 258, 321 and 384 act as separators. The NEW badge
        /// lives inside the update button's DUIControls at (130, 14).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCMenuBoard));
            this.DUIBtnSettings = new DSkinButton();
            this.DUIBtnFeedback = new DSkinButton();
            this.DUIChkUpdate = new DSkinButton();
            this.DUIBtnUpdate = new DuiButton();
            this.DUIBtnAbout = new DSkinButton();
            this.DUIBtnLock = new DSkinButton();
            this.dSkinPanelEx2 = new DSkinPanelEx();
            this.DUIBtnRestart = new DSkinButton();
            this.DUIBtnExit = new DSkinButton();
            this.DUIBtnOptimize = new DSkinButton();
            this.dSkinPanelEx1 = new DSkinPanelEx();
            this.DUIBtnSysLog = new DSkinButton();
            this.DUIBtnBound = new DSkinButton();
            this.dSkinPanelEx3 = new DSkinPanelEx();
            this.SuspendLayout();
            // 
            // DUIBtnSettings
            // 
            this.DUIBtnSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnSettings.BaseColor = Color.Transparent;
            this.DUIBtnSettings.ButtonBorderColor = Color.FromArgb(37, 40, 46);
            this.DUIBtnSettings.ButtonBorderWidth = 1;
            this.DUIBtnSettings.DialogResult = DialogResult.None;
            this.DUIBtnSettings.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnSettings.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnSettings.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnSettings.HoverImage = null;
            this.DUIBtnSettings.Image = (Image)resources.GetObject("DUIBtnSettings.Image");
            this.DUIBtnSettings.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnSettings.ImageOffset = new Point(25, 0);
            this.DUIBtnSettings.ImageSize = new Size(18, 18);
            this.DUIBtnSettings.Location = new Point(0, 20);
            this.DUIBtnSettings.Margin = new Padding(0);
            this.DUIBtnSettings.Name = "DUIBtnSettings";
            this.DUIBtnSettings.NormalImage = null;
            this.DUIBtnSettings.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnSettings.PressedImage = null;
            this.DUIBtnSettings.Radius = 0;
            this.DUIBtnSettings.ShowButtonBorder = false;
            this.DUIBtnSettings.Size = new Size(240, 46);
            this.DUIBtnSettings.TabIndex = 16;
            this.DUIBtnSettings.Text = "系统设置";
            this.DUIBtnSettings.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnSettings.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnSettings.TextPadding = 0;
            this.DUIBtnSettings.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnSettings.Click += new EventHandler(this.DUIBtnSettings_Click);
            // 
            // DUIBtnFeedback
            // 
            this.DUIBtnFeedback.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnFeedback.BaseColor = Color.Transparent;
            this.DUIBtnFeedback.ButtonBorderColor = Color.FromArgb(37, 40, 46);
            this.DUIBtnFeedback.ButtonBorderWidth = 1;
            this.DUIBtnFeedback.DialogResult = DialogResult.None;
            this.DUIBtnFeedback.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnFeedback.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnFeedback.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnFeedback.HoverImage = null;
            this.DUIBtnFeedback.Image = (Image)resources.GetObject("DUIBtnFeedback.Image");
            this.DUIBtnFeedback.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnFeedback.ImageOffset = new Point(25, 0);
            this.DUIBtnFeedback.ImageSize = new Size(18, 18);
            this.DUIBtnFeedback.Location = new Point(0, 66);
            this.DUIBtnFeedback.Margin = new Padding(0);
            this.DUIBtnFeedback.Name = "DUIBtnFeedback";
            this.DUIBtnFeedback.NormalImage = null;
            this.DUIBtnFeedback.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnFeedback.PressedImage = null;
            this.DUIBtnFeedback.Radius = 0;
            this.DUIBtnFeedback.ShowButtonBorder = false;
            this.DUIBtnFeedback.Size = new Size(240, 46);
            this.DUIBtnFeedback.TabIndex = 16;
            this.DUIBtnFeedback.Text = "意见反馈";
            this.DUIBtnFeedback.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnFeedback.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnFeedback.TextPadding = 0;
            this.DUIBtnFeedback.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnFeedback.Click += new EventHandler(this.DUIBtnFeedback_Click);
            // 
            // DUIChkUpdate
            // 
            this.DUIChkUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIChkUpdate.BaseColor = Color.Transparent;
            this.DUIChkUpdate.ButtonBorderColor = Color.FromArgb(37, 40, 46);
            this.DUIChkUpdate.ButtonBorderWidth = 1;
            this.DUIChkUpdate.DialogResult = DialogResult.None;
            this.DUIChkUpdate.DUIControls.Add(this.DUIBtnUpdate);
            this.DUIChkUpdate.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIChkUpdate.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIChkUpdate.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIChkUpdate.HoverImage = null;
            this.DUIChkUpdate.Image = (Image)resources.GetObject("DUIChkUpdate.Image");
            this.DUIChkUpdate.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIChkUpdate.ImageOffset = new Point(25, 0);
            this.DUIChkUpdate.ImageSize = new Size(20, 20);
            this.DUIChkUpdate.Location = new Point(0, 112);
            this.DUIChkUpdate.Margin = new Padding(0);
            this.DUIChkUpdate.Name = "DUIChkUpdate";
            this.DUIChkUpdate.NormalImage = null;
            this.DUIChkUpdate.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIChkUpdate.PressedImage = null;
            this.DUIChkUpdate.Radius = 0;
            this.DUIChkUpdate.ShowButtonBorder = false;
            this.DUIChkUpdate.Size = new Size(240, 46);
            this.DUIChkUpdate.TabIndex = 16;
            this.DUIChkUpdate.Text = "检测更新";
            this.DUIChkUpdate.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIChkUpdate.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIChkUpdate.TextPadding = 0;
            this.DUIChkUpdate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIChkUpdate.Click += new EventHandler(this.DUIChkUpdate_Click);
            // 
            // DUIBtnUpdate
            // 
            this.DUIBtnUpdate.BaseColor = Color.FromArgb(255, 59, 48);
            this.DUIBtnUpdate.ButtonBorderColor = Color.Black;
            this.DUIBtnUpdate.ButtonBorderWidth = 0;
            this.DUIBtnUpdate.CanFocus = false;
            this.DUIBtnUpdate.DesignModeCanMove = false;
            this.DUIBtnUpdate.DesignModeCanResize = false;
            this.DUIBtnUpdate.DesignModeCanSelect = false;
            this.DUIBtnUpdate.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnUpdate.ForeColor = Color.White;
            this.DUIBtnUpdate.HoverColor = Color.Empty;
            this.DUIBtnUpdate.Location = new Point(130, 14);
            this.DUIBtnUpdate.Name = "DUIBtnUpdate";
            this.DUIBtnUpdate.PressColor = Color.Empty;
            this.DUIBtnUpdate.Radius = 15;
            this.DUIBtnUpdate.Size = new Size(45, 18);
            this.DUIBtnUpdate.Text = "NEW";
            this.DUIBtnUpdate.TextAlign = ContentAlignment.MiddleCenter;
            this.DUIBtnUpdate.TextInnerPadding = new Padding(0, 0, 0, 1);
            this.DUIBtnUpdate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnUpdate.Virtualization = true;
            this.DUIBtnUpdate.Visible = false;
            // 
            // DUIBtnAbout
            // 
            this.DUIBtnAbout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnAbout.BaseColor = Color.Transparent;
            this.DUIBtnAbout.ButtonBorderColor = Color.FromArgb(37, 40, 46);
            this.DUIBtnAbout.ButtonBorderWidth = 1;
            this.DUIBtnAbout.DialogResult = DialogResult.None;
            this.DUIBtnAbout.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnAbout.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnAbout.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnAbout.HoverImage = null;
            this.DUIBtnAbout.Image = (Image)resources.GetObject("DUIBtnAbout.Image");
            this.DUIBtnAbout.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnAbout.ImageOffset = new Point(25, 0);
            this.DUIBtnAbout.ImageSize = new Size(18, 18);
            this.DUIBtnAbout.Location = new Point(0, 204);
            this.DUIBtnAbout.Margin = new Padding(0);
            this.DUIBtnAbout.Name = "DUIBtnAbout";
            this.DUIBtnAbout.NormalImage = null;
            this.DUIBtnAbout.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnAbout.PressedImage = null;
            this.DUIBtnAbout.Radius = 0;
            this.DUIBtnAbout.ShowButtonBorder = false;
            this.DUIBtnAbout.Size = new Size(240, 46);
            this.DUIBtnAbout.TabIndex = 16;
            this.DUIBtnAbout.Text = "关于";
            this.DUIBtnAbout.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnAbout.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnAbout.TextPadding = 0;
            this.DUIBtnAbout.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnAbout.Click += new EventHandler(this.DUIBtnAbout_Click);
            // 
            // DUIBtnLock
            // 
            this.DUIBtnLock.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnLock.BaseColor = Color.Transparent;
            this.DUIBtnLock.ButtonBorderColor = Color.FromArgb(42, 46, 58);
            this.DUIBtnLock.ButtonBorderWidth = 1;
            this.DUIBtnLock.DialogResult = DialogResult.None;
            this.DUIBtnLock.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnLock.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnLock.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnLock.HoverImage = null;
            this.DUIBtnLock.Image = (Image)resources.GetObject("DUIBtnLock.Image");
            this.DUIBtnLock.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnLock.ImageOffset = new Point(25, 0);
            this.DUIBtnLock.ImageSize = new Size(18, 18);
            this.DUIBtnLock.Location = new Point(0, 393);
            this.DUIBtnLock.Margin = new Padding(0);
            this.DUIBtnLock.Name = "DUIBtnLock";
            this.DUIBtnLock.NormalImage = null;
            this.DUIBtnLock.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnLock.PressedImage = null;
            this.DUIBtnLock.Radius = 0;
            this.DUIBtnLock.ShowButtonBorder = false;
            this.DUIBtnLock.Size = new Size(240, 46);
            this.DUIBtnLock.TabIndex = 16;
            this.DUIBtnLock.Text = "锁定";
            this.DUIBtnLock.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnLock.TextInnerPadding = new Padding(55, 1, 0, 0);
            this.DUIBtnLock.TextPadding = 0;
            this.DUIBtnLock.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnLock.Click += new EventHandler(this.DUIBtnLock_Click);
            // 
            // dSkinPanelEx2
            // 
            this.dSkinPanelEx2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dSkinPanelEx2.BackColor = Color.FromArgb(55, 62, 71);
            this.dSkinPanelEx2.DuiBackgroundRender.BorderWidth = 0;
            this.dSkinPanelEx2.DuiBackgroundRender.Radius = 20;
            this.dSkinPanelEx2.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinPanelEx2.Location = new Point(0, 321);
            this.dSkinPanelEx2.Margin = new Padding(0);
            this.dSkinPanelEx2.Name = "dSkinPanelEx2";
            this.dSkinPanelEx2.RightBottom = (Image)resources.GetObject("dSkinPanelEx2.RightBottom");
            this.dSkinPanelEx2.Size = new Size(240, 1);
            this.dSkinPanelEx2.TabIndex = 17;
            this.dSkinPanelEx2.Text = "dSkinPanelEx3";
            // 
            // DUIBtnRestart
            // 
            this.DUIBtnRestart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnRestart.BaseColor = Color.Transparent;
            this.DUIBtnRestart.ButtonBorderColor = Color.FromArgb(42, 46, 58);
            this.DUIBtnRestart.ButtonBorderWidth = 1;
            this.DUIBtnRestart.DialogResult = DialogResult.None;
            this.DUIBtnRestart.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnRestart.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnRestart.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnRestart.HoverImage = null;
            this.DUIBtnRestart.Image = (Image)resources.GetObject("DUIBtnRestart.Image");
            this.DUIBtnRestart.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnRestart.ImageOffset = new Point(25, 0);
            this.DUIBtnRestart.ImageSize = new Size(18, 18);
            this.DUIBtnRestart.Location = new Point(0, 439);
            this.DUIBtnRestart.Margin = new Padding(0);
            this.DUIBtnRestart.Name = "DUIBtnRestart";
            this.DUIBtnRestart.NormalImage = null;
            this.DUIBtnRestart.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnRestart.PressedImage = null;
            this.DUIBtnRestart.Radius = 0;
            this.DUIBtnRestart.ShowButtonBorder = false;
            this.DUIBtnRestart.Size = new Size(240, 46);
            this.DUIBtnRestart.TabIndex = 16;
            this.DUIBtnRestart.Text = "重启";
            this.DUIBtnRestart.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnRestart.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnRestart.TextPadding = 0;
            this.DUIBtnRestart.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnRestart.Click += new EventHandler(this.DUIBtnRestart_Click);
            // 
            // DUIBtnExit
            // 
            this.DUIBtnExit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnExit.BaseColor = Color.Transparent;
            this.DUIBtnExit.ButtonBorderColor = Color.FromArgb(42, 46, 58);
            this.DUIBtnExit.ButtonBorderWidth = 1;
            this.DUIBtnExit.DialogResult = DialogResult.None;
            this.DUIBtnExit.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnExit.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnExit.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnExit.HoverImage = null;
            this.DUIBtnExit.Image = (Image)resources.GetObject("DUIBtnExit.Image");
            this.DUIBtnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnExit.ImageOffset = new Point(25, 0);
            this.DUIBtnExit.ImageSize = new Size(18, 18);
            this.DUIBtnExit.Location = new Point(0, 485);
            this.DUIBtnExit.Margin = new Padding(0);
            this.DUIBtnExit.Name = "DUIBtnExit";
            this.DUIBtnExit.NormalImage = null;
            this.DUIBtnExit.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnExit.PressedImage = null;
            this.DUIBtnExit.Radius = 0;
            this.DUIBtnExit.ShowButtonBorder = false;
            this.DUIBtnExit.Size = new Size(240, 46);
            this.DUIBtnExit.TabIndex = 16;
            this.DUIBtnExit.Text = "退出";
            this.DUIBtnExit.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnExit.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnExit.TextPadding = 0;
            this.DUIBtnExit.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnExit.Click += new EventHandler(this.DUIBtnExit_Click);
            // 
            // DUIBtnOptimize
            // 
            this.DUIBtnOptimize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnOptimize.BaseColor = Color.Transparent;
            this.DUIBtnOptimize.ButtonBorderColor = Color.FromArgb(42, 46, 58);
            this.DUIBtnOptimize.ButtonBorderWidth = 1;
            this.DUIBtnOptimize.DialogResult = DialogResult.None;
            this.DUIBtnOptimize.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnOptimize.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnOptimize.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnOptimize.HoverImage = null;
            this.DUIBtnOptimize.Image = (Image)resources.GetObject("DUIBtnOptimize.Image");
            this.DUIBtnOptimize.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnOptimize.ImageOffset = new Point(25, -1);
            this.DUIBtnOptimize.ImageSize = new Size(18, 18);
            this.DUIBtnOptimize.Location = new Point(0, 267);
            this.DUIBtnOptimize.Margin = new Padding(0);
            this.DUIBtnOptimize.Name = "DUIBtnOptimize";
            this.DUIBtnOptimize.NormalImage = null;
            this.DUIBtnOptimize.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnOptimize.PressedImage = null;
            this.DUIBtnOptimize.Radius = 0;
            this.DUIBtnOptimize.ShowButtonBorder = false;
            this.DUIBtnOptimize.Size = new Size(240, 46);
            this.DUIBtnOptimize.TabIndex = 16;
            this.DUIBtnOptimize.Text = "提升性能";
            this.DUIBtnOptimize.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnOptimize.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnOptimize.TextPadding = 0;
            this.DUIBtnOptimize.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnOptimize.Click += new EventHandler(this.DUIBtnOptimize_Click);
            // 
            // dSkinPanelEx1
            // 
            this.dSkinPanelEx1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dSkinPanelEx1.BackColor = Color.FromArgb(55, 62, 71);
            this.dSkinPanelEx1.DuiBackgroundRender.BorderWidth = 0;
            this.dSkinPanelEx1.DuiBackgroundRender.Radius = 20;
            this.dSkinPanelEx1.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinPanelEx1.Location = new Point(0, 258);
            this.dSkinPanelEx1.Margin = new Padding(0);
            this.dSkinPanelEx1.Name = "dSkinPanelEx1";
            this.dSkinPanelEx1.RightBottom = (Image)resources.GetObject("dSkinPanelEx1.RightBottom");
            this.dSkinPanelEx1.Size = new Size(240, 1);
            this.dSkinPanelEx1.TabIndex = 18;
            this.dSkinPanelEx1.Text = "dSkinPanelEx1";
            // 
            // DUIBtnSysLog
            // 
            this.DUIBtnSysLog.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnSysLog.BaseColor = Color.Transparent;
            this.DUIBtnSysLog.ButtonBorderColor = Color.FromArgb(37, 40, 46);
            this.DUIBtnSysLog.ButtonBorderWidth = 1;
            this.DUIBtnSysLog.DialogResult = DialogResult.None;
            this.DUIBtnSysLog.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnSysLog.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnSysLog.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnSysLog.HoverImage = null;
            this.DUIBtnSysLog.Image = (Image)resources.GetObject("DUIBtnSysLog.Image");
            this.DUIBtnSysLog.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnSysLog.ImageOffset = new Point(25, 0);
            this.DUIBtnSysLog.ImageSize = new Size(18, 18);
            this.DUIBtnSysLog.Location = new Point(0, 158);
            this.DUIBtnSysLog.Margin = new Padding(0);
            this.DUIBtnSysLog.Name = "DUIBtnSysLog";
            this.DUIBtnSysLog.NormalImage = null;
            this.DUIBtnSysLog.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnSysLog.PressedImage = null;
            this.DUIBtnSysLog.Radius = 0;
            this.DUIBtnSysLog.ShowButtonBorder = false;
            this.DUIBtnSysLog.Size = new Size(240, 46);
            this.DUIBtnSysLog.TabIndex = 16;
            this.DUIBtnSysLog.Text = "系统日志";
            this.DUIBtnSysLog.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnSysLog.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnSysLog.TextPadding = 0;
            this.DUIBtnSysLog.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnSysLog.Click += new EventHandler(this.DUIBtnSysLog_Click);
            // 
            // DUIBtnBound
            // 
            this.DUIBtnBound.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DUIBtnBound.BaseColor = Color.Transparent;
            this.DUIBtnBound.ButtonBorderColor = Color.FromArgb(42, 46, 58);
            this.DUIBtnBound.ButtonBorderWidth = 1;
            this.DUIBtnBound.DialogResult = DialogResult.None;
            this.DUIBtnBound.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DUIBtnBound.ForeColor = Color.FromArgb(209, 209, 215);
            this.DUIBtnBound.HoverColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnBound.HoverImage = null;
            this.DUIBtnBound.Image = (Image)resources.GetObject("DUIBtnBound.Image");
            this.DUIBtnBound.ImageAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnBound.ImageOffset = new Point(25, 0);
            this.DUIBtnBound.ImageSize = new Size(18, 18);
            this.DUIBtnBound.Location = new Point(0, 330);
            this.DUIBtnBound.Margin = new Padding(0);
            this.DUIBtnBound.Name = "DUIBtnBound";
            this.DUIBtnBound.NormalImage = null;
            this.DUIBtnBound.PressColor = Color.FromArgb(59, 58, 61);
            this.DUIBtnBound.PressedImage = null;
            this.DUIBtnBound.Radius = 0;
            this.DUIBtnBound.ShowButtonBorder = false;
            this.DUIBtnBound.Size = new Size(240, 46);
            this.DUIBtnBound.TabIndex = 16;
            this.DUIBtnBound.Text = "连接手机";
            this.DUIBtnBound.TextAlign = ContentAlignment.MiddleLeft;
            this.DUIBtnBound.TextInnerPadding = new Padding(55, 0, 0, 0);
            this.DUIBtnBound.TextPadding = 0;
            this.DUIBtnBound.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DUIBtnBound.Click += new EventHandler(this.DUIBtnBound_Click);
            // 
            // dSkinPanelEx3
            // 
            this.dSkinPanelEx3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dSkinPanelEx3.BackColor = Color.FromArgb(55, 62, 71);
            this.dSkinPanelEx3.DuiBackgroundRender.BorderWidth = 0;
            this.dSkinPanelEx3.DuiBackgroundRender.Radius = 20;
            this.dSkinPanelEx3.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dSkinPanelEx3.Location = new Point(0, 384);
            this.dSkinPanelEx3.Margin = new Padding(0);
            this.dSkinPanelEx3.Name = "dSkinPanelEx3";
            this.dSkinPanelEx3.RightBottom = (Image)resources.GetObject("dSkinPanelEx3.RightBottom");
            this.dSkinPanelEx3.Size = new Size(240, 1);
            this.dSkinPanelEx3.TabIndex = 19;
            this.dSkinPanelEx3.Text = "dSkinPanelEx3";
            // 
            // UCMenuBoard
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(31, 33, 38);
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.Controls.Add(this.dSkinPanelEx3);
            this.Controls.Add(this.dSkinPanelEx1);
            this.Controls.Add(this.dSkinPanelEx2);
            this.Controls.Add(this.DUIBtnOptimize);
            this.Controls.Add(this.DUIBtnBound);
            this.Controls.Add(this.DUIBtnExit);
            this.Controls.Add(this.DUIBtnRestart);
            this.Controls.Add(this.DUIBtnLock);
            this.Controls.Add(this.DUIBtnSysLog);
            this.Controls.Add(this.DUIBtnAbout);
            this.Controls.Add(this.DUIChkUpdate);
            this.Controls.Add(this.DUIBtnFeedback);
            this.Controls.Add(this.DUIBtnSettings);
            this.Name = "UCMenuBoard";
            this.Size = new Size(240, 532);
            this.Tag = "";
            this.Load += new EventHandler(this.UCMenuBoard_Load);
            this.ResumeLayout(false);
        }
    }
}
