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
        bool isInKeyBoardNum;//判断数字软键盘是否开启
        bool passwodchar;//密码样式
        bool unWaterFlag;//是否进入无水印
        bool richText;//是否是富文本
        string waterText;//输入水印
        #endregion
        #region 控件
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
        [Description("在控件上更改Text值时引发的属性事件"), Category("UCTextBox事件")]
        public event EventHandler TextExChanged
        {
            // Handlers are kept in a private delegate field. Removing one that was never added
            // leaves the list unchanged, and removing the last one sets the field back to null.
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
        /// Hover colour, which the mouse-leave handler resets to the resting colour.
        /// </summary>
        void icon_MouseEnter(object sender, MouseEventArgs e)
        {
            icon.FillColor = Color.FromArgb(151, 176, 199);
        }
        void icon_MouseLeave(object sender, EventArgs e)
        {
            icon.FillColor = Color.FromArgb(69, 78, 91);
        }
        void Icon_DuiMouseClick(object sender, DSkin.DirectUI.DuiMouseEventArgs e)
        {
            // Records the inner text box's current width and height at the moment of the click.
            curTagX = this.txtText.Width;
            curTagY = this.txtText.Height;
            // FindForm() must return a form here, so the control has to be placed on one. Focus
            // ends on the inner text box, which is the last control set.
            this.FindForm().ActiveControl = this;
            this.FindForm().ActiveControl = this.txtText;
            // The keypad is built once and reused until it is disposed, so its handlers are
            // attached only here and repeated clicks never add them twice.
            if (null == wpo || wpo.IsDisposed)
            {
                //表情数字键盘 
                UCKeyBoardNum KeyBoard = new UCKeyBoardNum();
                // The keypad takes this control's width and keeps its own height.
                KeyBoard.Size = new Size(this.Width, KeyBoard.Height);
                wpo = new FrmAnchor(this, KeyBoard, null);
                KeyBoard.NumClick += new EventHandler(KeyBoard_NumClick);
                KeyBoard.BackspaceClick += new EventHandler(KeyBoard_BackspaceClick);
                KeyBoard.EnterClick += (s, ev) => OnKeyBoardEnter(KeyBoard);
                wpo.VisibleChanged += (s, ev) => OnAnchorVisibleChanged(KeyBoard);
            }
            // Show only when hidden, so clicking again while the keypad is open does not show it a
            // second time.
            if (!wpo.Visible)
            {
                wpo.Show(this.FindForm());
            }
            // Subscribers are raised after the keypad is shown, and only when at least one handler
            // is attached.
            if (txtIconKeyBoardClick != null)
            {
                txtIconKeyBoardClick(sender, e);
            }
        }
        #endregion
    }
}
