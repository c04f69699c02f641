/*
 * A rounded search box: it hosts a DuiTextBox with a search icon inside it and passes many of the
 * inner box's properties through as its own. OnLoad relays the inner box's TextChanged and the
 * icon's MouseClick to the UCSearchTextBoxChanged and IconSearchMouseClick events, with this
 * control as sender. A right-click menu offers undo, cut, copy, paste, delete and select all.
 * Before the menu opens, each item is enabled from the selection, the clipboard, the read-only
 * state and the m_IsEditRestore flag. Mouse hover handlers swap the outer border between two fixed
 * colors and tint the icon.
 */
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SelnoVio.Common;
using DSkin.Common;
using System.Drawing.Text;

namespace SelnoVio.Base.Controls
{
    public class UCSearchTextBox : UserControlEx
    {
        /// <summary>
        /// Sets whether the undo menu item is enabled. tBox_TextChanged sets it from the text's
        /// IsEmpty check, and a menu delete sets it back to false.
        /// </summary>
        private bool m_IsEditRestore;  // 是否编辑（恢复）还原
        /// <summary>
        /// Border color while the pointer is over the text box or icon. Until the first hover, the
        /// border uses the designer's (55, 62, 71).
        /// </summary>
        private readonly Color m_BorderDefaultColor = Color.FromArgb(69, 78, 91);
        /// <summary>
        /// Border color applied when the pointer leaves the text box or icon.
        /// </summary>
        private readonly Color m_BorderFocusedColor = Color.FromArgb(151, 176, 199);

