// Stand-in for the DSkin library (not served by any registry): the simple DirectUI elements
// DuiButton, DuiLabel, DuiPictureBox, DuiIcon, DuiCheckBox and DuiPie, each drawn plainly, and
// AcceptTaskEventArgs, which a grid cell template sends to its grid.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class AcceptTaskEventArgs : EventArgs
    {
        public AcceptTaskEventArgs(string taskName, object data)
        {
            TaskName = taskName;
            Data = data;
        }

        public string TaskName { get; }

        public object Data { get; }
    }

    /// <summary>A button element: BaseColor, HoverColor or PressColor by mouse state, a border, an image and text.</summary>
    public class DuiButton : DuiBaseControl
    {
        public DuiButton()
        {
            Size = new Size(75, 23);
        }

        public bool AdaptImage { get; set; }

        public Color BaseColor { get; set; } = Color.FromArgb(0, 122, 204);

        public Color ButtonBorderColor { get; set; } = Color.Transparent;

        public int ButtonBorderWidth { get; set; } = 1;

        public ButtonStyles ButtonStyle { get; set; }

        /// <summary>Whether the button takes the focus when clicked.</summary>
        public new bool CanFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public DSkinLinearGradientBrush HoverBrush { get; set; }

        public DSkinLinearGradientBrush NormalBrush { get; set; }

        public DSkinLinearGradientBrush PressedBrush { get; set; }

        public Color HoverColor { get; set; } = Color.FromArgb(28, 151, 234);

        public Color NormalColor { get; set; }

        public Color PressColor { get; set; } = Color.FromArgb(0, 95, 160);

        public Image Image { get; set; }

        public ContentAlignment ImageAlign { get; set; } = ContentAlignment.MiddleLeft;

        public Point ImageOffset { get; set; }

        public Size ImageSize { get; set; }

        public bool IsDrawText { get; set; } = true;

        public bool IsPureColor { get; set; }

        public int Radius { get; set; }

        public RoundStyle RoundStyle { get; set; }

        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;

        public Padding TextInnerPadding { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color fill = Pressed && PressColor.A > 0 ? PressColor : Hovered && HoverColor.A > 0 ? HoverColor : BaseColor;
            if (fill.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(fill))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            if (ButtonBorderWidth > 0 && ButtonBorderColor.A > 0)
            {
                using (Pen pen = new Pen(ButtonBorderColor, ButtonBorderWidth))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
            base.OnPaint(e);
            if (Image != null)
            {
                Size size = ImageSize.IsEmpty ? Image.Size : ImageSize;
                Rectangle r = Align(size, ClientRectangle, ImageAlign);
                r.Offset(ImageOffset);
                e.Graphics.DrawImage(Image, r);
            }
            if (IsDrawText)
            {
                Rectangle r = ClientRectangle;
                r = new Rectangle(r.X + TextInnerPadding.Left, r.Y + TextInnerPadding.Top,
                    r.Width - TextInnerPadding.Horizontal, r.Height - TextInnerPadding.Vertical);
                DrawText(e.Graphics, Text, Font, Enabled ? ForeColor : SystemColors.GrayText, r, TextAlign);
            }
        }
    }

    public class DuiLabel : DuiBaseControl
    {
        public DuiLabel()
        {
            Size = new Size(60, 20);
        }

        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopLeft;

        public Padding TextInnerPadding { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // With AutoSize the label is as wide as its text.
            if (AutoSize)
            {
                Width = TextRenderer.MeasureText(Text, Font).Width + TextInnerPadding.Horizontal;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(TextInnerPadding.Left, TextInnerPadding.Top,
                Width - TextInnerPadding.Horizontal, Height - TextInnerPadding.Vertical);
            DrawText(e.Graphics, Text, Font, ForeColor, r, TextAlign);
        }
    }

    public class DuiPictureBox : DuiBaseControl
    {
        private Image image;

        public bool AutoPlay { get; set; }

        public Corners Corner { get; } = new Corners();

        public DuiPictureBox()
        {
            Size = new Size(50, 50);
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (SizeMode == PictureBoxSizeMode.AutoSize && value != null)
                {
                    Size = value.Size;
                }
                Invalidate();
            }
        }

        /// <summary>Frames of an animation; the stand-in shows the first one when Image is not set.</summary>
        public Image[] Images { get; set; }

        public PictureBoxSizeMode SizeMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image shown = image ?? (Images != null && Images.Length > 0 ? Images[0] : null);
            if (shown == null)
            {
                return;
            }
            Rectangle r;
            switch (SizeMode)
            {
                case PictureBoxSizeMode.StretchImage:
                    r = ClientRectangle;
                    break;
                case PictureBoxSizeMode.CenterImage:
                    r = Align(shown.Size, ClientRectangle, ContentAlignment.MiddleCenter);
                    break;
                case PictureBoxSizeMode.Zoom:
                    float scale = Math.Min((float)Width / shown.Width, (float)Height / shown.Height);
                    Size size = new Size((int)(shown.Width * scale), (int)(shown.Height * scale));
                    r = Align(size, ClientRectangle, ContentAlignment.MiddleCenter);
                    break;
                default:
                    r = new Rectangle(Point.Empty, shown.Size);
                    break;
            }
            e.Graphics.DrawImage(shown, r);
        }
    }

    /// <summary>A Font Awesome glyph, drawn with the FontAwesome font when it is installed.</summary>
    public class DuiIcon : DuiBaseControl
    {
        private FontAwesomeChars icon;

        public DuiIcon()
        {
            Size = new Size(20, 20);
        }

        public FontAwesomeChars Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                Invalidate();
            }
        }

        public float IconSize { get; set; } = 12f;

        public FontStyle IconStyle { get; set; }

        public GraphicsUnit GraphicsUnit { get; set; } = GraphicsUnit.Point;

        public Color FillColor { get; set; }

        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;

        public Padding TextInnerPadding { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (FillColor.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(FillColor))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            using (Font font = new Font("FontAwesome", IconSize, IconStyle, GraphicsUnit))
            {
                Rectangle r = new Rectangle(TextInnerPadding.Left, TextInnerPadding.Top,
                    Width - TextInnerPadding.Horizontal, Height - TextInnerPadding.Vertical);
                DrawText(e.Graphics, char.ConvertFromUtf32((int)icon), font, ForeColor, r, TextAlign);
            }
        }
    }

    public class DuiCheckBox : DuiBaseControl
    {
        private bool isChecked;

        public DuiCheckBox()
        {
            Size = new Size(80, 20);
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public CheckState CheckState
        {
            get { return isChecked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        public ContentAlignment CheckAlign { get; set; } = ContentAlignment.MiddleLeft;

        public Color CheckFlagColor { get; set; } = Color.Black;

        public Color CheckFlagColorDisabled { get; set; }

        public Color CheckRectBackColorDisabled { get; set; }

        public Color CheckRectBackColorHighLight { get; set; }

        public Color CheckRectBackColorNormal { get; set; } = Color.White;

        public Color CheckRectBackColorPressed { get; set; }

        public Color CheckRectColor { get; set; } = Color.Gray;

        public Color CheckRectColorDisabled { get; set; }

        public int CheckRectWidth { get; set; } = 14;

        public int InnerPaddingWidth { get; set; }

        public int InnerRectInflate { get; set; } = 3;

        public int SpaceBetweenCheckMarkAndText { get; set; } = 3;

        public Color TextColorDisabled { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Checked = !Checked;
            }
            base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle box = Align(new Size(CheckRectWidth, CheckRectWidth), ClientRectangle, CheckAlign);
            using (SolidBrush back = new SolidBrush(CheckRectBackColorNormal))
            using (Pen border = new Pen(CheckRectColor))
            {
                e.Graphics.FillRectangle(back, box);
                e.Graphics.DrawRectangle(border, box.X, box.Y, box.Width - 1, box.Height - 1);
            }
            if (isChecked)
            {
                Rectangle mark = Rectangle.Inflate(box, -InnerRectInflate, -InnerRectInflate);
                using (SolidBrush flag = new SolidBrush(CheckFlagColor))
                {
                    e.Graphics.FillRectangle(flag, mark);
                }
            }
            Rectangle text = new Rectangle(box.Right + SpaceBetweenCheckMarkAndText, 0, Math.Max(0, Width - box.Right - SpaceBetweenCheckMarkAndText), Height);
            DrawText(e.Graphics, Text, Font, ForeColor, text, ContentAlignment.MiddleLeft);
        }
    }

    /// <summary>An ellipse filled with EllipseColor (or EllipseBrush), with an optional border.</summary>
    public class DuiPie : DuiBaseControl
    {
        public int BorderAndEllipseGap { get; set; }

        public Color EllipseBorderColor { get; set; }

        public Pen EllipseBorderPen { get; set; }

        public int EllipseBorderWidth { get; set; }

        public Brush EllipseBrush { get; set; }

        public Color EllipseColor { get; set; }

        public int InnerPadding { get; set; }

        /// <summary>The pie's slices; the stand-in draws the whole ellipse whatever they are.</summary>
        public IList Items { get; set; }

        public int StartAngle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(InnerPadding, InnerPadding, Width - 2 * InnerPadding - 1, Height - 2 * InnerPadding - 1);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            if (EllipseBrush != null)
            {
                e.Graphics.FillEllipse(EllipseBrush, r);
            }
            else if (EllipseColor.A > 0)
            {
                using (SolidBrush brush = new SolidBrush(EllipseColor))
                {
                    e.Graphics.FillEllipse(brush, r);
                }
            }
            if (EllipseBorderPen != null)
            {
                e.Graphics.DrawEllipse(EllipseBorderPen, r);
            }
            else if (EllipseBorderWidth > 0 && EllipseBorderColor.A > 0)
            {
                using (Pen pen = new Pen(EllipseBorderColor, EllipseBorderWidth))
                {
                    e.Graphics.DrawEllipse(pen, r);
                }
            }
        }
    }
}
