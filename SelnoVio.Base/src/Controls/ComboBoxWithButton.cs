/*
 * Wraps one ComboBoxItem child, which the designer code creates, docks to fill the control and
 * adds to DUIControls, and passes every styling, data-binding and selection property in this class
 * straight to that child, so the wrapper keeps no copy of those values. The child's button-click
 * and selected-value-changed events are raised again from private delegate fields, with this
 * control as the sender. The public event accessors update those fields with a compare-and-swap
 * loop. Mouse enter and leave on the inner list box or on the control itself switch the border
 * between a blue highlight and the default border color.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Threading;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 带按钮的组合框
    /// </summary>
    public partial class ComboBoxWithButton : DSkinBaseControl
    {
        /// <summary>
        /// Assigned only inside InitializeComponent, and every forwarding property reads it, so the
        /// constructor must call InitializeComponent before anything else touches this field.
        /// </summary>
        ComboBoxItem item;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ComboBoxWithButton()
        {
            // Must run first: it creates item, and the event subscriptions below would throw a
            // NullReferenceException on a null field.
            InitializeComponent();
            // Sets the wrapper's font again after the designer code, using the same family and
            // 15-pixel size but without a charset argument.
            this.Font = new Font("微软雅黑", 15F, GraphicsUnit.Pixel);
            // Hovering the drop-down list highlights the border; leaving it restores the default
            // color.
            item.InnerListBox_MouseEnter += new EventHandler(InnerListBox_MouseEnter);
            item.InnerListBox_MouseLeave += new EventHandler(InnerListBox_MouseLeave);
            // The child's events are not exposed directly; they go through the private handlers so
            // subscribers receive the wrapper as sender.
            item.ButtonClick += new EventHandler(ButtonClick_Handler);
            item.SelectedValueChanged += new EventHandler(SelectedValueChanged_Handler);
            // Attaches the same two hover handlers to the wrapper, so the pointer over either the
            // wrapper or the inner list box changes the border color.
            this.MouseEnter += new EventHandler(InnerListBox_MouseEnter);
            this.MouseLeave += new EventHandler(InnerListBox_MouseLeave);
        }
        /// <summary>
        /// Backing delegate for ButtonClick; null means there are no subscribers, and
        /// ButtonClick_Handler then does nothing.
        /// </summary>
        private EventHandler mEvent;

        /// <summary>
        /// 组合框按钮点击事件
        /// </summary>
        [Description("组合框按钮点击事件")]
        [Category("IDSkin")]
        public event EventHandler ButtonClick
        {
            // Delegates are immutable, so Combine builds a new delegate from a snapshot.
            // CompareExchange installs it only if the field still holds that snapshot. If another
            // thread changed the field in between, the returned value differs from preHandler and
            // the loop retries with the newer delegate. Example: A reads null, B installs its
            // handler first, so A's exchange returns B's delegate and A combines again onto it.
            add
            {
                EventHandler preHandler;//定义一个保存事件原有的变量
                EventHandler newHandler;
                do
                {
                    preHandler = this.mEvent;
                    newHandler = (EventHandler)Delegate.Combine(preHandler, value);
                }
                while (preHandler != Interlocked.CompareExchange<EventHandler>(ref this.mEvent, newHandler, preHandler));
            }
            // Same retry loop as add. Delegate.Remove returns null when the last handler goes, and
            // returns the unchanged delegate if the value was never subscribed, so that exchange
            // succeeds without any effect.
            remove
            {
                EventHandler preHandler;
                EventHandler newHandler;
                do
                {
                    preHandler = this.mEvent;
                    newHandler = (EventHandler)Delegate.Remove(preHandler, value);
                }
                while (preHandler != Interlocked.CompareExchange<EventHandler>(ref this.mEvent, newHandler, preHandler));
            }
        }

        /// <summary>
        /// Backing delegate for SelectedValueChanged, kept separate from mEvent so the two events
        /// never share subscribers.
        /// </summary>
        private EventHandler SelectValueChangedEvent;
        /// <summary>
        /// 组合框选择值改变时发生
        /// </summary>
        [Description("组合框选择值改变时发生")]
        [Category("IDSkin")]
        public event EventHandler SelectedValueChanged
        {
            // Uses the same lock-free combine-and-retry pattern as ButtonClick.add, applied to
            // SelectValueChangedEvent.
            add
            {
                EventHandler preHandler;//定义一个保存事件原有的变量
                EventHandler newHandler;
                do
                {
                    preHandler = this.SelectValueChangedEvent;
                    newHandler = (EventHandler)Delegate.Combine(preHandler, value);
                }
                while (preHandler != Interlocked.CompareExchange<EventHandler>
                  (ref this.SelectValueChangedEvent, newHandler, preHandler));
            }
            // Mirrors ButtonClick.remove; an empty result leaves the field null.
            remove
            {
                EventHandler preHandler;
                EventHandler newHandler;
                do
                {
                    preHandler = this.SelectValueChangedEvent;
                    newHandler = (EventHandler)Delegate.Remove(preHandler, value);
                }
                while (preHandler != Interlocked.CompareExchange<EventHandler>
                  (ref this.SelectValueChangedEvent, newHandler, preHandler));
            }
        }

        /// <summary>
        /// BorderColor forwards to item, so this recolors the child's border, not a border drawn by
        /// the wrapper.
        /// </summary>
        void InnerListBox_MouseEnter(object sender, EventArgs e)
        {
            this.BorderColor = Color.FromArgb(79, 146, 230 
                );
        }
        void InnerListBox_MouseLeave(object sender, EventArgs e)
        {
            // Restores the same color that the designer code and BorderColor's DefaultValue use,
            // so leaving the control returns it to its default look.
            this.BorderColor = Color.FromArgb(55, 62, 71);
        }

        #region Private Method
        /// <summary>
        /// Copies the field into a local before the null check, so an unsubscribe on another thread
        /// between the check and the call cannot leave a null delegate to invoke. The inner item's
        /// sender is replaced with this; e is passed through unchanged.
        /// </summary>
        void ButtonClick_Handler(object sender, EventArgs e)
        {
            EventHandler handler = mEvent;
            if (handler == null)
                return;
            handler(this, e);
        }

        /// <summary>
        /// Same snapshot-then-invoke pattern as ButtonClick_Handler, for selection changes reported
        /// by item.
        /// </summary>
        void SelectedValueChanged_Handler(object sender, EventArgs e)
        {
            EventHandler handler = SelectValueChangedEvent;
            if (handler == null)
                return;
            handler(this, e);
        }
        #endregion
        /// <summary>
        /// 组合框的底色
        /// </summary>
        [Description("组合框的底色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "37, 40, 46")]
        [Browsable(true)]
        public Color ComboBoxBaseColor
        {
            // Reads and writes the child directly; no value is stored in the wrapper.
            get { return this.item.ComboBoxBaseColor; }
            set { this.item.ComboBoxBaseColor = value; }
        }

        /// <summary>
        /// 按钮组合控件边框的颜色
        /// </summary>
        [Description("按钮组合控件边框的颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public Color BorderColor
        {
            // The hover handlers also write this property, so a color set here is replaced the
            // next time the mouse enters or leaves.
            get { return this.item.BorderColor; }
            set { this.item.BorderColor = value; }
        }
        
        /// <summary>
        /// 下拉列表边框的颜色
        /// </summary>
        [Description("下拉列表边框的颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public Color DropListBorderColor
        {
            get { return this.item.DropListBorderColor; }
            set { this.item.DropListBorderColor = value; }
        }

        /// <summary>
        /// 下拉列表控件背景颜色
        /// </summary>
        [Description("下拉列表控件背景颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "34, 39, 46")]
        [Browsable(true)]
        public Color DropListBackColor
        {
            get { return this.item.DropListBackColor; }
            set { this.item.DropListBackColor = value; }
        }

        /// <summary>
        /// 组合框前景色
        /// </summary>
        [Description("组合框前景色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "151, 176, 199")]
        [Browsable(true)]
        public Color ComboBoxForeColor
        {
            get { return this.item.ComboBoxForeColor; }
            set { this.item.ComboBoxForeColor = value; }
        }
        /// <summary>
        /// 鼠标移入组合框时的颜色
        /// </summary>
        [Description("鼠标移入组合框时的颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public Color HoverColor
        {
            get { return this.item.HoverColor; }
            set { this.item.HoverColor = value; }
        }

        /// <summary>
        /// 鼠标按下组合框时的颜色
        /// </summary>
        [Description("鼠标按下组合框时的颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "")]
        [Browsable(true)]
        public Color PressColor
        {
            // Passed straight through; the designer code leaves the child's value as Color.Empty.
            get { return this.item.PressColor; }
            set { this.item.PressColor = value; }
        }

        /// <summary>
        /// 单列下拉列表项目鼠标移入的背景色
        /// </summary>
        [Description("单列下拉列表项目鼠标移入的背景色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public Color ItemHoverBackColor
        {
            get { return this.item.ItemHoverBackColor; }
            set { this.item.ItemHoverBackColor = value; }
        }
        /// <summary>
        /// 组合框字体
        /// </summary>
        [Description("组合框字体")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [Browsable(true)]
        public Font ComboBoxFont
        {
            // Separate from the wrapper's own Font, which the constructor sets; only this value
            // reaches the child's combo box text.
            get { return this.item.ComboBoxFont; }
            set { this.item.ComboBoxFont = value; }
        }

        /// <summary>
        /// 与组合框控件关联的文本
        /// </summary>
        [Description("与组合框控件关联的文本")]
        [Category("IDSkin")]
        [DefaultValue("")]
        [Browsable(true)]
        public override string Text
        {
            // Overrides the base Text so reads and writes go to the child, not to the wrapper's
            // own text.
            get
            {
                return this.item.Text;
            }
            set
            {
                this.item.Text = value;
            }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        [Description("数据源")]
        [Category("数据")]
        [DefaultValue(null)]
        [Browsable(true)]
        [AttributeProvider(typeof(IListSource)), RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            // Binding is handled entirely by the child; the designer code starts it at null.
            get
            {
                return this.item.DataSource;
            }
            set
            {
                this.item.DataSource = value;
            }
        }

        /// <summary>
        /// 绑定显示的字段
        /// </summary>
        [Description("绑定显示的字段")]
        [Category("数据")]
        [DefaultValue("")]
        [Browsable(true)]
        [Editor("", typeof(UITypeEditor))]
        public string DisplayMember
        {
            // Passed to the child, which uses it with DataSource to pick the displayed field.
            get
            {
                return this.item.DisplayMember;
            }
            set
            {
                this.item.DisplayMember = value;
            }
        }

        /// <summary>
        /// 绑定显示的字段
        /// </summary>
        [Description("绑定显示的字段")]
        [Category("数据")]
        [DefaultValue("")]
        [Browsable(true)]
        [Editor("", typeof(UITypeEditor))]
        public string ValueMember
        {
            // Passed to the child, which uses it with DataSource to pick the value field.
            get
            {
                return this.item.ValueMember;
            }
            set
            {
                this.item.ValueMember = value;
            }
        }

        /// <summary>
        /// 内部列表项目被选中索引
        /// </summary>
        [Description("内部列表项目被选中索引")]
        [Browsable(false)]
        public int SelectedIndex
        {
            // Hidden from the property grid, so it is meant for runtime use; the designer code
            // starts the child at -1.
            get
            {
                return this.item.SelectedIndex;
            }
            set
            {
                this.item.SelectedIndex = value;
            }
        }
        
        /// <summary>
        /// 选中的值
        /// </summary>
        [Description("选中的值")]
        [Browsable(false)]
        public object SelectedValue
        {
            // Hidden from the property grid like SelectedIndex; the value comes from the child's
            // current selection.
            get
            {
                return this.item.SelectedValue;
            }
            set
            {
                this.item.SelectedValue = value;
            }
        }
        /// <summary>
        /// 按钮底色
        /// </summary>
        [Description("按钮底色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public Color ButtonBaseColor
        {
            // The button properties from here on all forward to the child's embedded button.
            get { return this.item.ButtonBaseColor; }
            set { this.item.ButtonBaseColor = value; }
        }
        /// <summary>
        /// 按钮边框颜色
        /// </summary>
        [Description("按钮边框颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public Color ButtonBorderColor
        {
            get { return this.item.ButtonBorderColor; }
            set { this.item.ButtonBorderColor = value; }
        }

        /// <summary>
        /// 按钮字体
        /// </summary>
        [Description("按钮字体")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [Browsable(true)]
        public Font ButtonFont
        {
            get { return this.item.ButtonFont; }
            set { this.item.ButtonFont = value; }
        }

        /// <summary>
        /// 按钮字体颜色
        /// </summary>
        [Description("按钮字体颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "151, 176, 199")]
        [Browsable(true)]
        public Color ButtonForeColor
        {
            // The designer code gives this the same color as ComboBoxForeColor, so button and list
            // text match by default.
            get { return this.item.ButtonForeColor; }
            set { this.item.ButtonForeColor = value; }
        }

        /// <summary>
        /// 鼠标移入按钮时的颜色
        /// </summary>
        [Description("鼠标移入按钮时的颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "68, 76, 86")]
        [Browsable(true)]
        public Color ButtonHoverColor
        {
            get { return this.item.ButtonHoverColor; }
            set { this.item.ButtonHoverColor = value; }
        }

        /// <summary>
        /// 鼠标按下按钮时的颜色
        /// </summary>
        [Description("鼠标按下按钮时的颜色")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Color), "61, 68, 77")]
        [Browsable(true)]
        public Color ButtonPressColor
        {
            get { return this.item.ButtonPressColor; }
            set { this.item.ButtonPressColor = value; }
        }

        /// <summary>
        /// 与按钮控件关联的文本
        /// </summary>
        [Description("与按钮控件关联的文本")]
        [Category("IDSkin")]
        [DefaultValue("")]
        [Browsable(true)]
        public string ButtonText
        {
            // The designer code sets the child's button text to an empty string.
            get
            {
                return this.item.ButtonText;
            }
            set
            {
                this.item.ButtonText = value;
            }
        }

        /// <summary>
        /// 按钮提示文字
        /// </summary>
        [Description("按钮提示文字")]
        [Category("IDSkin")]
        [DefaultValue("")]
        [Browsable(true)]
        public string ButtonToolTip
        {
            // Only stored on the child; the wrapper does not create a tooltip itself.
            get
            {
                return this.item.ButtonToolTip;
            }
            set
            {
                this.item.ButtonToolTip = value;
            }
        }

        /// <summary>
        /// 是否绘制按钮显示文本
        /// </summary>
        [Description("是否绘制按钮显示文本")]
        [Category("IDSkin")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool IsDrawText
        {
            // Turns off drawing of ButtonText on the child's button when false; DefaultValue marks
            // true as the default.
            get
            {
                return this.item.IsDrawText;
            }
            set
            {
                this.item.IsDrawText = value;
            }
        }

        /// <summary>
        /// 按钮显示的图标
        /// </summary>
        [Description("按钮显示的图标")]
        [Category("IDSkin")]
        [DefaultValue(typeof(Image))]
        [Browsable(true)]
        public Image ButtonImage
        {
            // Passed to the child as is; the wrapper neither copies nor disposes the image.
            get
            {
                return this.item.ButtonImage;
            }
            set
            {
                this.item.ButtonImage = value;
            }
        }
    }
}
