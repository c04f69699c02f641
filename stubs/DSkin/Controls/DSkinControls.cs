// Stand-in for the DSkin library (not served by any registry): the skinned controls that are
// their WinForms counterparts plus appearance settings: buttons, labels, panels, picture box,
// check box, radio button, group box, table layout panel, user control, the DirectUI host
// DSkinBaseControl, progress bar, track bar and a few plain controls. Appearance settings are
// kept as values; some map onto the nearest WinForms setting (a button's BaseColor is its
// BackColor) and borders are drawn plainly.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;
using DSkin.Skin;

namespace DSkin.Controls
{
    public class DSkinButton : Button
    {
        private Color baseColor;
        private Color hoverColor;
        private Color pressColor;
        private Color buttonBorderColor;
        private int buttonBorderWidth = 1;
        private bool showButtonBorder = true;
        private Image normalImage;
        private ButtonSkin skin;
        private DuiContainer innerDuiControl;

        private bool paintingButton;

        public DSkinButton()
        {
            FlatStyle = FlatStyle.Flat;
            UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// The caption, which the button leaves out while Mono paints it: DSkin draws the caption
        /// itself over the whole button, as a WinForms button draws it ("&" marks a mnemonic, a
        /// caption wider than the button breaks onto further lines), where Mono's button leaves out
        /// a caption that it finds too tall or too wide for its inner box (a 24 px button's, say).
        /// </summary>
        public override string Text
        {
            get { return paintingButton ? string.Empty : base.Text; }
            set { base.Text = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            paintingButton = true;
            try
            {
                base.OnPaint(e);
            }
            finally
            {
                paintingButton = false;
            }
            if (IsDrawText)
            {
                DuiBaseControl.DrawText(e.Graphics, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, ClientRectangle, TextAlign, TextFormatFlags.WordBreak);
            }
        }

        /// <summary>The button colour (its BackColor).</summary>
        public Color BaseColor
        {
            get { return baseColor; }
            set
            {
                baseColor = value;
                BackColor = value;
            }
        }

        public Color HoverColor
        {
            get { return hoverColor; }
            set
            {
                hoverColor = value;
                if (value.A == 255)
                {
                    FlatAppearance.MouseOverBackColor = value;
                }
            }
        }

        public Color PressColor
        {
            get { return pressColor; }
            set
            {
                pressColor = value;
                if (value.A == 255)
                {
                    FlatAppearance.MouseDownBackColor = value;
                }
            }
        }

        public Color ButtonBorderColor
        {
            get { return buttonBorderColor; }
            set
            {
                buttonBorderColor = value;
                if (value.A == 255)
                {
                    FlatAppearance.BorderColor = value;
                }
            }
        }

        public int ButtonBorderWidth
        {
            get { return buttonBorderWidth; }
            set
            {
                buttonBorderWidth = value;
                FlatAppearance.BorderSize = showButtonBorder ? value : 0;
            }
        }

        public bool ShowButtonBorder
        {
            get { return showButtonBorder; }
            set
            {
                showButtonBorder = value;
                FlatAppearance.BorderSize = value ? buttonBorderWidth : 0;
            }
        }

        /// <summary>The image shown in the normal state (the button's Image).</summary>
        public Image NormalImage
        {
            get { return normalImage; }
            set
            {
                normalImage = value;
                Image = value;
            }
        }

        /// <summary>
        /// HoverImage and PressedImage are only stored in this stub and never shown. DSkin's button
        /// switches to these images on hover and on press.
        /// </summary>
        public Image HoverImage { get; set; }

        public Image PressedImage { get; set; }

        /// <summary>A skin; assigning one copies its colours, font and image onto the button.</summary>
        public ButtonSkin Skin
        {
            get { return skin; }
            set
            {
                skin = value;
                if (value == null)
                {
                    return;
                }
                BaseColor = value.BaseColor;
                ButtonBorderColor = value.ButtonBorderColor;
                HoverColor = value.HoverColor;
                PressColor = value.PressColor;
                ForeColor = value.ForeColor;
                if (value.Font != null)
                {
                    Font = value.Font;
                }
                if (value.Image != null)
                {
                    Image = value.Image;
                    ImageAlign = value.ImageAlign;
                }
                Radius = value.Radius;
                TextRenderMode = value.TextRenderMode;
            }
        }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public DuiContainer InnerDuiControl
        {
            get { return innerDuiControl ?? (innerDuiControl = new DuiContainer(this)); }
        }

        public DuiControlCollection DUIControls
        {
            get { return InnerDuiControl.Controls; }
        }

        public Color BorderColor { get; set; }

        public Color ButtonBackColor { get; set; }

        public Color ButtonBorderHoverColor { get; set; }

        /// <summary>The checked state of a toggle-style button (kept as a value).</summary>
        public bool Checked { get; set; }

        public Color FillColor { get; set; }

        public Color FocalColor { get; set; }

        public Point ImageOffset { get; set; }

        public Size ImageSize { get; set; }

        public int ImageTextSpace { get; set; }

        public bool IsDrawText { get; set; } = true;

        public bool IsPureColor { get; set; }

        /// <summary>
        /// Radius is only stored here, and the button is drawn with square corners. DSkin rounds
        /// the button's corners by this radius.
        /// </summary>
        public int Radius { get; set; }

        public RoundStyle RoundStyle { get; set; }

        public Padding TextInnerPadding { get; set; }

        public int TextPadding { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class DSkinMainButton : DSkinButton
    {
    }

    public class DSkinLabel : Label
    {
        private DuiControlCollection duiControls;

        /// <summary>A DSkin label sizes to its text unless AutoSize is set false, as the layouts that set it show.</summary>
        public DSkinLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoSize = true;
        }

        /// <summary>The size of the text on one line, whatever width the layout proposes.</summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            return base.GetPreferredSize(Size.Empty);
        }

        public Color BaseColor { get; set; }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public DuiControlCollection DUIControls
        {
            get { return duiControls ?? (duiControls = new DuiControlCollection(this)); }
        }

        /// <summary>Whether the label draws its text.</summary>
        public bool IsDrawText { get; set; } = true;

        public Padding TextInnerPadding { get; set; }

        public Padding TextPadding { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (IsDrawText)
            {
                base.OnPaint(e);
            }
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    public class DSkinFocusableLabel : Label
    {
        public Color BorderColor { get; set; }

        public Padding BorderSize { get; set; }

        public bool RightBackTransparent { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinPanel : Panel
    {
        private DuiControlCollection duiControls;

        public Corners Corner { get; } = new Corners();

        public DSkinPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public DuiControlCollection DUIControls
        {
            get { return duiControls ?? (duiControls = new DuiControlCollection(this)); }
        }

        public Color BorderColor { get; set; }

        public Image RightBottom { get; set; }

        /// <summary>Whether BackgroundImage is drawn as a nine-part (stretchable) frame.</summary>
        public bool SudokuDrawBackImage { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DuiBackgroundRender.Draw(e.Graphics, ClientRectangle);
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    public class DSkinPictureBox : PictureBox
    {
        private DuiControlCollection duiControls;
        private Image[] images;

        public DSkinPictureBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public DuiControlCollection DUIControls
        {
            get { return duiControls ?? (duiControls = new DuiControlCollection(this)); }
        }

        /// <summary>Frames of an animation; the stand-in shows the first frame when Image is not set.</summary>
        public Image[] Images
        {
            get { return images; }
            set
            {
                images = value;
                if (Image == null && value != null && value.Length > 0)
                {
                    Image = value[0];
                }
            }
        }

        /// <summary>
        /// Interval is stored but unused, so the frames in Images never advance. DSkin's picture
        /// box steps through the frames at this interval.
        /// </summary>
        public int Interval { get; set; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Borders.Draw(pe.Graphics, ClientRectangle);
        }
    }

    public class DSkinCheckBox : CheckBox
    {
        public Color BaseColor { get; set; }

        public Color CheckBoxColor { get; set; }

        public Color CheckFlagColor { get; set; }

        public Color CheckFlagColorDisabled { get; set; }

        public Color CheckRectBackColorDisabled { get; set; }

        public Color CheckRectBackColorHighLight { get; set; }

        public Color CheckRectBackColorNormal { get; set; }

        public Color CheckRectBackColorPressed { get; set; }

        public Color CheckRectColor { get; set; }

        public Color CheckRectColorDisabled { get; set; }

        public int CheckRectWidth { get; set; }

        public int InnerPaddingWidth { get; set; }

        public int InnerRectInflate { get; set; }

        public int SpaceBetweenCheckMarkAndText { get; set; }

        public Color TextColorDisabled { get; set; }

        public Point TextOffset { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinRadioButton : RadioButton
    {
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        public Color CheckFlagColor { get; set; }

        public Color CheckFlagColorDisabled { get; set; }

        public Color CheckRectBackColorDisabled { get; set; }

        public Color CheckRectBackColorHighLight { get; set; }

        public Color CheckRectBackColorNormal { get; set; }

        public Color CheckRectBackColorPressed { get; set; }

        public Color CheckRectColor { get; set; }

        public Color CheckRectColorDisabled { get; set; }

        public int CheckRectWidth { get; set; }

        public int InnerPaddingWidth { get; set; }

        public int InnerRectInflate { get; set; }

        public int SpaceBetweenCheckMarkAndText { get; set; }

        public Color TextColorDisabled { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }

        public Image RightBottom { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinTableLayoutPanel : TableLayoutPanel
    {
        public bool BitmapCache { get; set; }

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public Image RightBottom { get; set; }
    }

    public class DSkinUserControl : UserControl
    {
        private DuiControlCollection duiControls;

        public DSkinUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public bool BitmapCache { get; set; }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public DuiControlCollection DUIControls
        {
            get { return duiControls ?? (duiControls = new DuiControlCollection(this)); }
        }

        public Image RightBottom { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            OnLayeredPaint(e);
            DuiBackgroundRender.Draw(e.Graphics, ClientRectangle);
            Borders.Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Paints the control's own content; called from OnPaint after the background.</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e)
        {
        }
    }

    /// <summary>A plain control that hosts DirectUI elements (DUIControls, InnerDuiControl).</summary>
    public class DSkinBaseControl : Control
    {
        private DuiContainer innerDuiControl;

        public DSkinBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public DuiContainer InnerDuiControl
        {
            get { return innerDuiControl ?? (innerDuiControl = new DuiContainer(this)); }
        }

        public DuiControlCollection DUIControls
        {
            get { return InnerDuiControl.Controls; }
        }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public Padding DMargin { get; set; }

        public bool DrawFocusRectangle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DuiBackgroundRender.Draw(e.Graphics, ClientRectangle);
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    public class DSkinProgressBar : ProgressBar
    {
        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public Color[] ForeColors { get; set; }

        public float ForeColorsAngle { get; set; }

        public bool IsDrawText { get; set; }

        public ContentAlignment TextAlign { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }
    }

    public class DSkinTrackBar : TrackBar
    {
    }

    /// <summary>
    /// An empty Control that draws nothing. DSkin's icon control draws an icon.
    /// </summary>
    public class DSkinIconEx : Control
    {
    }

    /// <summary>
    /// A bare Control with no painting, no value and no scroll events. DSkin's scroll bar draws
    /// itself and scrolls.
    /// </summary>
    public class DSkinScrollBar : Control
    {
    }

    /// <summary>
    /// A bare Control that holds and draws no items, unlike DSkin's list box.
    /// </summary>
    public class DSkinDynamicListBox : Control
    {
    }
}