        public UCSearchTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing delegate for UCSearchTextBoxChanged. It is raised only from the TextChanged
        /// relay set up in OnLoad.
        /// </summary>
        private EventHandler m_UCSearchTextBoxChanged;
        [Category("UCSearchTextBox事件")]
        [Description("在控件上更改Text值时引发的属性事件")]
        public event EventHandler UCSearchTextBoxChanged
        {
            add
            {
                // Lock-free subscribe: combine the handler with a snapshot of the field and swap
                // it in only if the field still holds that snapshot. If another thread changed the
                // field in between, retry with the value CompareExchange returned.
                EventHandler eventHandler = this.m_UCSearchTextBoxChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.m_UCSearchTextBoxChanged, (EventHandler)Delegate.Combine(eventHandler2, value), eventHandler);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = this.m_UCSearchTextBoxChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.m_UCSearchTextBoxChanged, (EventHandler)Delegate.Remove(eventHandler2, value), eventHandler);
                }
                while (eventHandler != eventHandler2);
            }
        }


        /// <summary>
        /// SearchIcon MouseMove
        /// </summary>
        private void searchIcon_MouseMove(object sender, MouseEventArgs e)
        {
            // Lighter icon tint while the pointer moves over it; searchIcon_MouseLeave restores
            // the designer's (69, 78, 91).
            this.searchIcon.ForeColor = Color.FromArgb(144, 156, 186);
        }

        /// <summary>
        /// SearchIcon MouseLeave
        /// </summary>
        private void searchIcon_MouseLeave(object sender, EventArgs e)
        {
            this.searchIcon.ForeColor = Color.FromArgb(69, 78, 91);
        }

        private void tBox_TextChanged(object sender, EventArgs e)
        {
            // Undo is offered whenever the box holds text. A menu delete clears this flag
            // afterwards.
            this.m_IsEditRestore = !this.tBox.Text.IsEmpty();
        }

        /// <summary>
        /// 进行查询操作的图标点击事件
        /// </summary>
        private EventHandler m_IconSearchMouseClick;
        [Category("UCSearchTextBox事件")]
        [Description("搜索图标用鼠标点击时引发的属性事件")]
        public event EventHandler IconSearchMouseClick
        {
            add
            {
                // Same compare-and-swap retry loop as UCSearchTextBoxChanged, so concurrent adds
                // and removes are not lost.
                EventHandler eventHandler = this.m_IconSearchMouseClick;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.m_IconSearchMouseClick, (EventHandler)Delegate.Combine(eventHandler2, value), eventHandler);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = this.m_IconSearchMouseClick;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.m_IconSearchMouseClick, (EventHandler)Delegate.Remove(eventHandler2, value), eventHandler);
                }
                while (eventHandler != eventHandler2);
            }
        }

        private void searchIcon_MouseMove_1(object sender, MouseEventArgs e)
        {
            // Hovering the icon applies the same border color as hovering the text box, so the
            // border does not change when the pointer moves between them.
            this.DuiBackgroundRender.BorderColor = this.m_BorderDefaultColor;
        }

        private void searchIcon_MouseLeave_1(object sender, EventArgs e)
        {
            this.DuiBackgroundRender.BorderColor = this.m_BorderFocusedColor;
        }

        private void tBox_MouseEnter(object sender, EventArgs e)
        {
            this.DuiBackgroundRender.BorderColor = this.m_BorderDefaultColor;
        }

        private void tBox_MouseLeave(object sender, EventArgs e)
        {
            this.DuiBackgroundRender.BorderColor = this.m_BorderFocusedColor;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Handlers are attached here, not in the constructor. Subscribers receive this control
            // as sender and the EventArgs that OnLoad was given, not the inner event's args.
            this.tBox.TextChanged += new EventHandler((sender, args) =>
            {
                // Copy the delegate to a local first so a concurrent unsubscribe between the null
                // check and the call cannot leave a null to invoke.
                EventHandler eventHandler = this.m_UCSearchTextBoxChanged;
                if (eventHandler != null)
                {
                    eventHandler(this, e);
                }
            });
            this.searchIcon.MouseClick += new EventHandler<DuiMouseEventArgs>((sender, args) =>
            {
                EventHandler eventHandler = this.m_IconSearchMouseClick;
                if (eventHandler != null)
                {
                    eventHandler(this, e);
                }
            });
        }

        /// <summary>
        /// 焦点
        /// </summary>
        public void Focus()
        {
            // Moves focus to the inner text box; Control.Focus's result is discarded.
            this.tBox.Focus();
        }

        private void UCSearchTextBox_SizeChanged(object sender, EventArgs e)
        {
            // Fits the text box inside the control with a 12-pixel left inset and 1-pixel margins.
            // Example: at 283x40 the box becomes 270x38 at (12, 1), ending at x = 282.
            this.tBox.Size = new Size(base.Size.Width - 13, base.Size.Height - 2);
            this.tBox.Location = new Point(12, 1);
        }

        /// <summary>
        /// 水印文字
        /// </summary>
        [Description("水印文字")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public string WaterText
        {
            get
            {
                // Watermark, text, color, font, length and read-only properties keep no state of
                // their own; each reads and writes tBox directly.
                return this.tBox.WaterText;
            }
            set
            {
                this.tBox.WaterText = value;
            }
        }

        /// <summary>
        /// 水印文字字体
        /// </summary>
        [Description("水印文字字体")]
        [DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public Font WaterFont
        {
            get
            {
                return this.tBox.WaterFont;
            }
            set
            {
                this.tBox.WaterFont = value;
            }
        }

        /// <summary>
        /// 水印文字颜色
        /// </summary>
        [Description("水印文字颜色")]
        [DefaultValue(typeof(Color), "69, 78, 91")]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public Color WaterColor
        {
            get
            {
                return this.tBox.WaterColor;
            }
            set
            {
                this.tBox.WaterColor = value;
            }
        }

        /// <summary>
        /// 水印文字偏移位置
        /// </summary>
        [Description("水印文字偏移位置")]
        [DefaultValue(typeof(Point), "0, 0")]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public Point WaterTextOffset
        {
            get
            {
                return this.tBox.WaterTextOffset;
            }
            set
            {
                this.tBox.WaterTextOffset = value;
            }
        }
            
        /// <summary>
        /// 与控件关联的文本
        /// </summary>
        [Description("与控件关联的文本")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                // Overrides Text so callers read and set the inner box, not the user control's own
                // text.
                return this.tBox.Text;
            }
            set
            {
                this.tBox.Text = value;
            }
        }

        /// <summary>
        /// 此组件的前景色，用于显示文本
        /// </summary>
        [Description("此组件的前景色，用于显示文本")]
        [DefaultValue(typeof(Color), "205, 217, 229")]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Color ForeColor
        {
            get
            {
                return this.tBox.ForeColor;
            }
            set
            {
                this.tBox.ForeColor = value;
            }
        }

        /// <summary>
        /// 用于显示组件中文本的字体。
        /// </summary>
        [Description("用于显示组件中文本的字体")]
        [DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public Font TextBoxFont
        {
            get
            {
                return this.tBox.Font;
            }
            set
            {
                this.tBox.Font = value;
            }
        }

        /// <summary>
        /// 获取或设置文本框中可输入的最大字符数。
        /// </summary>
        [Description("指示是否启用为控件定义的快捷键")]
        [DefaultValue(typeof(int), "32767")]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public int MaxLength
        {
            get
            {
                return this.tBox.MaxLength;
            }
            set
            {
                this.tBox.MaxLength = value;
            }
        }

        /// <summary>
        /// 获取或设置一个值，该值控制能否更改编辑控件中的文本。
        /// </summary>
        [Description("控制能否更改编辑控件中的文本")]
        [DefaultValue(false)]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public bool ReadOnly
        {
            get
            {
                return this.tBox.ReadOnly;
            }
            set
            {
                this.tBox.ReadOnly = value;
            }
        }

        /// <summary>
        /// 查询按钮控件相对于文本框的坐标位置
        /// </summary>
        [Description("查询按钮控件相对于文本框的坐标位置")]
        [DefaultValue(typeof(Point), "235, 1")]
        [Category("UCSearchTextBox属性")]
        [Browsable(true)]
        public Point IconSearchLocation
        {
            get
            {
                // The icon is a child of tBox, so this location is in the text box's coordinates,
                // not the outer control's.
                return this.searchIcon.Location;
            }
            set
            {
                this.searchIcon.Location = value;
            }
        }

        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            // Empties the inner box the same way a caller setting Text to empty would.
            this.tBox.Text = string.Empty;
        }

        /// <summary>
        /// 右击鼠标菜单
        /// </summary>
        public override ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return this.tBox.ContextMenuStrip;
            }
            set
            {
                // Forwards to the inner box. Because InitializeComponent assigns the built menu
                // through this property, the menu is attached to tBox, where right-clicks land.
                this.tBox.ContextMenuStrip = value;
            }
        }

        #region 菜单点击事件
        private void undoMenuItem_Click(object sender, EventArgs e)
        {
            this.tBox.Undo();
        }

        private void CutMenuItem_Click(object sender, EventArgs e)
        {
            this.tBox.Cut();
        }

        private void CopyMenuItem_Click(object sender, EventArgs e)
        {
            // Puts only the selected text on the clipboard; with an empty selection the menu item
            // is disabled by the Opening handler.
            Clipboard.SetDataObject(this.tBox.SelectedText);
        }

        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            // Pastes only when the clipboard offers plain text, matching the check used to enable
            // the item.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                this.tBox.Paste();
            }
        }

        /// <summary>
        /// Deletes the selection by rebuilding Text rather than through the box's own editing, and
        /// is skipped when read-only. Example: text "abcdef" with selection start 2 and length 3
        /// becomes "abf". Any exception empties the whole box.
        /// </summary>
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tBox.SelectedText.Length > 0)
                {
                    if (!this.tBox.ReadOnly)
                    {
                        int num = this.tBox.SelectionStart;
                        this.tBox.Text = this.tBox.Text.Remove(num, this.tBox.SelectedText.Length);
                        // Clears the undo flag after a menu delete.
                        this.m_IsEditRestore = false;
                    }
                }
            }
            catch
            {
                this.tBox.Text = string.Empty;
            }
        }

        private void AllSelectMenuItem_Click(object sender, EventArgs e)
        {
            this.tBox.SelectAll();
        }
        #endregion
        #region 右键菜单事件
        /// <summary>
        /// Runs just before the menu shows. Cut, copy and delete need a selection; paste and delete
        /// also need an editable box. Select-all needs any text, and undo follows m_IsEditRestore.
        /// </summary>
        private void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // If any check throws, the exception is swallowed and items keep their previous
            // enabled state.
            try
            {
                this.undoMenuItem.Enabled = this.m_IsEditRestore;
                this.CutMenuItem.Enabled = (this.tBox.SelectedText.Length > 0);
                this.PasteMenuItem.Enabled = (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text) && !this.tBox.ReadOnly);
                this.DeleteMenuItem.Enabled = (this.tBox.SelectedText.Length > 0 && !this.tBox.ReadOnly);
                this.CopyMenuItem.Enabled = (this.tBox.SelectedText.Length > 0);
                this.AllSelectMenuItem.Enabled = (this.tBox.Text.Length > 0);
            }
            catch
            {

            }
        }
        #endregion

        #region 组件生成的代码
        /// <summary>
        /// Disposes the components container only on an explicit dispose and only if it was
        /// created, then lets the base dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and menu under suspended layout and adds the icon to tBox's
        /// own controls. It then registers tBox in DUIControls and assigns the menu through the
        /// overridden ContextMenuStrip property.
        /// </summary>
        private void InitializeComponent()
        {
            this.tBox = new DSkin.DirectUI.DuiTextBox();
            this.searchIcon = new DSkin.DirectUI.DuiIcon();
            this.contextMenuStrip = new SelnoVio.Base.Controls.ContextMenuStripEx();
            this.undoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AllSelectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tBox
            // 
            this.tBox.AutoSize = false;
            this.tBox.BackColor = System.Drawing.Color.Transparent;
            this.tBox.BackgroundRender.BorderColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.tBox.BackgroundRender.Radius = 36;
            this.tBox.CaretColor = System.Drawing.Color.Gainsboro;
            this.tBox.Controls.Add(this.tBox.InnerScrollBar);
            this.tBox.Controls.Add(this.searchIcon);
            this.tBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tBox.DesignModeCanMove = false;
            this.tBox.DesignModeCanResize = false;
            this.tBox.FocusedBorderColor = System.Drawing.Color.Empty;
            this.tBox.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tBox.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.tBox.Location = new System.Drawing.Point(12, 1);
            this.tBox.Name = "tBox";
            this.tBox.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            this.tBox.ShowScrollBar = false;
            this.tBox.Size = new System.Drawing.Size(258, 38);
            this.tBox.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.tBox.WaterColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.tBox.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tBox.WaterText = "";
            this.tBox.WaterTextOffset = new System.Drawing.Point(0, 9);
            this.tBox.WaterTextTextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // searchIcon
            // 
            this.searchIcon.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.searchIcon.BackgroundRender.BorderWidth = 0;
            this.searchIcon.BackgroundRender.Radius = 29;
            this.searchIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.searchIcon.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.searchIcon.GraphicsUnit = System.Drawing.GraphicsUnit.Pixel;
            this.searchIcon.Icon = DSkin.Common.FontAwesomeChars.FontAwesome_f002;
            this.searchIcon.IconSize = 18F;
            this.searchIcon.Location = new System.Drawing.Point(234, 2);
            this.searchIcon.Name = "searchIcon";
            this.searchIcon.Size = new System.Drawing.Size(24, 36);
            this.searchIcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.searchIcon.TextInnerPadding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.searchIcon.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Arrow = System.Drawing.Color.FromArgb(209, 209, 215);
            this.contextMenuStrip.Back = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuStrip.BackColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuStrip.BackRadius = 10;
            this.contextMenuStrip.Base = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuStrip.CheckedImage = null;
            this.contextMenuStrip.DropDownImageSeparator = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuStrip.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuStrip.Fore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.contextMenuStrip.HoverFore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.ItemAnamorphosis = false;
            this.contextMenuStrip.ItemBorder = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuStrip.ItemBorderShow = false;
            this.contextMenuStrip.ItemHover = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuStrip.ItemPressed = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuStrip.ItemRadius = 4;
            this.contextMenuStrip.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoMenuItem,
            this.CutMenuItem,
            this.CopyMenuItem,
            this.PasteMenuItem,
            this.DeleteMenuItem,
            this.AllSelectMenuItem});
            this.contextMenuStrip.ItemSplitter = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.contextMenuStrip.Size = new System.Drawing.Size(130, 268);
            this.contextMenuStrip.SkinAllColor = true;
            this.contextMenuStrip.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.contextMenuStrip.TitleAnamorphosis = false;
            this.contextMenuStrip.TitleColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuStrip.TitleRadius = 10;
            this.contextMenuStrip.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);
            // 
            // undoMenuItem
            // 
            this.undoMenuItem.Name = "undoMenuItem";
            this.undoMenuItem.Size = new System.Drawing.Size(129, 44);
            this.undoMenuItem.Text = "撤销";
            this.undoMenuItem.Click += new System.EventHandler(this.undoMenuItem_Click);
            // 
            // CutMenuItem
            // 
            this.CutMenuItem.Name = "CutMenuItem";
            this.CutMenuItem.Size = new System.Drawing.Size(129, 44);
            this.CutMenuItem.Text = "剪切";
            this.CutMenuItem.Click += new System.EventHandler(this.CutMenuItem_Click);
            // 
            // CopyMenuItem
            // 
            this.CopyMenuItem.Name = "CopyMenuItem";
            this.CopyMenuItem.Size = new System.Drawing.Size(129, 44);
            this.CopyMenuItem.Text = "复制";
            this.CopyMenuItem.Click += new System.EventHandler(this.CopyMenuItem_Click);
            // 
            // PasteMenuItem
            // 
            this.PasteMenuItem.Name = "PasteMenuItem";
            this.PasteMenuItem.Size = new System.Drawing.Size(129, 44);
            this.PasteMenuItem.Text = "粘贴";
            this.PasteMenuItem.Click += new System.EventHandler(this.PasteMenuItem_Click);
            // 
            // DeleteMenuItem
            // 
            this.DeleteMenuItem.Name = "DeleteMenuItem";
            this.DeleteMenuItem.Size = new System.Drawing.Size(129, 44);
            this.DeleteMenuItem.Text = "删除";
            this.DeleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
            // 
            // AllSelectMenuItem
            // 
            this.AllSelectMenuItem.Name = "AllSelectMenuItem";
            this.AllSelectMenuItem.Size = new System.Drawing.Size(129, 44);
            this.AllSelectMenuItem.Text = "全选";
            this.AllSelectMenuItem.Click += new System.EventHandler(this.AllSelectMenuItem_Click);
            // 
            // UCSearchTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.DuiBackgroundRender.Radius = 36;
            this.DuiBackgroundRender.RenderBorders = true;
            this.DUIControls.Add(this.tBox);
            this.Name = "UCSearchTextBox";
            this.Size = new System.Drawing.Size(283, 40);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 声明
        /// <summary>
        /// Designer-created children: the inner text box, its embedded icon, the context menu and
        /// its six items.
        /// </summary>
        private DuiTextBox tBox;
        private DuiIcon searchIcon;
        private ContextMenuStripEx contextMenuStrip;
        private ToolStripMenuItem undoMenuItem;
        private ToolStripMenuItem CutMenuItem;
        private ToolStripMenuItem CopyMenuItem;
        private ToolStripMenuItem PasteMenuItem;
        private ToolStripMenuItem DeleteMenuItem;
        private ToolStripMenuItem AllSelectMenuItem;
        private IContainer components;
        #endregion
    }
}
