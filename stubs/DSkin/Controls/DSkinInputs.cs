// Stand-in for the DSkin library (not served by any registry): the skinned input controls
// DSkinTextBox, DSkinNewTextBox, DSkinNumericUpDown, DSkinNewDatetimePicker and DSkinComboBox,
// which are their WinForms counterparts plus appearance settings. The text boxes show WaterText
// (a hint) while they are empty and not focused.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Skin;

namespace DSkin.Controls
{
    /// <summary>The hint label that a text box shows while it is empty and not focused.</summary>
    internal sealed class WaterMark
    {
        private readonly TextBox box;
        private Point offset;

        public WaterMark(TextBox box)
        {
            this.box = box;
            Label = new Label { AutoSize = true, BackColor = Color.Transparent, ForeColor = Color.Gray, Visible = false, Location = new Point(1, 1) };
            box.Controls.Add(Label);
            box.TextChanged += (s, e) => Update();
            box.GotFocus += (s, e) => Update();
            box.LostFocus += (s, e) => Update();
            Label.Click += (s, e) => box.Focus();
        }

        public Label Label { get; }

        public string Text
        {
            get { return Label.Text; }
            set
            {
                Label.Text = value;
                Update();
            }
        }

        public Point Offset
        {
            get { return offset; }
            set
            {
                offset = value;
                Label.Location = new Point(1 + value.X, 1 + value.Y);
            }
        }

        private void Update()
        {
            Label.Visible = box.TextLength == 0 && !box.Focused && !string.IsNullOrEmpty(Label.Text);
        }
    }

    public class DSkinTextBox : TextBox
    {
        private readonly WaterMark water;
        private DuiControlCollection duiControls;

        public DSkinTextBox()
        {
            water = new WaterMark(this);
        }

        public bool BitmapCache { get; set; }

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public DuiControlCollection DUIControls
        {
            get { return duiControls ?? (duiControls = new DuiControlCollection(this)); }
        }

        public Color TransparencyKey { get; set; }

        public string WaterText
        {
            get { return water.Text; }
            set { water.Text = value; }
        }

        public Color WaterColor
        {
            get { return water.Label.ForeColor; }
            set { water.Label.ForeColor = value; }
        }

        public Font WaterFont
        {
            get { return water.Label.Font; }
            set { water.Label.Font = value; }
        }

        public Point WaterTextOffset
        {
            get { return water.Offset; }
            set { water.Offset = value; }
        }

        public TextRenderingHint WaterTextTextRenderMode { get; set; }
    }

    /// <summary>A DSkinTextBox with a few more look settings.</summary>
    public class DSkinNewTextBox : DSkinTextBox
    {
        public Borders Borders { get; } = new Borders();

        /// <summary>The scroll bar's look; the box scrolls with the TextBox's own bars.</summary>
        public DuiScrollBar InnerScrollBar { get; } = new DuiScrollBar();

        public Color CaretColor { get; set; }

        public Color FocusedBorderColor { get; set; }

