using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    public static class UCMessageTip
    {
        #region 图标
        private static readonly Image icoInfo = Properties.Resources.tip_info;
        private static readonly Image icoOk = Properties.Resources.tip_ok;
        private static readonly Image icoWarning = Properties.Resources.tip_warning;
        private static readonly Image icoError = Properties.Resources.tip_error;
        #endregion
        /// <summary>
        /// 默认显示时间
        /// </summary>
        public static int DefaultDelay { get; set; } = 500;
        /// <summary>
        /// 允许气泡框悬浮
        /// </summary>
        public static bool AllowFloating { get; set; } = true;
        #region 对外函数

        /// <summary>
        /// 提示信息
        /// </summary>
        public static void Show(Control owner, string text = null, int delay = -1, bool IsOffset = false)
        {
            Color bgColor = Color.FromArgb(226, 231, 240);
            Show(owner, bgColor, text, null, delay, IsOffset);
        }

        public static void ShowInfo(Control owner, string text = null, int delay = -1, bool IsOffset = false)
        {
            Color bgColor = Color.FromArgb(226, 231, 240);
            Show(owner, bgColor, text, icoInfo, delay, IsOffset);
        }

        /// <summary>
        /// 成功提示信息
        /// </summary>
        public static void ShowOK(Control owner, string text = null, int delay = -1, bool IsOffset = false)
        {
            Color ok = Color.FromArgb(229, 237, 224);
            Show(owner, ok, text, icoOk, delay, IsOffset);
        }

        /// <summary>
        /// 警告
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        /// <param name="delay"></param>
        /// <param name="IsOffset"></param>
        public static void ShowWarning(Control owner, string text = null, int delay = -1, bool IsOffset = false)
        {
            Color bgColor = Color.FromArgb(241, 234, 225);
            Show(owner, bgColor, text, icoWarning, delay, IsOffset);
        }

        /// <summary>
        /// 显示错误的信息
        /// </summary>
        public static void ShowError(Control owner, string text = null, int delay = -1, bool IsOffset = false)
        {
            Color errColor = Color.FromArgb(242, 229, 229);
            Show(owner, errColor, text, icoError, delay, IsOffset);
        }
        #endregion

        /// <summary>
        /// 显示私有实现
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="tipBackColor"></param>
        /// <param name="text"></param>
        /// <param name="icon"></param>
        static void Show(object owner, Color tipBackColor, object text, Image icon = null, int delay = -1, bool isOffset = false)
        {
            string message = (string)text;

            Point basePoint = new Point();

            int offset = 0;

            bool isToolStripButton = false;
            if (owner != null)
            {
                // The type is matched by name only. The 100-pixel shift applies only when this
                // name matches and isOffset is set.
                isToolStripButton = owner.GetType().Name == "ToolStripButton";
            }
            if (isToolStripButton && isOffset)
            {
                //基于子菜单的按钮
                offset = 100;
            }

            if (owner != null)
            {
                //换算坐标,基于Owner作偏移
                Control control = (Control)owner;
                // The base point is the owner's centre on the screen, moved right by offset. For
                // example, an owner at screen (40,30) of size 100x20 gives (90,40).
                Point location = control.Parent != null ? control.Parent.PointToScreen(control.Location) : control.Location;
                basePoint = new Point(location.X + control.Width / 2 + offset, location.Y + control.Height / 2);
            }
            else
            {
                if (isOffset)
                {
                    offset = 100;
                }
                //计算与屏幕之间的偏移
                basePoint = new Point(Screen.PrimaryScreen.Bounds.Width / 2 + offset, Screen.PrimaryScreen.WorkingArea.Height / 2);
            }

            // The tip is made and shown on the thread of the window it belongs to, which runs its
            // timer and fades. It is shown without a modal loop, so the caller goes on at once and
            // several tips can be open together. (A window on a pool thread of its own, drawing
            // beside the main one, corrupts Mono's shared window and drawing state.)
            Control ui = owner as Control ?? Application.OpenForms.Cast<Form>().FirstOrDefault();
            Action show = () =>
            {
                UCMessageTipForm tip = new UCMessageTipForm();
                tip.Text = message;
                tip.icon = icon;
                // A negative delay takes DefaultDelay. A delay of 0 makes Form_Shown close the tip
                // at once.
                tip.delay = delay < 0 ? DefaultDelay : delay;
                tip.allowFloating = AllowFloating;
                tip.tipBackColor = tipBackColor;
                tip.basePoint = basePoint;
                tip.Show();
            };
            if (ui != null && ui.InvokeRequired)
            {
                ui.BeginInvoke(show);
            }
            else
            {
                show();
            }
        }

        /// <summary>
        /// 提示框
        /// </summary>
        private class UCMessageTipForm : Form
        {

            /// <summary>
            /// 气泡提示背景颜色
            /// </summary>
            private readonly Color _TipBackColor = SystemColors.Control;
            /// <summary>
            /// 基点
            /// </summary>
            private Point _BasePoint;
            private Image _Icon = null;
            private string _Text;
            private int _Delay = 500; //500ms
            private bool _AllowFloating = true;
            private System.Windows.Forms.Timer m_timer;




            public Color tipBackColor { get { return _TipBackColor; } set { BackColor = value; } }
            /// <summary>
            /// 气泡提示位置
            /// </summary>
            public Point basePoint { get { return _BasePoint; } set { _BasePoint = value; } }
            public Image icon { get { return this._Icon; } set { this._Icon = value; } }
            /// <summary>
            /// A null message reads as empty, so the Length checks in AdjustSize and OnPaint treat
            /// it as no text.
            /// </summary>
            public string Text { get { return this._Text ?? string.Empty; } set { this._Text = value; } }
            [DefaultValue(500)]
            public int delay { get { return this._Delay; } set { this._Delay = value; } }
            [DefaultValue(true)]
            public bool allowFloating { get { return this._AllowFloating; } set { this._AllowFloating = value; } }
            protected override bool ShowWithoutActivation => true;
            public UCMessageTipForm()
            {
                //不获得焦点
                SetStyle(ControlStyles.Selectable, false);
                DoubleBuffered = true; //启用双缓冲处理闪烁问题
                SetStyle(ControlStyles.UserPaint, true);

                _AllowFloating = true;
                _Delay = 500;
                //初始化Timer
                this.InitializeComponent();
                // Hook the Tick handler only after InitializeComponent, because m_timer is created
                // there.
                m_timer.Tick += new EventHandler(this.m_timer_Tick);
                this.Load += new EventHandler(this.Form_Load);
                this.Shown += new EventHandler(this.Form_Shown);
                this.FormClosing += new FormClosingEventHandler(this.Form_Closing);
            }


            #region
            /// <summary>
            /// 调整大小
            /// </summary>
            private void AdjustSize()
            {
                Size size = new Size(), area = new Size();

                if (_Icon != null)
                {
                    size = size + _Icon.Size;
                }
                if (this.Text.Length > 0)
                {
                    if (_Icon != null)
                    {
                        // The 3-pixel gap between icon and text must match the offset used in
                        // OnPaint.
                        size.Width += 3;
                    }
                    area = TextRenderer.MeasureText(Text, this.Font); //测文字大小
                    size.Width += area.Width;
                    if (size.Height < area.Height)
                    {
                        size.Height = area.Height;
                    }
                }
                //设置为客户区大小
                this.ClientSize = size + Padding.Size;
            }

            /// <summary>
            /// 调整坐标
            /// </summary>
            private void AdjustLocation()
            {
                Point point = basePoint;
                point.X -= this.Width / 2;
                // The tip is centred on the base point horizontally, and its bottom edge sits 20
                // pixels above it.
                point.Y -= this.Height + 20;
                // Only X is kept 10 pixels inside the primary screen's width; Y is not clamped.
                if (point.X < 10) //左边出界
                {
                    point.X = 10;
                }
                else
                {
                    int area = Screen.PrimaryScreen.Bounds.Width;
                    if (point.X + this.Width > area - 10) //右边出界
                    {
                        point.X = (area - 10 - this.Width);
                    }
                }
                this.Location = point;
            }
            private void Form_Closing(object sender, FormClosingEventArgs e)
            {
                // Ten steps of 0.1 at 20 ms fade the tip out in about 200 ms before it closes.
                // Form clamps Opacity to 0..1, so the loop ends. Each step repaints the tip alone:
                // the tip lives on its window's thread, whose other messages wait until it ends.
                while (this.Opacity > 0)
                {
                    this.Opacity -= 0.1;
                    this.Update();
                    Thread.Sleep(20);
                }
            }

            /// <summary>
            /// 加载时调整位置并渐显
            /// </summary>
            private void Form_Load(object sender, EventArgs e)
            {
                AdjustSize();
                AdjustLocation();
                if (_AllowFloating)
                {
                    //允许悬浮,启动上浮线程
                    ThreadPool.QueueUserWorkItem(new WaitCallback(this.FloatUp));
                }
                // The fade-in starts at 0 and takes about ten 10 ms steps; the upward moves
                // posted by FloatUp run after it.
                this.Opacity = 0;
                while (this.Opacity < 1)
                {
                    this.Opacity += 0.1;
                    this.Update();
                    Thread.Sleep(10);
                }
            }

            /// <summary>
            /// 显示后开始倒计时
            /// </summary>
            private void Form_Shown(object sender, EventArgs e)
            {
                if (_Delay > 0)
                {
                    m_timer.Interval = _Delay;
                    m_timer.Start();
                }
                else
                {
                    this.Close();
                }
            }

            /// <summary>
            /// 倒计时
            /// </summary>
            private void m_timer_Tick(object sender, EventArgs e)
            {
                // Stop before Close, so that no other Tick comes while the tip fades out.
                m_timer.Stop();
                this.Close();
            }

            /// <summary>
            /// 窗口存在期间不断上移
            /// </summary>
            private void FloatUp(object state)
            {
                // This runs on a pool thread and posts each 1-pixel move to the form's thread. At
                // one move per 30 ms the tip rises about 33 pixels a second, and the loop ends
                // once the handle is gone.
                while (this.IsHandleCreated)
                {
                    try
                    {
                        this.BeginInvoke(new Action<object>(this.MoveUp), new object[1]);
                    }
                    catch (InvalidOperationException)
                    {
                        break;
                    }
                    Thread.Sleep(30);
                }
            }

            private void MoveUp(object state)
            {
                // Repaints the tip alone: pumping the window's messages here would run the next
                // posted move inside this one, nesting without end when a move takes over 30 ms.
                this.Top = this.Top - 1;
                this.Update();
            }
            #endregion

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // Content is drawn inside the padding. The border uses the full client rectangle.
                Rectangle baseRect = this.AdjustClientRectangle();
                Graphics g = e.Graphics;

                //绘制图标
                if (_Icon != null)
                {
                    // Drawn at native size, matching the icon size used in AdjustSize.
                    g.DrawImageUnscaled(_Icon, baseRect.Location);
                }
                //绘制文本
                if (Text.Length > 0)
                {
                    if (_Icon != null)
                    {
                        baseRect.X += _Icon.Width + 3;
                    }
                    TextRenderer.DrawText(g, Text, Font, baseRect, ForeColor, TextFormatFlags.VerticalCenter);
                }
            }



            /// <summary>
            /// 调整客户端可绘制的实际范围（按钮背景色的绘制范围）
            /// </summary>
            /// <returns></returns>
            private Rectangle AdjustClientRectangle()
            {
                Rectangle myRectangle = ClientRectangle;

                myRectangle.X = myRectangle.X + this.Padding.Left;
                myRectangle.Y = myRectangle.Y + this.Padding.Top;
                myRectangle.Width = myRectangle.Width - this.Padding.Horizontal;
                myRectangle.Height = myRectangle.Height - this.Padding.Vertical;

                return myRectangle;
            }
            /// <summary>
            /// 触发背景绘制事件（即绘制边框）
            /// </summary>
            /// <param name="e"></param>
            protected override void OnPaintBackground(PaintEventArgs e)
            {
                base.OnPaintBackground(e);
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }

            /// <summary>
            /// 触发Form加载完成事件
            /// </summary>
            protected override void OnCreateControl()
            {
                base.OnCreateControl();
                // The region depends on Size, so it is built when the handle exists and again on
                // every resize.
                this.AdjustRoundRectRegion();
            }

            /// <summary>
            /// 触发Form客户端可绘制区域变更事件
            /// </summary>
            /// <param name="e"></param>
            protected override void OnSizeChanged(EventArgs e)
            {
                base.OnSizeChanged(e);
                this.AdjustRoundRectRegion();
            }

            /// <summary>
            /// 调整Form圆角
            /// </summary>
            private void AdjustRoundRectRegion()
            {
                // Corner radius of 6 pixels on all four corners.
                using (var path = DSkin.Common.GraphicsPathHelper.CreatePath(new Rectangle(Point.Empty, this.Size), 6, DSkin.Common.RoundStyle.All, true))
                {
                    {
                        Region region = new Region(path);
                        // Widening by a 1-pixel pen and adding that to the region keeps the pixels
                        // along the rounded edge, so the border is not cut off.
                        path.Widen(Pens.White);
                        region.Union(path);
                        this.Region = region;
                    }
                }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    if (this.m_timer != null)
                    {
                        this.m_timer.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            #region VS
            private void InitializeComponent()
            {
                m_timer = new System.Windows.Forms.Timer();
                SuspendLayout();
                AutoScaleMode = AutoScaleMode.None;
                BackColor = Color.White;
                Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 17F, GraphicsUnit.Pixel);
                this.FormBorderStyle = FormBorderStyle.None;
                this.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
                this.Name = UCMessageTipStrings.name;
                ShowInTaskbar = false;
                ResumeLayout(false);
            }
            #endregion
        }
    }
}
