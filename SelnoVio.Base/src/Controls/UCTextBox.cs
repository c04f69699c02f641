/*
 * Provides a skinned text box control. A DSkin panel fills the control and hosts a DSkin text box,
 * which carries a hidden right-docked icon and a hidden label; the panel and the text box share
 * one context menu of edit commands. Public events keep their handlers in private delegate fields
 * through custom add and remove accessors. Clicking the icon focuses the text box and shows a
 * numeric keypad in an anchored popup, which is built once and reused until disposed. Keypad keys
 * write straight into the text box, Enter replaces the text with the keypad's evaluation of it,
 * and isInKeyBoardNum follows the popup's visibility.
 */
using SelnoVio.Base.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    [DefaultEvent("TextExChanged")]
    public partial class UCTextBox : UserControlEx
    {
        #region 私有字段
        Color inputFocusedBorderColor = Color.FromArgb(59, 193, 181);
        Color inputFocusedInsideColor = Color.FromArgb(59, 193, 181);
        Color inCloudDarkText = Color.FromArgb(59, 193, 181);
        /// <summary>
        /// 输入时的标签
        /// </summary>
        LabelEx lbl;
        /// <summary>
        /// 提示帮助
        /// </summary>
        readonly DSkin.Controls.DSkinToolTip tip = new DSkin.Controls.DSkinToolTip();
        /// <summary>
        /// 输入弹出框架
        /// </summary>
        FrmAnchor wpo;
        /// <summary>
        /// 当前button的X坐标
        /// </summary>
        int curTagX;
        /// <summary>
        /// 当前button的Y坐标
        /// </summary>
        int curTagY;
        EventHandler txtTextExChanged;//文本改变时的委托
        EventHandler txtTextExMouseHover;//鼠标在文本区停留时的委托
        EventHandler txtTextExMouseDown;//鼠标按下事件
        EventHandler txtIconKeyBoardClick;//数字按钮的委托
        KeyEventHandler txtTextExKeyDown;//键盘按下时的委托
        KeyEventHandler txtTextExKeyUp;//键盘释放时的委托
        /// <summary>
        /// Set only by OnAnchorVisibleChanged, so it is true just while the keypad popup exists and
        /// is shown.
        /// </summary>
        bool isInKeyBoardNum;//判断数字软键盘是否开启
        bool passwodchar;//密码样式
        bool unWaterFlag;//是否进入无水印
        bool richText;//是否是富文本
        string waterText;//输入水印
        Color hoverBorderColor = Color.FromArgb(79, 146, 230);//鼠标移入时边框的颜色
        Color leaveBorderColor = Color.FromArgb(55, 62, 71);//鼠标移出时边框的颜色
        bool emailFormat;//是否开启邮箱格式验证
        bool isEmailFormat;//文本是否符合邮箱格式
        bool digitalMoney;//是否开启数字/金额验证
        bool disableChinese;//是否禁止输入中文
        string textExToolTip = string.Empty;//鼠标悬浮文本
        #endregion
        #region 构造
        /// <summary>
        /// 文本框
        /// </summary>
        public UCTextBox()
        {
            InitializeComponent();
        }
        #endregion
        #region 外观
        /// <summary>
        /// 以系统密码字符显示
        /// </summary>
        [Category("UCTextBox属性")]
        public bool UsePassword { get { return UseSystemPasswordChar; } set { UseSystemPasswordChar = value; } }

        [Category("UCTextBox属性")]
        public bool BorderVisible { get; set; }

        [Category("UCTextBox属性")]
        public string Caption { get; set; }

        /// <summary>
        /// Get-only and created with the control, so callers change the corners it holds instead of
        /// replacing the object.
        /// </summary>
        [Category("UCTextBox属性")]
        public DSkin.DirectUI.Corners Corner { get; } = new DSkin.DirectUI.Corners();

        [Category("UCTextBox属性")]
        public Image PicImage { get; set; }

        [Category("UCTextBox属性")]
        public bool ShowEye { get; set; }

        [Category("UCTextBox属性")]
        public bool EnterToTab { get; set; }

        [Category("UCTextBox属性")]
        public bool OnlyNumber { get; set; }

        [Category("UCTextBox属性")]
        public bool Clearable { get; set; }
        #endregion
        #region 控件
        /// <summary>
        /// Holds cmsMenu and tip, which InitializeComponent adds to it.
        /// </summary>
        IContainer components;
        DSkin.Controls.DSkinPanel pnlMain;
        DSkin.Controls.DSkinTextBox txtText;
        ContextMenuStripEx cmsMenu;
        ToolStripMenuItem tsmiUndo;
        ToolStripMenuItem tsmiCut;
        ToolStripMenuItem tsmiCopy;
        ToolStripMenuItem tsmiPaste;
        ToolStripMenuItem tsmiDelete;
        ToolStripMenuItem tsmiSelectAll;
        ToolStripMenuItem tsmiClear;
        DSkin.DirectUI.DuiLabel duiLabel;
        DSkin.DirectUI.DuiIcon icon;
        #endregion
        #region 公共事件
        /// <summary>
        /// Each custom accessor combines into or removes from a private field; removing the last
        /// handler leaves the field null, which is why the raising code checks for null before
        /// invoking.
        /// </summary>
        [Description("在控件上更改Text值时引发的属性事件"), Category("UCTextBox事件")]
        public event EventHandler TextExChanged
        {
            add { txtTextExChanged = (EventHandler)Delegate.Combine(txtTextExChanged, value); }
            remove { txtTextExChanged = (EventHandler)Delegate.Remove(txtTextExChanged, value); }
        }
        [Category("UCTextBox事件"), Description("当鼠标在控件内静止状态达一段时间时发生的事件")]
        public event EventHandler TextExMouseHover
        {
            add { txtTextExMouseHover = (EventHandler)Delegate.Combine(txtTextExMouseHover, value); }
            remove { txtTextExMouseHover = (EventHandler)Delegate.Remove(txtTextExMouseHover, value); }
        }
        [Category("UCTextBox事件"), Description("当鼠标指针位于控件上并按下鼠标键时发生")]
        public event EventHandler TextExMouseDown
        {
            add { txtTextExMouseDown = (EventHandler)Delegate.Combine(txtTextExMouseDown, value); }
            remove { txtTextExMouseDown = (EventHandler)Delegate.Remove(txtTextExMouseDown, value); }
        }
        [Category("UCTextBox事件"), Description("数字软键盘点击事件")]
        public event EventHandler IconKeyBoardClick
        {
            add { txtIconKeyBoardClick = (EventHandler)Delegate.Combine(txtIconKeyBoardClick, value); }
            remove { txtIconKeyBoardClick = (EventHandler)Delegate.Remove(txtIconKeyBoardClick, value); }
        }
        [Category("UCTextBox事件"), Description("在控件有焦点的情况下按下键时发生")]
        public event KeyEventHandler TextExKeyDown
        {
            add { txtTextExKeyDown = (KeyEventHandler)Delegate.Combine(txtTextExKeyDown, value); }
            remove { txtTextExKeyDown = (KeyEventHandler)Delegate.Remove(txtTextExKeyDown, value); }
        }
        [Category("UCTextBox事件"), Description("在控件有焦点的情况下释放键时发生")]
        public event KeyEventHandler TextExKeyUp
        {
            add { txtTextExKeyUp = (KeyEventHandler)Delegate.Combine(txtTextExKeyUp, value); }
            remove { txtTextExKeyUp = (KeyEventHandler)Delegate.Remove(txtTextExKeyUp, value); }
        }
        #endregion
        #region 私有事件
        /// <summary>
        /// Lightens the icon while the pointer is over it.
        /// </summary>
        void icon_MouseEnter(object sender, MouseEventArgs e)
        {
            icon.FillColor = Color.FromArgb(151, 176, 199);
        }
        void icon_MouseLeave(object sender, EventArgs e)
        {
            // Restores the same fill colour the icon gets in InitializeComponent.
            icon.FillColor = Color.FromArgb(69, 78, 91);
        }
        void Icon_DuiMouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Records the inner text box's current width and height, not a button position.
            curTagX = this.txtText.Width;
            curTagY = this.txtText.Height;
            // Focus moves to this control and then to its inner text box, so txtText is the form's
            // active control when the keypad opens; the control must be on a form here.
            this.FindForm().ActiveControl = this;
            this.FindForm().ActiveControl = this.txtText;
            // The popup and its handlers are created only when none exists or the old one is
            // disposed, so repeated clicks neither build a second keypad nor attach the handlers
            // twice.
            if (null == wpo || wpo.IsDisposed)
            {
                //表情数字键盘 
                UCKeyBoardNum KeyBoard = new UCKeyBoardNum();
                // The keypad is as wide as this control and keeps its own height.
                KeyBoard.Size = new Size(this.Width, KeyBoard.Height);
                wpo = new FrmAnchor(this, KeyBoard, null);
                KeyBoard.NumberClick += new EventHandler(KeyBoard_NumClick);
                KeyBoard.BackspaceClick += new EventHandler(KeyBoard_BackspaceClick);
                // The lambdas capture this keypad instance, so Enter evaluates with the keypad
                // that raised it.
                KeyBoard.EnterClick += (s, ev) => OnKeyBoardEnter(KeyBoard);
                wpo.VisibleChanged += (s, ev) => OnAnchorVisibleChanged(KeyBoard);
            }
            // A click while the popup is already visible only refocuses the text box and raises
            // the event.
            if (!wpo.Visible)
            {
                wpo.Show(this.FindForm());
            }
            if (txtIconKeyBoardClick != null)
            {
                // Subscribers get the icon as sender and the DUI mouse arguments, not this
                // control.
                txtIconKeyBoardClick(sender, e);
            }
        }
        /// <summary>
        /// 数字软键盘数字点击，把按键的字符写入文本框
        /// </summary>
        void KeyBoard_NumClick(object sender, EventArgs e)
        {
            // The key's Tag is the character it types. The keypad window has the focus, so the
            // keypad's own SendKeys does not reach the text box and the character is put in here.
            string key = Convert.ToString(((Control)sender).Tag);
            // Convert.ToString turns a null Tag into an empty string, so keys without a Tag and a
            // read-only box are ignored.
            if (!this.txtText.ReadOnly && !string.IsNullOrEmpty(key))
            {
                // Replaces the selection or inserts at the caret: "12" with the caret at the end
                // plus key "3" gives "123".
                this.txtText.SelectedText = key;
            }
        }
        /// <summary>
        /// 数字软键盘回退点击，删除最后一个字符
        /// </summary>
        void KeyBoard_BackspaceClick(object sender, EventArgs e)
        {
            // Removes the last character whatever the caret position; an empty or read-only box is
            // left alone.
            if (!this.txtText.ReadOnly && this.txtText.TextLength > 0)
            {
                // For example "123" becomes "12".
                this.txtText.Text = this.txtText.Text.Substring(0, this.txtText.TextLength - 1);
                // Setting Text moves the caret, so it is put back after the last character.
                this.txtText.Select(this.txtText.TextLength, 0);
            }
        }
        /// <summary>
        /// 数字软键盘回车点击，计算文本框中的算式，如"12+3"得"15"
        /// </summary>
        void OnKeyBoardEnter(UCKeyBoardNum keyBoard)
        {
            // Nothing is evaluated for a read-only or empty box.
            if (this.txtText.ReadOnly || this.txtText.TextLength == 0)
            {
                return;
            }
            try
            {
                this.txtText.Text = keyBoard.Evaluate(this.txtText.Text);
                // Puts the caret after the result so further keypad input appends to it.
                this.txtText.Select(this.txtText.TextLength, 0);
            }
            catch (Exception)
            {
                // A text that is no complete expression, such as "12+", is left as it is.
            }
        }
        /// <summary>
        /// 数字软键盘弹出框显示或隐藏时，记录软键盘是否开启
        /// </summary>
        void OnAnchorVisibleChanged(UCKeyBoardNum keyBoard)
        {
            // Reads the popup's own visibility rather than anything on the keypad passed in.
            isInKeyBoardNum = wpo != null && wpo.Visible;
        }
        /// <summary>
        /// 键盘释放时引发TextExKeyUp，sender为本控件
        /// </summary>
        void txtText_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtTextExKeyUp != null)
            {
                // Without subscribers nothing is raised.
                txtTextExKeyUp(this, e);
            }
        }
        #endregion
        #region 组件生成的代码
        /// <summary>
        /// Builds the control: pnlMain fills it, txtText sits inside at (7, 9) and stretches left
        /// and right, and the icon and label are docked right inside the text box and start hidden.
        /// Mouse enter, leave and down are wired on both the panel and the text box, so they fire
        /// over the whole area. Layout stays suspended until every child is set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlMain = new DSkin.Controls.DSkinPanel();
            this.txtText = new DSkin.Controls.DSkinTextBox();
            this.cmsMenu = new ContextMenuStripEx();
            this.tsmiUndo = new ToolStripMenuItem();
            this.tsmiCut = new ToolStripMenuItem();
            this.tsmiCopy = new ToolStripMenuItem();
            this.tsmiPaste = new ToolStripMenuItem();
            this.tsmiDelete = new ToolStripMenuItem();
            this.tsmiSelectAll = new ToolStripMenuItem();
            this.tsmiClear = new ToolStripMenuItem();
            this.duiLabel = new DSkin.DirectUI.DuiLabel();
            this.icon = new DSkin.DirectUI.DuiIcon();
            this.components.Add(this.cmsMenu);
            this.components.Add(this.tip);
            this.cmsMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Size = new Size(228, 40);
            this.pnlMain.BackColor = Color.FromArgb(37, 40, 46);
            this.pnlMain.Borders.AllColor = Color.FromArgb(55, 62, 71);
            this.pnlMain.ContextMenuStrip = this.cmsMenu;
            this.pnlMain.Controls.Add(this.txtText);
            this.pnlMain.Cursor = Cursors.IBeam;
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Margin = new Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.TabIndex = 0;
            this.pnlMain.MouseDown += new MouseEventHandler(this.onMouseDown);
            this.pnlMain.MouseEnter += new EventHandler(this.onMouseEnter);
            this.pnlMain.MouseLeave += new EventHandler(this.onMouseLeave);
            // 
            // txtText
            // 
            this.txtText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtText.BackColor = Color.FromArgb(37, 40, 46);
            this.txtText.BitmapCache = false;
            this.txtText.BorderStyle = BorderStyle.None;
            this.txtText.ContextMenuStrip = this.cmsMenu;
            this.txtText.DUIControls.Add(this.icon);
            this.txtText.DUIControls.Add(this.duiLabel);
            this.txtText.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtText.ForeColor = Color.FromArgb(205, 217, 229);
            this.txtText.Location = new Point(7, 9);
            this.txtText.Margin = new Padding(0);
            this.txtText.Name = "txtText";
            this.txtText.Size = new Size(214, 22);
            this.txtText.TabIndex = 0;
            this.txtText.WaterColor = Color.FromArgb(69, 78, 91);
            this.txtText.WaterFont = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtText.WaterText = "";
            this.txtText.WaterTextOffset = new Point(0, 0);
            this.txtText.TextChanged += new EventHandler(this.onTextChanged);
            this.txtText.Leave += new EventHandler(this.onLeaveEventHandler);
            this.txtText.KeyDown += new KeyEventHandler(this.onKeyDown);
            this.txtText.KeyPress += new KeyPressEventHandler(this.onKeyPress);
            this.txtText.KeyUp += new KeyEventHandler(this.txtText_KeyUp);
            this.txtText.MouseDown += new MouseEventHandler(this.onMouseDown);
            this.txtText.MouseEnter += new EventHandler(this.onMouseEnter);
            this.txtText.MouseLeave += new EventHandler(this.onMouseLeave);
            // 
            // icon
            // 
            this.icon.Cursor = Cursors.Hand;
            this.icon.Dock = DockStyle.Right;
            this.icon.FillColor = Color.FromArgb(69, 78, 91);
            this.icon.GraphicsUnit = GraphicsUnit.Pixel;
            this.icon.IconSize = 18F;
            this.icon.Name = "icon";
            this.icon.Size = new Size(24, 22);
            this.icon.Visible = false;
            this.icon.MouseClick += new EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.Icon_DuiMouseClick);
            this.icon.MouseEnter += new EventHandler<MouseEventArgs>(this.icon_MouseEnter);
            this.icon.MouseLeave += new EventHandler(this.icon_MouseLeave);
            // 
            // duiLabel
            // 
            this.duiLabel.Cursor = Cursors.IBeam;
            this.duiLabel.Dock = DockStyle.Right;
            this.duiLabel.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.duiLabel.ForeColor = Color.FromArgb(69, 78, 91);
            this.duiLabel.Name = "duiLabel";
            this.duiLabel.Size = new Size(60, 22);
            this.duiLabel.Text = "0/32767";
            this.duiLabel.TextAlign = ContentAlignment.MiddleRight;
            this.duiLabel.Visible = false;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new ToolStripItem[] { this.tsmiUndo, this.tsmiCut, this.tsmiCopy, this.tsmiPaste, this.tsmiDelete, this.tsmiSelectAll, this.tsmiClear });
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Opening += new CancelEventHandler(this.cmsTextBox_Opening);
            // 
            // tsmiUndo
            // 
            this.tsmiUndo.Name = "tsmiUndo";
            this.tsmiUndo.Text = "撤销";
            this.tsmiUndo.Click += new EventHandler(this.miUndo_Click);
            // 
            // tsmiCut
            // 
            this.tsmiCut.Name = "tsmiCut";
            this.tsmiCut.Text = "剪切";
            this.tsmiCut.Click += new EventHandler(this.miCut_Click);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Text = "复制";
            this.tsmiCopy.Click += new EventHandler(this.miCopy_Click);
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.Text = "粘贴";
            this.tsmiPaste.Click += new EventHandler(this.miPaste_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.Text = "删除";
            this.tsmiDelete.Click += new EventHandler(this.miDelete_Click);
            // 
            // tsmiSelectAll
            // 
            this.tsmiSelectAll.Name = "tsmiSelectAll";
            this.tsmiSelectAll.Text = "全选";
            this.tsmiSelectAll.Click += new EventHandler(this.miSelectAll_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.Text = "清空";
            this.tsmiClear.Click += new EventHandler(this.miClear_Click);
            // 
            // UCTextBox
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(37, 40, 46);
            this.Controls.Add(this.pnlMain);
            this.Name = "UCTextBox";
            this.Size = new Size(228, 40);
            this.cmsMenu.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
