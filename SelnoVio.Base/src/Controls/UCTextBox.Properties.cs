using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Common;
using SelnoVio.Common.Extension;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 文本框
    /// </summary>
    public partial class UCTextBox : UserControlEx
    {
        #region 释放

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is released only on explicit disposal, not during finalization. The
                // null check covers the case where it was never assigned.
                if (components != null)
                    components.Dispose();
            }
            // The base class is disposed on both paths, after this control's own field has been
            // released.
            base.Dispose(disposing);
        }

        #endregion

        #region 公共属性

        /// <summary>
        /// 水印文字
        /// </summary>
        [Category("UCTextBox属性"), Description("水印文字"), Browsable(true)]
        public string WaterText { get { return this.txtText.WaterText; } set { this.txtText.WaterText = value; } }

        /// <summary>
        /// 水印文字偏移位置
        /// </summary>
        [Category("UCTextBox属性"), Description("水印文字偏移位置"), Browsable(true)]
        [DefaultValue(typeof(Point), "0, 0")]
        public Point WaterTextOffset { get { return this.txtText.WaterTextOffset; } set { this.txtText.WaterTextOffset = value; } }

        /// <summary>
        /// 密码
        /// </summary>
        [Category("UCTextBox属性"), Description("指示编辑控件中的文本是否以默认的密码字符显示"), Browsable(true), DefaultValue(false)]
        public bool UseSystemPasswordChar { get { return this.txtText.UseSystemPasswordChar; } set { this.txtText.UseSystemPasswordChar = value; } }

        /// <summary>
        /// 密码
        /// </summary>
        [Category("UCTextBox属性"), Description("指示将为单行编辑控件的密码输入显示的字符"), Browsable(true), DefaultValue(typeof(char), "")]
        public char PasswordChar { get { return this.txtText.PasswordChar; } set { this.txtText.PasswordChar = value; } }

        /// <summary>
        /// 快捷键注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void miUndo_Click(object sender, EventArgs e)
        {
            this.txtText.Undo();
            // Clearing the undo buffer right after Undo means a second Undo cannot swap the text
            // back to the state just undone. CanUndo then turns false, so the Undo menu item stays
            // disabled until the next edit.
            this.txtText.ClearUndo();
        }

        /// <summary>
        /// 快捷键注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void miCut_Click(object sender, EventArgs e)
        {
            this.txtText.Cut();
        }

        /// <summary>
        /// 快捷键注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void miCopy_Click(object sender, EventArgs e)
        {
            // Copy does nothing while the system password character is on, so masked input never
            // reaches the clipboard through this menu.
            if (this.txtText.UseSystemPasswordChar)
            {
                return;
            }
            // Clipboard.SetText throws on a null or empty string, so an empty selection leaves the
            // clipboard unchanged.
            if (!string.IsNullOrEmpty(this.txtText.SelectedText))
            {
                Clipboard.SetText(this.txtText.SelectedText);
            }
        }

        /// <summary>
        /// 快捷键注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void miPaste_Click(object sender, EventArgs e)
        {
            // Paste runs only when the clipboard offers plain text; any other clipboard content is
            // ignored, and so is an empty clipboard, for which GetDataObject gives null.
            if (Clipboard.GetDataObject()?.GetDataPresent(DataFormats.Text) == true)
            {
                this.txtText.Paste();
            }
        }

        /// <summary>
        /// 快捷键注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void miDelete_Click(object sender, EventArgs e)
        {
            // Deleting requires a non-empty selection and a writable box, which matches the enable
            // rule set when the menu opens.
            if (this.txtText.SelectedText.Length > 0 && !this.txtText.ReadOnly)
            {
                // Replacing the selection with an empty string removes only the selected
                // characters and leaves the caret where the selection was.
                this.txtText.SelectedText = string.Empty;
            }
        }

        /// <summary>
        /// 快捷键注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void miSelectAll_Click(object sender, EventArgs e)
        {
            this.txtText.SelectAll();
        }

        /// <summary>
        /// 快捷键注册事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void miClear_Click(object sender, EventArgs e)
        {
            // Like Delete, clearing through the menu needs a writable box.
            if (!this.txtText.ReadOnly)
            {
                this.txtText.Clear();
            }
        }

        /// <summary>
        /// 快捷键菜单弹出触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmsTextBox_Opening(object sender, CancelEventArgs e)
        {
            // Enabled states are recomputed on every opening, because selection, clipboard
            // contents and ReadOnly can all change between openings.
            tsmiUndo.Enabled = this.txtText.CanUndo;
            // This item and the next need a non-empty selection and an editable box.
            tsmiCut.Enabled = this.txtText.SelectedText.Length > 0 && !this.txtText.ReadOnly;
            tsmiDelete.Enabled = this.txtText.SelectedText.Length > 0 && !this.txtText.ReadOnly;
            // The clipboard is queried on every opening. This item needs text on the clipboard and
            // an editable box.
            tsmiPaste.Enabled = Clipboard.GetDataObject()?.GetDataPresent(DataFormats.Text) == true && !this.txtText.ReadOnly;
            // This item needs only a selection, so it stays available in a read-only box.
            tsmiCopy.Enabled = this.txtText.SelectedText.Length > 0;
            // This item is enabled whenever the box holds any text, whether or not anything is
            // selected.
            tsmiSelectAll.Enabled = this.txtText.Text.Length > 0;
            tsmiClear.Enabled = this.txtText.Text.Length > 0 && !this.txtText.ReadOnly;
        }

        #endregion

        #region 快捷键属性

        /// <summary>
        /// 是否启用为控件定义的快捷键
        /// </summary>
        [Category("UCTextBox属性"), Description("指示是否启用为控件定义的快捷键"), Browsable(true), DefaultValue(true)]
        public bool ShortcutsEnabled
        {
            get { return this.txtText.ShortcutsEnabled; }
            set {
                // The inner box's own shortcut flag is set first. The menu change below follows
                // the same value.
                this.txtText.ShortcutsEnabled = value;
                // When shortcuts are disabled, null is passed instead of cmsMenu. Both
                // txtText and pnlMain are given the same menu value, so they always agree on
                // whether it is attached.
                var customerMenu = value ? this.cmsMenu : null;
                this.txtText.SetOrAddContextMenu(customerMenu);
                this.pnlMain.SetOrAddContextMenu(customerMenu);
            }
        }

        /// <summary>
        /// 最大字符长度
        /// </summary>
        [Category("UCTextBox属性"), Description("指示是否启用为控件定义的快捷键"), Browsable(true), DefaultValue(typeof(int), "32767")]
        public int MaxLength { get { return this.txtText.MaxLength; } set { this.txtText.MaxLength = value; } }

        /// <summary>
        /// 是否只读
        /// </summary>
        [Category("UCTextBox属性"), Description("控制能否更改编辑控件中的文本"), Browsable(true), DefaultValue(false)]
        public bool ReadOnly { get { return this.txtText.ReadOnly; } set { this.txtText.ReadOnly = value; } }

        /// <summary>
        /// 清除文本
        /// </summary>
        [Category("UCTextBox属性"), Description("从文本框中清除所有文本")]
        public void Clear() { this.txtText.Clear(); }

        #endregion

        #region 验证属性

        /// <summary>
        /// 是否开启邮箱类型文本验证
        /// </summary>
        [Category("UCTextBox属性"), Description("确定是否开启控件文本只能为邮箱格式"), Browsable(true), DefaultValue(false)]
        public bool EmailFormat { get { return emailFormat; } set { emailFormat = value; } }

        /// <summary>
        /// 文本内容是否符合邮箱类型格式
        /// </summary>
        [Browsable(false), DefaultValue(false)]
        public bool IsEmailFormat { get { return isEmailFormat; } set { isEmailFormat = value; } }

        /// <summary>
        /// 是否开启数字/金额类型文本验证
        /// </summary>
        [Category("UCTextBox属性"), Description("正则表达式验证是否符合数字/货币金额（支持负数、千分位分隔符）"), Browsable(true), DefaultValue(false)]
        public bool DigitalMoney { get { return digitalMoney; } set { digitalMoney = value; } }

        /// <summary>
        /// 是否开启禁止输入纯中文
        /// </summary>
        [Category("UCTextBox属性"), Description("确定是否禁止输入纯中文/汉字"), Browsable(true), DefaultValue(false)]
        public bool DisableChinese { get { return disableChinese; } set { disableChinese = value; } }

        /// <summary>
        /// 鼠标悬浮文本
        /// </summary>
        [Category("UCTextBox属性"), Description("鼠标悬浮文本"), Browsable(true), DefaultValue("")]
        public string TextExToolTip { get { return textExToolTip; } set { textExToolTip = value; } }

        #endregion

        #region 外观属性

        /// <summary>
        /// DirectUI控件集合
        /// </summary>
        [Category("DSkin"), Description("DirectUI控件集合"), Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DuiControlCollection DUIControls { get { return this.txtText.DUIControls; } }

        /// <summary>
        /// 计字器文本
        /// </summary>
        [Category("UCTextBox属性"), Description("计字器文本"), Browsable(true), DefaultValue("0/32767")]
        public string CounterText { get { return this.duiLabel.Text; } set { this.duiLabel.Text = value; } }

        /// <summary>
        /// 计字器是否可见
        /// </summary>
        [Category("UCTextBox属性"), Description("确定计字器是否可见的还是隐藏的"), Browsable(true), DefaultValue(false)]
        public bool CounterVisible { get { return this.duiLabel.Visible; } set { this.duiLabel.Visible = value; } }

        /// <summary>
        /// 软键盘是否可见
        /// </summary>
        [Category("UCTextBox属性"), Description("确定软键盘是否可见的还是隐藏的"), Browsable(true), DefaultValue(false)]
        public bool KeyBoardVisible { get { return this.icon.Visible; } set { this.icon.Visible = value; } }

        /// <summary>
        /// 文本对齐方式
        /// </summary>
        [Category("UCTextBox属性"), Description("指示应该如何对齐编辑控件的文本"), Browsable(true), DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment TextAlign { get { return this.txtText.TextAlign; } set { this.txtText.TextAlign = value; } }

        /// <summary>
        /// 选定文本起始点
        /// </summary>
        [Category("UCTextBox属性"), Description("获取或设置文本框中选定的文本起始点"), Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionStart { get { return this.txtText.SelectionStart; } set { this.txtText.SelectionStart = value; } }

        #endregion

        #region 自动完成属性

        /// <summary>
        /// 自动完成方式
        /// </summary>
        [Description("获取或设置一个选项，该选项控制自动完成应用于 TextBox 的方式"), Browsable(true), DefaultValue(AutoCompleteMode.None)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public AutoCompleteMode AutoCompleteMode { get { return this.txtText.AutoCompleteMode; } set { this.txtText.AutoCompleteMode = value; } }

        /// <summary>
        /// 自动完成的源
        /// </summary>
        [Description("获取或设置一个值，该值指定用于自动完成的完整字符串的源"), Browsable(true), DefaultValue(AutoCompleteSource.None)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public AutoCompleteSource AutoCompleteSource { get { return this.txtText.AutoCompleteSource; } set { this.txtText.AutoCompleteSource = value; } }

        /// <summary>
        /// 自定义自动完成的字符串集合
        /// </summary>
        [Browsable(true), Localizable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AutoCompleteStringCollection AutoCompleteCustomSource { get { return this.txtText.AutoCompleteCustomSource; } set { this.txtText.AutoCompleteCustomSource = value; } }

        #endregion
    }
}
