/*
 * A multiline text input built from nested controls: a bordered panel fills the user control and
 * holds a skinned text box, and a counter label is anchored to the text box's bottom-right corner.
 * Mouse enter, mouse leave and left-button presses on either the panel or the text box recolor the
 * panel border. Each text change rewrites the counter as counted length over MaxLength. Most
 * public properties forward straight to the inner text box, so their values live there and not in
 * this class. One right-click menu serves both panel and text box; its items are enabled from the
 * text box state each time it opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Common;

namespace SelnoVio.Base.Controls
{
    public class UCRichTextBox: UserControlEx
    {
        /// <summary>
        /// Border colors applied by the mouse handlers. The property setters only store them, so a
        /// new value shows on the border at the next matching mouse event, not at once.
        /// </summary>
        private Color _focusedBorderColor = Color.DodgerBlue;
        private Color _hoverBorderColor = Color.FromArgb(79, 146, 230);
        private Color _leaveBorderColor = Color.FromArgb(55, 62, 71);

        public UCRichTextBox()
        {
            InitializeComponent();

            // The same three handlers go on both the panel and the text box, so the border reacts
            // whether the pointer is over the padding or over the text area.
            PanelBorder.MouseEnter += OnBorderMouseEnter;
            PanelBorder.MouseLeave += OnBorderMouseLeave;
            PanelBorder.MouseDown += OnBorderMouseDown;

            TbxContent.MouseEnter += OnBorderMouseEnter;
            TbxContent.MouseLeave += OnBorderMouseLeave;
            TbxContent.MouseDown += OnBorderMouseDown;

            TbxContent.TextChanged += OnTbxContentTextChanged;
        }

        /// <summary>
        /// 鼠标左键按下时，聚焦编辑框并设置获得焦点时边框的颜色
        /// </summary>
        private void OnBorderMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button focuses and recolors, so a right-click opens the menu without
            // changing the border. The focused color lasts only until the next MouseEnter or
            // MouseLeave, which overwrite it whatever the focus is.
            if (e.Button == MouseButtons.Left)
            {
                TbxContent.Focus();
                PanelBorder.DuiBackgroundRender.BorderColor = _focusedBorderColor;
            }
        }

        /// <summary>
        /// 鼠标移入时设置边框的颜色
        /// </summary>
        private void OnBorderMouseEnter(object sender, EventArgs e)
        {
            PanelBorder.DuiBackgroundRender.BorderColor = _hoverBorderColor;
        }

        /// <summary>
        /// 鼠标移出时设置边框的颜色
        /// </summary>
        private void OnBorderMouseLeave(object sender, EventArgs e)
        {
            PanelBorder.DuiBackgroundRender.BorderColor = _leaveBorderColor;
        }

        /// <summary>
        /// 文本改变时刷新计字器
        /// </summary>
        private void OnTbxContentTextChanged(object sender, EventArgs e)
        {
            // The count is the length of the text after TrimEx, not the raw Text length. Example:
            // 12 counted characters with MaxLength 200 gives "12/200".
            string text = TbxContent.Text.TrimEx();
            CounterText = string.Format("{0}/{1}", text.Length, TbxContent.MaxLength);
        }

        /// <summary>
        /// 文本框获得焦点是边框的颜色
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("文本框获得焦点是边框的颜色")]
        [DefaultValue(typeof(Color), "DodgerBlue")]
        [Browsable(true)]
        public Color FocusedBorderColor
        {
            get => _focusedBorderColor;
            set => _focusedBorderColor = value;
        }

        /// <summary>
        /// 鼠标移入时边框的颜色
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("鼠标移入时边框的颜色")]
        [DefaultValue(typeof(Color), "79, 146, 230")]
        [Browsable(true)]
        public Color HoverBorderColor
        {
            get => _hoverBorderColor;
            set => _hoverBorderColor = value;
        }

        /// <summary>
        /// 鼠标移出时边框的颜色
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("鼠标移出时边框的颜色")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public Color LeaveBorderColor
        {
            get => _leaveBorderColor;
            set => _leaveBorderColor = value;
        }

        /// <summary>
        /// 设置边框颜色
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("设置边框颜色")]
        [DefaultValue(typeof(Color), "55, 62, 71")]
        [Browsable(true)]
        public new Color BorderColor
        {
            // The getter reads only the panel, but the setter colors both the panel and this
            // control's own outer border. The mouse handlers later overwrite the panel color,
            // while the outer border keeps this value.
            get => PanelBorder.DuiBackgroundRender.BorderColor;
            set
            {
                PanelBorder.DuiBackgroundRender.BorderColor = value;
                DuiBackgroundRender.BorderColor = value;
            }
        }

        /// <summary>
        /// 与控件关联的文本
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("与控件关联的文本")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            // Setting this raises the text box's TextChanged when the value differs, which
            // refreshes the counter and, after load, raises RichTextChanged.
            get => TbxContent.Text;
            set => TbxContent.Text = value;
        }

        /// <summary>
        /// 此组件的前景色，用于显示文本
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("此组件的前景色，用于显示文本")]
        [DefaultValue(typeof(Color), "151, 176, 199")]
        [Browsable(true)]
        public override Color ForeColor
        {
            get => TbxContent.ForeColor;
            set => TbxContent.ForeColor = value;
        }

        /// <summary>
        /// 用于显示组件中文本的字体
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("用于显示组件中文本的字体")]
        [DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [Browsable(true)]
        public Font RichTextBoxFont
        {
            get => TbxContent.Font;
            set => TbxContent.Font = value;
        }

        /// <summary>
        /// 组件的背景色
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("组件的背景色")]
        [DefaultValue(typeof(Color), "52, 52, 60")]
        [Browsable(true)]
        public Color RichTextBoxBackColor
        {
            get => TbxContent.BackColor;
            // The chained assignment gives the control, the panel and the text box the same color.
            // The getter reads only the text box.
            set => BackColor = PanelBorder.BackColor = TbxContent.BackColor = value;
        }

        /// <summary>
        /// 水印文字颜色
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("水印文字颜色")]
        [DefaultValue(typeof(Color), "69, 78, 91")]
        [Browsable(true)]
        public Color WaterColor
        {
            get => TbxContent.WaterColor;
            set => TbxContent.WaterColor = value;
        }

        /// <summary>
        /// 用于显示水印中文本的字体
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("水印文字字体")]
        [DefaultValue(typeof(Font), "微软雅黑, 15px")]
        [Browsable(true)]
        public Font WaterFont
        {
            get => TbxContent.WaterFont;
            set => TbxContent.WaterFont = value;
        }

        /// <summary>
        /// 水印文字
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("水印文字")]
        [Browsable(true)]
        public string WaterText
        {
            get => TbxContent.WaterText;
            set => TbxContent.WaterText = value;
        }

        /// <summary>
        /// 水印文字偏移位置
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("水印文字偏移位置")]
        [DefaultValue(typeof(Point), "0, 0")]
        [Browsable(true)]
        public Point WaterTextOffset
        {
            get => TbxContent.WaterTextOffset;
            set => TbxContent.WaterTextOffset = value;
        }

        /// <summary>
        /// 还原文本框的最近的编辑
        /// </summary>
        private void ToolStripMenuItem_Back_Click(object sender, EventArgs e)
        {
            // ClearUndo after Undo empties the undo buffer, so CanUndo turns false and the menu
            // item is disabled. Without it, a second Undo would restore the edit that was just
            // undone.
            TbxContent.Undo();
            TbxContent.ClearUndo();
        }

        /// <summary>
        /// 剪切文本框选中的文本
        /// </summary>
        private void ToolStripMenuItem_Cut_Click(object sender, EventArgs e)
        {
            TbxContent.Cut();
        }

        /// <summary>
        /// 复制文本框选中的文本
        /// </summary>
        private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            // Nothing is copied from a password-masked box or when the selection is empty.
            if (!TbxContent.UseSystemPasswordChar && !StringEx.IsEmpty(TbxContent.SelectedText))
            {
                Clipboard.SetDataObject(TbxContent.SelectedText);
            }
        }

        /// <summary>
        /// 从剪贴板中，把文本粘贴到文本框中
        /// </summary>
        private void ToolStripMenuItem_Paste_Click(object sender, EventArgs e)
        {
            // Paste is attempted only when the clipboard holds data in the Text format.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                TbxContent.Paste();
            }
        }

        /// <summary>
        /// 清空文本框选中的内容
        /// </summary>
        private void ToolStripMenuItem_Delete_Click(object sender, EventArgs e)
        {
            if (TbxContent.SelectedText.Length > 0)
            {
                // Assigning an empty string to SelectedText removes the selected characters in
                // place.
                TbxContent.SelectedText = string.Empty;
            }
        }

        /// <summary>
        /// 选择文本框中的全部文本
        /// </summary>
        private void ToolStripMenuItem_SelectAll_Click(object sender, EventArgs e)
        {
            TbxContent.SelectAll();
        }

        /// <summary>
        /// 右键菜单打开时，根据文本框状态启用或禁用菜单项
        /// </summary>
        private void CMS_RightClick_Opening(object sender, CancelEventArgs e)
        {
            // Cut, Delete and Paste also require the box to be editable. Copy needs only a
            // selection, so text can still be copied when ReadOnly is set.
            Toolstripmenuitem_Cancel.Enabled = TbxContent.CanUndo;
            Toolstripmenuitem_Cut.Enabled = TbxContent.SelectedText.Length > 0 && !TbxContent.ReadOnly;
            Toolstripmenuitem_Delete.Enabled = TbxContent.SelectedText.Length > 0 && !TbxContent.ReadOnly;
            Toolstripmenuitem_Paste.Enabled = Clipboard.GetDataObject().GetDataPresent(DataFormats.Text) && !TbxContent.ReadOnly;
            Toolstripmenuitem_Copy.Enabled = TbxContent.SelectedText.Length > 0;
            Toolstripmenuitem_SelectFull.Enabled = TbxContent.Text.Length > 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Multiline is forced on at load, whatever a designer or caller set before.
            TbxContent.Multiline = true;
            // The counter restarts at 0 over the MaxLength current at load.
            CounterText = string.Format("0/{0}", TbxContent.MaxLength);
            // Subscribed only at load, so text changes made before load never raise
            // RichTextChanged. Subscribers receive this control as sender and the EventArgs
            // captured from OnLoad, not the text box's.
            TbxContent.TextChanged += (object ss, EventArgs ee) =>
            {
                RichTextChanged?.Invoke(this, e);
            };
        }

        /// <summary>
        /// 在控件上更改Text属性的值时引发的事件
        /// </summary>
        [Category("UCRichTextBox事件")]
        [Description("在控件上更改Text属性的值时引发的事件")]
        public event EventHandler RichTextChanged;

        /// <summary>
        /// 指示是否启用为控件定义的快捷键
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("指示是否启用为控件定义的快捷键")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool ShortcutsEnabled
        {
            get => TbxContent.ShortcutsEnabled;
            set
            {
                TbxContent.ShortcutsEnabled = value;
                // The menu is attached to both panel and text box, or removed from both, following
                // ShortcutsEnabled.
                PanelBorder.ContextMenuStrip = TbxContent.ContextMenuStrip =
                    TbxContent.ShortcutsEnabled ? CMS_RightClick : null;
            }
        }

        /// <summary>
        /// 获取或设置文本编辑框中,最大字符位数
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("指示是否启用为控件定义的快捷键")]
        [DefaultValue(typeof(int), "32767")]
        [Browsable(true)]
        public int MaxLength
        {
            // Changing MaxLength does not refresh the counter. The new limit appears after the
            // next text change.
            get => TbxContent.MaxLength;
            set => TbxContent.MaxLength = value;
        }

        /// <summary>
        /// 控制能否更改编辑控件中的文本
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("控制能否更改编辑控件中的文本")]
        [DefaultValue(typeof(Boolean), "False")]
        [Browsable(true)]
        public Boolean ReadOnly
        {
            get => TbxContent.ReadOnly;
            set => TbxContent.ReadOnly = value;
        }

        /// <summary>
        /// 指示对于对行编辑控件，将为此控件显示那些滚动条
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("指示对于对行编辑控件，将为此控件显示那些滚动条")]
        [DefaultValue(typeof(ScrollBars), "None")]
        [Browsable(true)]
        public ScrollBars RichScrollBars
        {
            get => TbxContent.ScrollBars;
            set => TbxContent.ScrollBars = value;
        }

        /// <summary>
        /// 计字器文本
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("计字器文本")]
        [DefaultValue("0/32767")]
        [Browsable(true)]
        public string CounterText
        {
            // A value set here is replaced by the computed count on the next text change.
            get => DLTCounter.Text;
            set => DLTCounter.Text = value;
        }

        /// <summary>
        /// 确定计字器是否可见的还是隐藏的
        /// </summary>
        [Category("UCRichTextBox属性")]
        [Description("确定计字器是否可见的还是隐藏的")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool CounterVisible
        {
            get => DLTCounter.Visible;
            set => DLTCounter.Visible = value;
        }

        /// <summary>
        /// Only the components container is disposed here. The child controls are left to the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!(components == null) && disposing)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components = null;
        /// <summary>
        /// Holds the text, selection, undo buffer and font and color settings that most public
        /// properties forward to.
        /// </summary>
        private DSkinTextBox TbxContent;
        private DSkinPanel PanelBorder;
        private ContextMenuStripEx CMS_RightClick;
        private ToolStripMenuItem Toolstripmenuitem_Cancel;
        private ToolStripMenuItem Toolstripmenuitem_Cut;
        private ToolStripMenuItem Toolstripmenuitem_Copy;
        private ToolStripMenuItem Toolstripmenuitem_Paste;
        private ToolStripMenuItem Toolstripmenuitem_Delete;
        private ToolStripMenuItem Toolstripmenuitem_SelectFull;
        private ToolStripMenuItem toolStripMenuItem1;
        private DuiLabel DLTCounter;

        /// <summary>
        /// Layout is suspended on the menu, panel and control while they are built and resumed at
        /// the end. Nesting is control, then PanelBorder, then TbxContent, with DLTCounter added to
        /// the text box's DUI controls. Menu item captions come from the resources. The counter
        /// starts at "0/32767", the text box's default MaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCRichTextBox));
            CMS_RightClick = new ContextMenuStripEx();
            Toolstripmenuitem_Cancel = new ToolStripMenuItem();
            Toolstripmenuitem_Delete = new ToolStripMenuItem();
            Toolstripmenuitem_Cut = new ToolStripMenuItem();
            Toolstripmenuitem_Copy = new ToolStripMenuItem();
            Toolstripmenuitem_Paste = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            Toolstripmenuitem_SelectFull = new ToolStripMenuItem();
            DLTCounter = new DSkin.DirectUI.DuiLabel();
            PanelBorder = new DSkinPanel();
            TbxContent = new DSkinTextBox();
            CMS_RightClick.SuspendLayout();
            PanelBorder.SuspendLayout();
            SuspendLayout();
            // 
            // CMS_RightClick
            // 
            CMS_RightClick.Arrow = Color.Black;
            CMS_RightClick.Back = Color.FromArgb(48, 47, 51);
            CMS_RightClick.BackColor = Color.FromArgb(48, 47, 51);
            CMS_RightClick.BackRadius = 10;
            CMS_RightClick.Base = Color.FromArgb(48, 47, 51);
            CMS_RightClick.CheckedImage = null;
            CMS_RightClick.DropDownImageSeparator = Color.FromArgb(48, 47, 51);
            CMS_RightClick.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            CMS_RightClick.Fore = Color.FromArgb(209, 209, 215);
            CMS_RightClick.HoverFore = Color.FromArgb(209, 209, 215);
            CMS_RightClick.ImageScalingSize = new System.Drawing.Size(20, 20);
            CMS_RightClick.ItemAnamorphosis = false;
            CMS_RightClick.ItemBorder = Color.FromArgb(59, 58, 61);
            CMS_RightClick.ItemBorderShow = false;
            CMS_RightClick.ItemHover = Color.FromArgb(59, 58, 61);
            CMS_RightClick.ItemPressed = Color.FromArgb(59, 58, 61);
            CMS_RightClick.ItemRadius = 4;
            CMS_RightClick.ItemRadiusStyle = RoundStyle.None;
            CMS_RightClick.Items.AddRange(new ToolStripItem[] { Toolstripmenuitem_Cancel, Toolstripmenuitem_Cut, Toolstripmenuitem_Copy, Toolstripmenuitem_Paste, Toolstripmenuitem_Delete, Toolstripmenuitem_SelectFull, toolStripMenuItem1 });
            CMS_RightClick.ItemSplitter = Color.FromArgb(59, 58, 61);
            CMS_RightClick.ItemSplitterShadowColor = System.Drawing.SystemColors.ControlLightLight;
            CMS_RightClick.Name = "CMS_RightClick";
            CMS_RightClick.RadiusStyle = RoundStyle.All;
            CMS_RightClick.Size = new System.Drawing.Size(130, 312);
            CMS_RightClick.SkinAllColor = true;
            CMS_RightClick.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            CMS_RightClick.TitleAnamorphosis = false;
            CMS_RightClick.TitleColor = Color.FromArgb(48, 47, 51);
            CMS_RightClick.TitleRadius = 4;
            CMS_RightClick.TitleRadiusStyle = RoundStyle.None;
            CMS_RightClick.Opening += CMS_RightClick_Opening;
            // 
            // Toolstripmenuitem_Cancel
            // 
            Toolstripmenuitem_Cancel.Text = resources.GetString("Toolstripmenuitem_Cancel.Text");
            Toolstripmenuitem_Cancel.ImageScaling = ToolStripItemImageScaling.None;
            Toolstripmenuitem_Cancel.Name = "Toolstripmenuitem_Cancel";
            Toolstripmenuitem_Cancel.Size = new System.Drawing.Size(129, 44);
            Toolstripmenuitem_Cancel.Click += ToolStripMenuItem_Back_Click;
            // 
            // Toolstripmenuitem_Delete
            // 
            Toolstripmenuitem_Delete.Text = resources.GetString("Toolstripmenuitem_Delete.Text");
            Toolstripmenuitem_Delete.ImageScaling = ToolStripItemImageScaling.None;
            Toolstripmenuitem_Delete.Name = "Toolstripmenuitem_Delete";
            Toolstripmenuitem_Delete.Size = new System.Drawing.Size(129, 44);
            Toolstripmenuitem_Delete.Click += ToolStripMenuItem_Delete_Click;
            // 
            // Toolstripmenuitem_Cut
            // 
            Toolstripmenuitem_Cut.Text = resources.GetString("Toolstripmenuitem_Cut.Text");
            Toolstripmenuitem_Cut.ImageScaling = ToolStripItemImageScaling.None;
            Toolstripmenuitem_Cut.Name = "Toolstripmenuitem_Cut";
            Toolstripmenuitem_Cut.Size = new System.Drawing.Size(129, 44);
            Toolstripmenuitem_Cut.Click += ToolStripMenuItem_Cut_Click;
            // 
            // Toolstripmenuitem_Copy
            // 
            Toolstripmenuitem_Copy.Text = resources.GetString("Toolstripmenuitem_Copy.Text");
            Toolstripmenuitem_Copy.ImageScaling = ToolStripItemImageScaling.None;
            Toolstripmenuitem_Copy.Name = "Toolstripmenuitem_Copy";
            Toolstripmenuitem_Copy.Size = new System.Drawing.Size(129, 44);
            Toolstripmenuitem_Copy.Click += ToolStripMenuItem_Copy_Click;
            // 
            // Toolstripmenuitem_Paste
            // 
            Toolstripmenuitem_Paste.Text = resources.GetString("Toolstripmenuitem_Paste.Text");
            Toolstripmenuitem_Paste.ImageScaling = ToolStripItemImageScaling.None;
            Toolstripmenuitem_Paste.Name = "Toolstripmenuitem_Paste";
            Toolstripmenuitem_Paste.Size = new System.Drawing.Size(129, 44);
            Toolstripmenuitem_Paste.Click += ToolStripMenuItem_Paste_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(129, 44);
            toolStripMenuItem1.Visible = false;
            // 
            // Toolstripmenuitem_SelectFull
            // 
            Toolstripmenuitem_SelectFull.Text = resources.GetString("Toolstripmenuitem_SelectFull.Text");
            Toolstripmenuitem_SelectFull.ImageScaling = ToolStripItemImageScaling.None;
            Toolstripmenuitem_SelectFull.Name = "Toolstripmenuitem_SelectFull";
            Toolstripmenuitem_SelectFull.Size = new System.Drawing.Size(129, 44);
            Toolstripmenuitem_SelectFull.Click += ToolStripMenuItem_SelectAll_Click;
            // 
            // DLTCounter
            // 
            DLTCounter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            DLTCounter.Cursor = Cursors.IBeam;
            DLTCounter.DesignModeCanMove = false;
            DLTCounter.DesignModeCanResize = false;
            DLTCounter.DesignModeCanSelect = false;
            DLTCounter.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            DLTCounter.ForeColor = Color.FromArgb(69, 78, 91);
            DLTCounter.Text = "0/32767";
            DLTCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DLTCounter.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            DLTCounter.Location = new System.Drawing.Point(146, 14);
            DLTCounter.Name = "DLTCounter";
            DLTCounter.Size = new System.Drawing.Size(60, 20);
            // 
            // PanelBorder
            // 
            PanelBorder.Size = new System.Drawing.Size(220, 45);
            PanelBorder.BackColor = Color.FromArgb(37, 40, 46);
            PanelBorder.RightBottom = (System.Drawing.Image)resources.GetObject("PanelBorder.RightBottom");
            PanelBorder.ContextMenuStrip = CMS_RightClick;
            PanelBorder.Controls.Add(TbxContent);
            PanelBorder.Cursor = Cursors.IBeam;
            PanelBorder.Dock = DockStyle.Fill;
            PanelBorder.DuiBackgroundRender.BorderColor = Color.FromArgb(55, 62, 71);
            PanelBorder.DuiBackgroundRender.Radius = 10;
            PanelBorder.DuiBackgroundRender.RenderBorders = true;
            PanelBorder.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            PanelBorder.Location = new System.Drawing.Point(0, 0);
            PanelBorder.Margin = new Padding(0);
            PanelBorder.Name = "PanelBorder";
            PanelBorder.TabIndex = 1;
            // 
            // TbxContent
            // 
            TbxContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TbxContent.BackColor = Color.FromArgb(37, 40, 46);
            TbxContent.BitmapCache = false;
            TbxContent.BorderStyle = BorderStyle.None;
            TbxContent.ContextMenuStrip = CMS_RightClick;
            TbxContent.DUIControls.Add(DLTCounter);
            TbxContent.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TbxContent.ForeColor = Color.FromArgb(151, 176, 199);
            TbxContent.Location = new System.Drawing.Point(7, 7);
            TbxContent.Margin = new Padding(0);
            TbxContent.Multiline = true;
            TbxContent.Name = "TbxContent";
            TbxContent.Size = new System.Drawing.Size(206, 30);
            TbxContent.TabIndex = 0;
            TbxContent.TransparencyKey = Color.Empty;
            TbxContent.WaterColor = Color.FromArgb(69, 78, 91);
            TbxContent.WaterFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TbxContent.WaterText = "";
            TbxContent.WaterTextOffset = new System.Drawing.Point(0, 0);
            TbxContent.WaterTextTextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // UCRichTextBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(52, 52, 60);
            Controls.Add(PanelBorder);
            DuiBackgroundRender.BorderColor = Color.FromArgb(35, 37, 42);
            DuiBackgroundRender.Radius = 10;
            DuiBackgroundRender.RenderBorders = true;
            Name = "UCRichTextBox";
            Size = new System.Drawing.Size(220, 45);
            CMS_RightClick.ResumeLayout(false);
            PanelBorder.ResumeLayout(false);
            PanelBorder.PerformLayout();
            ResumeLayout(false);

        }
    }
}
