/*
 * A two-state toggle switch built on a DSkin button, where the button itself is the track and a
 * lazily created inner DuiButton is the sliding knob. A click on either the track or the knob goes
 * through OnCheckedChanged, which flips Open and then raises CheckedChanged. Setting Open recolors
 * the track and animates the knob to the far end or the near end. Changes to size, orientation or
 * spacing snap the knob into place without animation, and changes to any color only repaint. Both
 * paths read the current Open value, so the knob position and the track color stay consistent with
 * it.
 */
using System;
using System.ComponentModel;
using DSkin.DirectUI;
using System.Windows.Forms;
using System.Drawing;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 开关按钮控件
    /// </summary>
    public class SwitchButton : DSkin.Controls.DSkinButton
    {
        #region ==============================事件定义================================

        #region ==============选项值被改变==============

        /// <summary>
        /// 开关被点击触发的事件
        /// </summary>
        [Category("SwitchButton属性更改"), Description("滑块状态改变时触发")]
        public event EventHandler<System.Windows.Forms.MouseEventArgs> CheckedChanged;

        /// <summary>
        /// 开关被点击时执行此方法
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnCheckedChanged(System.Windows.Forms.MouseEventArgs e)
        {
            // Flips the state only when clicks are allowed, but CheckedChanged is still raised
            // either way, so subscribers must read Open rather than assume it changed.
            if (SwitchClickable)
            {
                Open = !Open;
            }
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        #endregion

        #endregion

        #region =============================变量定义===============================

        /// <summary>
        /// Defaults: the switch starts closed (_open is false), with a 2 pixel gap and a 200 ms
        /// slide; on the default 52x26 size this gives a 22x22 knob.
        /// </summary>
        private bool _designEnableAnimotion = true;
        private bool _switchClickable = true;
        private bool _open;
        private int _sliderSpeed = 200;
        private DuiButton _sliderButton;
        private Orientation _orientation;
        private Color _switchButtonBackColor = Color.White;
        private Color _switchViewStrockHoverColor = Color.White;
        private Color _switchViewStrockPressColor = Color.White;
        private Color _switchButtonOpenBackColor = Color.FromArgb(57, 155, 255);
        private Color _switchButtonCloseBackColor = Color.FromArgb(46, 49, 55);
        private int _switchButtonIntervalWidth = 2;
        private System.ComponentModel.IContainer components = null;

        #region ============SwitchButton属性变量============

        /// <summary>
        /// 设计模式下是否开启动画预览
        /// </summary>
        [Category("SwitchButton属性"), Description("设计模式下是否开启动画预览"), DefaultValue(true)]
        public bool DesignEnableAnimotion
        {
            get { return _designEnableAnimotion; }
            set { _designEnableAnimotion = value; }
        }

        /// <summary>
        /// 设置是否可以被单击打开
        /// </summary>
        [Category("SwitchButton属性"), Description("设置开关按钮是否可以点击打开"), DefaultValue(true)]
        public bool SwitchClickable
        {
            get { return _switchClickable; }
            set { _switchClickable = value; }
        }

        /// <summary>
        /// 设置开关按钮是否打开
        /// </summary>
        [Category("SwitchButton属性"), Description("设置开关按钮是否打开"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Open
        {
            get { return _open; }
            set
            {
                // A disabled switch ignores every assignment, including ones made from code, not
                // only clicks.
                if (!SwitchClickable)
                {
                    return;
                }
                // There is no equality check, so assigning the current value again still recolors
                // and restarts the slide toward the same spot.
                _open = value;
                Property_ChangedColorB();
                // b and a hold the same target; the horizontal branch uses b for both the snap and
                // the animation, while the vertical branch snaps to b but animates to a.
                int b = 0, a = 0, c = SwitchButtonIntervalWidth;
                if (this.Orientation == Orientation.Horizontal)
                {
                    // Open end is Width minus knob width minus gap, closed end is the gap; at 52
                    // wide with a 22 pixel knob and a gap of 2 the open Left is 52 - 22 - 2 = 28
                    // and the closed Left is 2.
                    if (Open == true)
                    { b = this.Width - SliderButton.Width - SwitchButtonIntervalWidth; a = this.Width - SliderButton.Width - SwitchButtonIntervalWidth; }
                    else
                    { b = c; a = SwitchButtonIntervalWidth; }
                    // In the designer DesignEnableAnimotion chooses between an immediate jump and
                    // a preview animation; at run time the move is always animated.
                    if (this.DesignMode == true)
                    {
                        if (DesignEnableAnimotion == false)
                        { this.SliderButton.Left = b; }
                        else
                        {
                            // Slides the knob's Left from where it is now to the target over
                            // SliderSpeed milliseconds; the completion callback is empty, so
                            // nothing waits for the slide to finish.
                            SliderButton.DoEffect(SliderButton.Left, b, SliderSpeed, "Left", ((x) =>
                            {
                            }));
                        }
                    }
                    else
                    {
                        SliderButton.DoEffect(SliderButton.Left, b, SliderSpeed, "Left", (x) => { });
                    }
                }
                else if (this.Orientation == Orientation.Vertical)
                {
                    // Same end-point arithmetic as the horizontal case, but on Height and Top, so
                    // the open knob rests at the bottom.
                    if (Open == true)
                    { b = this.Height - SliderButton.Height-SwitchButtonIntervalWidth; a = this.Height - SliderButton.Height - SwitchButtonIntervalWidth; }
                    else
                    { b = c; a = SwitchButtonIntervalWidth; }
                    if (this.DesignMode == true)
                    {
                        if (DesignEnableAnimotion == false)
                        {
                            SliderButton.Top = b;
                        }
                        else
                        {
                            SliderButton.DoEffect(SliderButton.Top, a, SliderSpeed, "Top", (x) => { });
                        }
                    }
                    else
                    {
                        SliderButton.DoEffect(SliderButton.Top, a, SliderSpeed, "Top", (x) => { });
                    }
                }
            }
        }

        /// <summary>
        /// 设置滑块动画的速度
        /// </summary>
        [Category("SwitchButton属性"), Description("设置和获取滑块滑动的速度 (单位毫秒，如：200，滑块将在200毫秒内完成动画，数值越小动画越快)")]
        public int SliderSpeed
        {
            // No range check; per the description, smaller values give a faster slide.
            get { return _sliderSpeed; }
            set { _sliderSpeed = value; }
        }

        /// <summary>
        /// 在开关中间滑动的按钮
        /// </summary>
        [Browsable(false), Description("滑块按钮"), Category("SwitchButton属性")]
        public DuiButton SliderButton
        {
            get
            {
                // Created on first use and created again if the previous instance was disposed;
                // each new instance gets its own click handler that feeds the same toggle path as
                // the track.
                if (_sliderButton == null || _sliderButton.IsDisposed)
                {
                    _sliderButton = new DuiButton
                    {
                        Cursor = Cursors.Hand,
                        Text = "",
                        IsPureColor = true,
                        IsDrawText = false,
                        BaseColor = SwitchButtonBackColor,
                        DesignModeCanMove = false,
                        DesignModeCanSelect = false,
                        DesignModeCanResize = false,
                        ButtonBorderColor = Color.Transparent,
                        TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit
                    };
                    _sliderButton.MouseClick += new EventHandler<DuiMouseEventArgs>((ss, ee) =>
                    {
                        // Routing the knob's click here matters because the knob covers part of
                        // the track, and a click landing on it might otherwise not toggle the
                        // switch.
                        OnCheckedChanged(ee);
                    });
                }
                return _sliderButton;
            }
        }

        /// <summary>
        /// 控制滑块显示模式
        /// </summary>
        [Category("SwitchButton属性"), Description("滑块显示模式 (Horizontal:横向；Vertical:纵向)")]
        public Orientation Orientation
        {
            get { return _orientation; }
            // Orientation swaps which dimension sets the knob size and the travel axis, so the
            // layout is recomputed at once.
            set { _orientation = value; Property_WidthChagned(); }
        }

        /// <summary>
        /// 滑块的默认背景色
        /// </summary>
        [Category("SwitchButton属性"), Description("默认状态滑块的背景色")]
        public Color SwitchButtonBackColor
        {
            get { return _switchButtonBackColor; }
            // Every color setter re-runs the full color pass, so the order in which colors are
            // assigned does not matter.
            set { _switchButtonBackColor = value; Property_ChangedColorB(); }
        }

        /// <summary>
        /// 鼠标移入时滑块的背景色
        /// </summary>
        [Category("SwitchButton属性"), Description("鼠标移入时滑块的背景色")]
        public Color SwitchViewStrockHoverColor
        {
            get { return _switchViewStrockHoverColor; }
            set { _switchViewStrockHoverColor = value; Property_ChangedColorB(); }
        }

        /// <summary>
        /// 鼠标按下时滑块的背景色
        /// </summary>
        [Category("SwitchButton属性"), Description("鼠标按下时滑块的背景色")]
        public Color SwitchViewStrockPressColor
        {
            get { return _switchViewStrockPressColor; }
            set { _switchViewStrockPressColor = value; Property_ChangedColorB(); }
        }

        /// <summary>
        /// 开关打开时的颜色
        /// </summary>
        [Category("SwitchButton属性"), Description("获取和设置滑块打开状态时的背景色")]
        public Color SwitchButtonOpenBackColor
        {
            get { return _switchButtonOpenBackColor; }
            set { _switchButtonOpenBackColor = value; Property_ChangedColorB(); }
        }

        /// <summary>
        /// 开关关闭时的颜色
        /// </summary>
        [Category("SwitchButton属性"), Description("获取和设置滑块关闭状态时的背景色")]
        public Color SwitchButtonCloseBackColor
        {
            get { return _switchButtonCloseBackColor; }
            set { _switchButtonCloseBackColor = value; Property_ChangedColorB(); }
        }

        /// <summary>
        /// 设置滑块与按钮控件之间的间距
        /// </summary>
        [Category("SwitchButton属性"), Description("设置滑块与按钮控件之间的间距"), DefaultValue(2)]
        public int SwitchButtonIntervalWidth
        {
            get { return _switchButtonIntervalWidth; }
            // The gap shrinks the knob on both sides and offsets both end points, so a new value
            // re-runs the layout.
            set { _switchButtonIntervalWidth = value; Property_WidthChagned(); }
        }

        #endregion

        #endregion

        #region =================================控件初始化===========================

        public SwitchButton()
        {
            #region ==================控件初始化==================

            // Sets the default 52x26 size before the knob is sized, so the first layout below has
            // real dimensions to work from.
            InitializeComponent();
            this.IsPureColor = true;
            this.Text = "";
            this.IsDrawText = false;
            this.Cursor = Cursors.Hand;
            this.Font = new System.Drawing.Font("宋体", 15f, GraphicsUnit.Pixel);
            this.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ButtonBorderColor = Color.Transparent;
            // The knob is hosted inside the button's DirectUI layer rather than as a separate
            // WinForms child control.
            base.InnerDuiControl.Controls.Add(SliderButton);
            // Called explicitly because the SizeChanged handler is attached only afterwards, so
            // the initial size would otherwise never lay out the knob.
            Property_WidthChagned();
            Property_ChangedColorB();

            #endregion

            #region ==================控件事件==================

            this.SizeChanged += new EventHandler(SwitchButton_SizeChanged);
            // Track clicks toggle through the same method as knob clicks.
            this.MouseClick += new MouseEventHandler((s, e) => OnCheckedChanged(e));

            #endregion
        }

        #region =================#控件内部自定义方法=================

        /// <summary>
        /// 滑块标签颜色属性改变时更改
        /// </summary>
        void Property_ChangedColorB()
        {
            this.SliderButton.BaseColor = this.SwitchButtonBackColor;
            // The track takes the open or closed color, and its hover and press colors are set
            // equal to it, so hovering changes only the knob's color.
            this.BaseColor = this.Open == true ? this.SwitchButtonOpenBackColor : this.SwitchButtonCloseBackColor;
            this.HoverColor = this.PressColor = this.BaseColor;
            this.SliderButton.HoverColor = this.SwitchViewStrockHoverColor;
            this.SliderButton.PressColor = this.SwitchViewStrockPressColor;
        }

        /// <summary>
        /// 设置滑块的尺寸、位置和圆角
        /// </summary>
        void Property_WidthChagned()
        {
            // Horizontal: the track radius equals its height, and the knob is a square of side
            // Height minus twice the gap, with radius side minus 1, so both render rounded. For
            // example, at 52x26 with a gap of 2 the knob is 22x22 at (2,2) when closed or (28,2)
            // when open. Positions are set directly, with no animation.
            if (Orientation == Orientation.Horizontal) { this.Radius = this.Height; this.SliderButton.Size = new Size(this.Height - SwitchButtonIntervalWidth * 2, this.Height - SwitchButtonIntervalWidth * 2); this.SliderButton.Location = Open == true ? new Point(this.Width - SliderButton.Width - SwitchButtonIntervalWidth, SwitchButtonIntervalWidth) : new Point(SwitchButtonIntervalWidth, SwitchButtonIntervalWidth); this.SliderButton.Radius = this.SliderButton.Width - 1; }
            else if (Orientation == Orientation.Vertical) { this.Radius = this.Width; this.SliderButton.Size = new Size(this.Width - SwitchButtonIntervalWidth * 2, this.Width - SwitchButtonIntervalWidth * 2); this.SliderButton.Location = Open == true ? new Point(SwitchButtonIntervalWidth, this.Height - SliderButton.Height - SwitchButtonIntervalWidth) : new Point(SwitchButtonIntervalWidth, SwitchButtonIntervalWidth); this.SliderButton.Radius = this.SliderButton.Width - 1; }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container when present before the base control
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        /// <summary>
        /// 控件布局初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Radius = 25;
            this.Size = new Size(52, 26);
            this.ResumeLayout(false);
        }

        private void SwitchButton_SizeChanged(object sender, EventArgs e)
        {
            // Re-lays out on every resize so the knob keeps its size and its end position for the
            // current Open state.
            Property_WidthChagned();
        }

    }
}