        public Color SelectionBackColor { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class DSkinNumericUpDown : NumericUpDown
    {
        public Borders Borders { get; } = new Borders();

        public Color ArrowColor { get; set; }

        public Color ButtonBaseColor { get; set; }

        public Color ButtonBorderColor { get; set; }

        /// <summary>The look of the edit box (caret and selection colours).</summary>
        public InnerTextBoxStyle InnerTextBox { get; } = new InnerTextBoxStyle();

        /// <summary>The edit box inside the up-down control.</summary>
        public TextBox TextBox
        {
            get
            {
                foreach (Control child in Controls)
                {
                    TextBox box = child as TextBox;
                    if (box != null)
                    {
                        return box;
                    }
                }
                return null;
            }
        }

        public class InnerTextBoxStyle
        {
            public Color CaretColor { get; set; }

            public Color SelectionBackColor { get; set; }
        }
    }

    public enum NewDatetimePickerShowType
    {
        Date
    }

    /// <summary>
    /// A picker format: a standard DateTimePickerFormat, or a custom pattern such as "yyyy-MM-dd".
    /// Either converts to it, so DSkinNewDatetimePicker.Format takes both.
    /// </summary>
    public struct NewDatetimePickerFormat
    {
        private NewDatetimePickerFormat(DateTimePickerFormat kind, string pattern)
        {
            Kind = kind;
            Pattern = pattern;
        }

        public DateTimePickerFormat Kind { get; }

        /// <summary>The custom pattern when Kind is Custom.</summary>
        public string Pattern { get; }

        public static implicit operator NewDatetimePickerFormat(DateTimePickerFormat kind)
        {
            return new NewDatetimePickerFormat(kind, null);
        }

        public static implicit operator NewDatetimePickerFormat(string pattern)
        {
            return new NewDatetimePickerFormat(DateTimePickerFormat.Custom, pattern);
        }
    }

    public class DSkinNewDatetimePicker : DateTimePicker
    {
        private DuiControlCollection duiControls;
        private NewDatetimePickerShowType showType;

        /// <summary>Shows the date and time, as yyyy-MM-dd HH:mm:ss, until Format or ShowType is set.</summary>
        public DSkinNewDatetimePicker()
        {
            Format = "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>The display format: a DateTimePickerFormat, or a custom pattern string.</summary>
        public new NewDatetimePickerFormat Format
        {
            get { return base.Format == DateTimePickerFormat.Custom ? CustomFormat : (NewDatetimePickerFormat)base.Format; }
            set
            {
                base.Format = value.Kind;
                if (value.Kind == DateTimePickerFormat.Custom)
                {
                    CustomFormat = value.Pattern;
                }
            }
        }

        /// <summary>Raises TextChanged as well: the text shows the value.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            OnTextChanged(eventargs);
        }

        /// <summary>The picked date and time (the picker's Value).</summary>
        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>What the picker shows; Date shows the date only, as yyyy-MM-dd.</summary>
        public NewDatetimePickerShowType ShowType
        {
            get { return showType; }
            set
            {
                showType = value;
                Format = "yyyy-MM-dd";
            }
        }

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public DuiControlCollection DUIControls
        {
            get { return duiControls ?? (duiControls = new DuiControlCollection(this)); }
        }

        public DateTimeColorSkin ColorSkin { get; set; }

        public bool DrawBorder { get; set; }

        public bool DrawFocusRectangle { get; set; }

        public Color SelectBackColor { get; set; }

        public ContentAlignment TextAlign { get; set; }

        public Padding TextInnerPadding { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        public Color ThemeColor { get; set; }
    }

    /// <summary>
    /// A ComboBox plus the appearance settings of a skinned combo box (its face is styled like a
    /// DSkin button), kept as values.
    /// </summary>
    public class DSkinComboBox : ComboBox
    {
        /// <summary>The drop-down list's look; the ComboBox drops down its own list.</summary>
        public DuiListBox InnerListBox { get; } = new DuiListBox();

        public DSkinToolStripDropDown ToolStripDropDown { get; } = new DSkinToolStripDropDown();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public Color ArrowColor { get; set; }

        public bool AutoDrawSelecedItem { get; set; }

        public int BackRadius { get; set; }

        public Color BaseColor { get; set; }

        public Color BorderColor { get; set; }

        public Color ButtonBorderColor { get; set; }

        public int ButtonBorderWidth { get; set; }

        /// <summary>The result a dialog form gets when the combo box closes it (kept as a value).</summary>
        public DialogResult DialogResult { get; set; }

        public bool DisplayArrow { get; set; }

        public Color DropDownListBack { get; set; }

        public bool DropListBorderShow { get; set; }

        public Color HoverColor { get; set; }

        public Image HoverImage { get; set; }

        public bool IsDrawText { get; set; }

        public bool IsPlaceholder { get; set; }

        public Font ItemFont { get; set; }

        public Color ItemHoverBackColor { get; set; }

        public Color ItemSelected { get; set; }

        public Color ItemSelectedForeColor { get; set; }

        public string ItemValueMember { get; set; }

        public Color ListBoxBorderColor { get; set; }

        public Color ListBoxStartColor { get; set; }

        public Color ListBoxTextColor { get; set; }

        public Image NormalImage { get; set; }

        public int PaddingLeft { get; set; }

        public Color PressColor { get; set; }

        public Image PressedImage { get; set; }

        public int Radius { get; set; }

        public RoundStyle RoundStyle { get; set; }

        public bool ShowArrow { get; set; }

        public bool ShowBottomLine { get; set; }

        public bool ShowButtonBorder { get; set; }

        public ContentAlignment TextAlign { get; set; }

        public Padding TextInnerPadding { get; set; }

        public int TextPadding { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        /// <summary>
        /// A list bound to no rows shows no text, as Windows' combo box clears its text with its
        /// items; Mono's keeps the last item's text (such as "System.Data.DataRowView" after a
        /// change of DisplayMember), which the screens would read as the choice.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (Items.Count == 0)
            {
                Text = string.Empty;
            }
        }
    }
}
