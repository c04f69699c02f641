/*
 * Wraps a DSkin combo box and an adjacent button in one DirectUI control, so a form deals with a
 * single element instead of two. The constructor builds the children through InitializeComponent,
 * then reapplies one shared font and restyles the drop-down scroll bar. OnLoad wires the
 * children's mouse, selection and click events to this control's own events. The public properties
 * hold no state of their own: each reads and writes straight through to the combo box, the button,
 * or this control's background renderer, so a value set before or after load takes effect at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.DirectUI;using DSkin;using DSkin.Controls;using DSkin.Common;
namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 组合框框
    /// </summary>
    public partial class ComboBoxItem : DuiBaseControl
    {
        /// <summary>
        /// 创建组合框并设置字体与滚动条样式
        /// </summary>
        public ComboBoxItem()
        {
            // Must run first: it creates combo_box and btn_select, which every following line
            // dereferences.
            InitializeComponent();
            // One 15-pixel Font instance is built and handed to the host, the button and the combo
            // box, replacing the separate fonts InitializeComponent created; the ButtonFont and
            // ComboBoxFont assignments repeat the same writes through the forwarding properties.
            Font font = new Font(FontFamilyName, 15f, GraphicsUnit.Pixel);
            Font = font;
            btn_select.Font = font;
            ButtonFont = font;
            combo_box.Font = font;
            ComboBoxFont = font;
            // The drop-down list's scroll bar is only reachable through InnerListBox, so its
            // rounded style and its normal, hover and press colours are set here rather than
            // exposed as properties.
            combo_box.InnerListBox.InnerScrollBar.Fillet = true;
            combo_box.InnerListBox.InnerScrollBar.BackColor = Color.FromArgb(62, 62, 66);
            combo_box.InnerListBox.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(158, 158, 158);
            combo_box.InnerListBox.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(80, 80, 80);
            combo_box.InnerListBox.InnerScrollBar.ScrollBarNormalColor = Color.DimGray;
        }

        #region 事件

        /// <summary>
        /// 在鼠标指针进入内部列表控件时发生
        /// </summary>
        [Description("在鼠标指针进入内部列表控件时发生"), Category("IDSkin")]
        public event EventHandler InnerListBox_MouseEnter;

        /// <summary>
        /// 在鼠标指针进出内部列表控件时发生
        /// </summary>
        [Description("在鼠标指针进出内部列表控件时发生"), Category("IDSkin")]
        public event EventHandler InnerListBox_MouseLeave;

        /// <summary>
        /// 组合框按钮点击事件
        /// </summary>
        [Category("IDSkin"), Description("组合框按钮点击事件")]
        public event EventHandler ButtonClick;

        /// <summary>
        /// 组合框选择值改变时发生
        /// </summary>
        [Description("组合框选择值改变时发生"), Category("IDSkin")]
        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// 加载时加载下拉列表
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The handlers below are attached only here, so inner events do not reach this
            // control's subscribers until OnLoad has run.
            ParentInvalidate = true;
            // Each anonymous handler re-raises an inner control's event as this control's event,
            // with this control as sender, so subscribers never need to touch combo_box or
            // btn_select directly.
            combo_box.InnerListBox.MouseEnter += delegate (object ss, EventArgs ee)
            {
                // The delegate is copied to a local before the null check, so a handler removed on
                // another thread between the check and the call cannot cause a
                // NullReferenceException; with no subscribers the event is simply dropped.
                var temp_InnerListBox_MouseEnter = InnerListBox_MouseEnter;
                if (temp_InnerListBox_MouseEnter == null) return;
                temp_InnerListBox_MouseEnter(this, e);
            };
            combo_box.InnerListBox.MouseLeave += delegate (object ss, EventArgs ee)
            {
                var temp_InnerListBox_MouseLeave = InnerListBox_MouseLeave;
                if (temp_InnerListBox_MouseLeave == null) return;
                temp_InnerListBox_MouseLeave(this, e);
            };
            // A selection change inside combo_box surfaces here as this control's
            // SelectedValueChanged.
            combo_box.SelectedValueChanged += delegate (object ss, EventArgs ee)
            {
                var temp_SelectedValueChanged = SelectedValueChanged;
                if (temp_SelectedValueChanged == null) return;
                temp_SelectedValueChanged(this, e);
            };
            // The button's MouseClick is exposed as ButtonClick, letting callers act on the button
            // without reaching into btn_select.
            btn_select.MouseClick += delegate (object ss, DuiMouseEventArgs ee)
            {
                var temp_ButtonClick = ButtonClick;
                if (temp_ButtonClick == null) return;
                temp_ButtonClick(this, e);
            };
        }
        #endregion

        #region 属性

        /// <summary>
        /// 组合框底色
        /// </summary>
        public Color ComboBoxBaseColor
        {
            get { return combo_box.BaseColor; }
            set { combo_box.BaseColor = value; }
        }

        /// <summary>
        /// 组合框边框颜色
        /// </summary>
        public Color BorderColor
        {
            // Unlike the other colour properties, this one targets the host's own
            // BackgroundRender, whose radius-10 border encloses both child controls.
            get { return BackgroundRender.BorderColor; }
            set { BackgroundRender.BorderColor = value; }
        }

        /// <summary>
        /// 下拉框边框颜色
        /// </summary>
        public Color DropListBorderColor
        {
            // Writes AllColor of the drop-down list's borders; InitializeComponent also sets each
            // side separately to the same colour.
            get { return combo_box.InnerListBox.Borders.AllColor; }
            set { combo_box.InnerListBox.Borders.AllColor = value; }
        }

        /// <summary>
        /// 下拉框背景颜色
        /// </summary>
        public Color DropListBackColor
        {
            // The drop-down background belongs to the ToolStripDropDown that hosts the list, not
            // to InnerListBox, which InitializeComponent makes transparent.
            get { return combo_box.ToolStripDropDown.BackColor; }
            set { combo_box.ToolStripDropDown.BackColor = value; }
        }

        /// <summary>
        /// 组合框字体颜色
        /// </summary>
        public Color ComboBoxForeColor
        {
            get { return combo_box.ForeColor; }
            set { combo_box.ForeColor = value; }
        }
        /// <summary>
        /// 组合框鼠标移入色
        /// </summary>
        public Color HoverColor
        {
            get { return combo_box.HoverColor; }
            set { combo_box.HoverColor = value; }
        }
        /// <summary>
        /// 组合框鼠标按下色
        /// </summary>
        public Color PressColor
        {
            get { return combo_box.PressColor; }
            set { combo_box.PressColor = value; }
        }
        /// <summary>
        /// 组合框内部列表项目的鼠标移入后背景颜色
        /// </summary>
        public Color ItemHoverBackColor
        {
            get { return combo_box.ItemHoverBackColor; }
            set { combo_box.ItemHoverBackColor = value; }
        }

        /// <summary>
        /// 组合框字体
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Font ComboBoxFont
        {
            // Setting this after construction replaces the shared font only for the combo box; the
            // button and the host keep theirs.
            get { return combo_box.Font; }
            set { combo_box.Font = value; }
        }

        /// <summary>
        /// 组合框文字
        /// </summary>
        [Description("与组合框控件关联的文本"), Browsable(false), DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Overrides the host's Text, so reading or setting it goes to the combo box's text,
            // not to this container.
            get { return combo_box.Text; }
            set { combo_box.Text = value; }
        }

        /// <summary>
        /// 列表数据源
        /// </summary>
        public object DataSource
        {
            // DataSource, DisplayMember and ValueMember all pass through to combo_box, so binding
            // behaves as in DuiComboBox; InitializeComponent leaves both member names null.
            get { return combo_box.DataSource; }
            set { combo_box.DataSource = value; }
        }

        /// <summary>
        /// 显示的成员属性名
        /// </summary>
        public string DisplayMember
        {
            get { return combo_box.DisplayMember; }
            set { combo_box.DisplayMember = value; }
        }

        /// <summary>
        /// 值的成员属性名
        /// </summary>
        public string ValueMember
        {
            get { return combo_box.ValueMember; }
            set { combo_box.ValueMember = value; }
        }
        /// <summary>
        /// 内部列表项目被选中索引
        /// </summary>
        [Browsable(false), Description("内部列表项目被选中索引")]
        public int SelectedIndex
        {
            // Index and value go straight to combo_box; range checks and the response to an
            // unmatched value are left to it.
            get { return combo_box.SelectedIndex; }
            set { combo_box.SelectedIndex = value; }
        }

        /// <summary>
        /// 选中的值
        /// </summary>
        [Description("选中的值"), Browsable(false)]
        public object SelectedValue
        {
            get { return combo_box.SelectedValue; }
            set { combo_box.SelectedValue = value; }
        }
        #endregion

        #region Button属性
        /// <summary>
        /// 按钮底色
        /// </summary>
        [Description("按钮底色"), Browsable(false), DefaultValue(typeof(Color), "55, 62, 71")]
        public Color ButtonBaseColor
        {
            // All button properties are hidden from the property grid; their colour DefaultValue
            // attributes repeat the colours InitializeComponent assigns, e.g. 55, 62, 71 for base
            // and border.
            get { return btn_select.BaseColor; }
            set { btn_select.BaseColor = value; }
        }

        /// <summary>
        /// 按钮边框颜色
        /// </summary>
        [Description("按钮边框颜色"), Browsable(false), DefaultValue(typeof(Color), "55, 62, 71")]
        public Color ButtonBorderColor
        {
            get { return btn_select.ButtonBorderColor; }
            set { btn_select.ButtonBorderColor = value; }
        }

        /// <summary>
        /// 按钮的字体
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("按钮字体"), Category("IDSkin"), DefaultValue(typeof(Font), "微软雅黑, 15px")]
        public Font ButtonFont
        {
            get { return btn_select.Font; }
            set { btn_select.Font = value; }
        }

        /// <summary>
        /// 按钮的字体颜色
        /// </summary>
        [Description("按钮字体颜色"), Browsable(false), DefaultValue(typeof(Color), "151, 176, 199")]
        public Color ButtonForeColor
        {
            get { return btn_select.ForeColor; }
            set { btn_select.ForeColor = value; }
        }

        /// <summary>
        /// 鼠标移入按钮时的颜色
        /// </summary>
        [Description("鼠标移入按钮时的颜色"), Browsable(false), DefaultValue(typeof(Color), "68, 76, 86")]
        public Color ButtonHoverColor
        {
            get { return btn_select.HoverColor; }
            set { btn_select.HoverColor = value; }
        }
        /// <summary>
        /// 鼠标按下按钮时的颜色
        /// </summary>
        [Description("鼠标按下按钮时的颜色"), Browsable(false), DefaultValue(typeof(Color), "61, 68, 77")]
        public Color ButtonPressColor
        {
            get { return btn_select.PressColor; }
            set { btn_select.PressColor = value; }
        }
        /// <summary>
        /// 与按钮控件关联的文本
        /// </summary>
        [Description("与按钮控件关联的文本"), Browsable(false), DefaultValue("")]
        public string ButtonText
        {
            get { return btn_select.Text; }
            set { btn_select.Text = value; }
        }
        /// <summary>
        /// 按钮提示文字
        /// </summary>
        [Description("按钮提示文字"), Browsable(false), DefaultValue("")]
        public string ButtonToolTip
        {
            get { return btn_select.ToolTip; }
            set { btn_select.ToolTip = value; }
        }
        /// <summary>
        ///  是否绘制显示文本
        /// </summary>
        [DefaultValue(true), Description("是否绘制按钮显示文本"), Browsable(false)]
        public bool IsDrawText
        {
            get { return btn_select.IsDrawText; }
            set { btn_select.IsDrawText = value; }
        }

        /// <summary>
        /// 按钮显示的图标
        /// </summary>
        [DefaultValue(typeof(Image)), Description("按钮显示的图标"), Browsable(false)]
        public Image ButtonImage
        {
            get { return btn_select.Image; }
            set
            {
                // Assigning an image also forces it to the button's middle centre, overriding any
                // ImageAlign set on btn_select beforehand.
                btn_select.Image = value;
                btn_select.ImageAlign = ContentAlignment.MiddleCenter;
            }
        }
        #endregion

        #region 组合框初始化
        /// <summary>
        /// 释放使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null; the base call
            // always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #endregion
    }
}
