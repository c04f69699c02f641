// Stand-in for the DSkin library (not served by any registry): DSkinForm, a borderless Form
// that draws its own caption (CaptionBackColors, caption text, icon) and has its own system
// buttons (minimize, maximize / restore, close, as MinimizeBox, MaximizeBox and ControlBox
// allow). It moves when dragged (by MoveMode), resizes from its edges when CanResize is on, and a
// double click on the caption maximizes it when DoubleClickMaximized is on. Shadow, halo and
// animation settings are kept as values.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Animations;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Forms
{
    /// <summary>The show / hide animation of a DSkinForm (kept as a value).</summary>
    public enum AnimationTypes
    {
        None
    }

    /// <summary>The show / hide animation settings of a DSkinForm (kept as values).</summary>
    public class FormAnimation
    {
        public IEffects Effect { get; set; }
    }

    /// <summary>Where a DSkinForm can be dragged from.</summary>
    public enum MoveModes
    {
        /// <summary>The form cannot be dragged.</summary>
        None,

        /// <summary>The form is dragged from its own surface (the caption and bare areas).</summary>
        Form,

        /// <summary>The form is dragged from anywhere, its child controls included.</summary>
        Whole
    }

    public class SystemButtonMouseClickEventArgs : EventArgs
    {
        public bool CloseFormFlag { get; set; }

        public bool Handled { get; set; }
    }

    /// <summary>The look of one of the form's system buttons.</summary>
    public class SystemButton
    {
        private readonly DSkinForm owner;
        private string toolTip;

        internal SystemButton(DSkinForm owner)
        {
            this.owner = owner;
        }

        public Color BackColor { get; set; } = Color.Transparent;

        public Color BorderColor { get; set; }

        public Color ForeColor { get; set; }

        public Color HoverBackColor { get; set; } = Color.FromArgb(60, 255, 255, 255);

        public Color HoverColor { get; set; } = Color.White;

        public Color IconColor { get; set; }

        public Color NormalColor { get; set; } = Color.White;

        public Color PressBackColor { get; set; } = Color.FromArgb(90, 255, 255, 255);

        public Color PressColor { get; set; } = Color.White;

        public Size Size { get; set; } = new Size(30, 26);

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                owner.UpdateSystemButtons();
            }
        }
    }

    public class DSkinForm : Form
    {
        private const int Grip = 5;
        private readonly SystemButtonControl closeButton;
        private readonly SystemButtonControl maxButton;
        private readonly SystemButtonControl minButton;
        private readonly ToolTip toolTips = new ToolTip();
        private DuiControlCollection duiControls;
        private Point dragStart;
        private Rectangle boundsAtDragStart;
        private AnchorStyles dragEdges;
        private bool dragging;

        public DSkinForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            CloseBox = new SystemButton(this);
            MaxBox = new SystemButton(this);
            MinBox = new SystemButton(this);
            NormalBox = new SystemButton(this);
            closeButton = new SystemButtonControl(this, CloseBox, SystemButtonKind.Close);
            maxButton = new SystemButtonControl(this, MaxBox, SystemButtonKind.Maximize);
            minButton = new SystemButtonControl(this, MinBox, SystemButtonKind.Minimize);
            Controls.Add(closeButton);
            Controls.Add(maxButton);
            Controls.Add(minButton);
            UpdateSystemButtons();
        }

        public SystemButton CloseBox { get; }

        public SystemButton MaxBox { get; }

        public SystemButton MinBox { get; }

        /// <summary>The restore button, shown instead of MaxBox while the form is maximized.</summary>
        public SystemButton NormalBox { get; }

        public DuiControlCollection DUIControls
        {
            get { return duiControls ?? (duiControls = new DuiControlCollection(this)); }
        }

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        /// <summary>Whether the form can be resized by dragging its edges.</summary>
        public bool CanResize { get; set; } = true;

        /// <summary>Whether a double click on the caption maximizes or restores the form.</summary>
        public bool DoubleClickMaximized { get; set; } = true;

        public MoveModes MoveMode { get; set; } = MoveModes.Form;

        public int CaptionHeight { get; set; } = 30;

        public Color[] CaptionBackColors { get; set; }

        public bool CaptionCenter { get; set; }

        public Color CaptionColor { get; set; } = Color.Black;

        public Font CaptionFont { get; set; }

        public Point CaptionOffset { get; set; } = new Point(8, 8);

        public TextShowModes CaptionShowMode { get; set; } = TextShowModes.Ordinary;

        public TextRenderingHint CaptionTextRender { get; set; }

        public bool DrawIcon { get; set; } = true;

        public Rectangle IconRectangle { get; set; } = new Rectangle(6, 7, 16, 16);

        public int SystemButtonsGap { get; set; }

        /// <summary>Distance of the system buttons from the top right corner.</summary>
        public Point SystemButtonsOffset { get; set; }

        public FormAnimation Animation { get; } = new FormAnimation();

        public AnimationTypes AnimationType { get; set; }

        public bool EnableAnimation { get; set; }

        public Color BorderColor { get; set; }

        public int BorderWidth { get; set; }

        public bool DragChangeBackImage { get; set; }

        public Color HaloColor { get; set; }

        public int HaloSize { get; set; }

        public int Radius { get; set; }

        public RoundStyle RoundStyle { get; set; }

        public Color ShadowColor { get; set; }

        public int ShadowWidth { get; set; }

        public bool ShowShadow { get; set; }

        /// <summary>
        /// Appends the message and the exception to the file Exception.log beside the program.
        /// </summary>
        public void WriteExceptionFile(string message, Exception ex)
        {
            System.IO.File.AppendAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Exception.log"), DateTime.Now + " " + message + Environment.NewLine + ex + Environment.NewLine);
        }

        /// <summary>
        /// Runs step on the form's UI thread every 10 ms until it returns true (the form's effects
        /// report when they are done, unlike the element effects, which report whether to go on).
        /// </summary>
        public void DoEffect(Func<bool> step)
        {
            DuiControlExtensions.DoEffect(this, () => !step());
        }

        /// <summary>Starts moving the form with the mouse, until the button is released.</summary>
        public void MoveForm()
        {
            if (WindowState == FormWindowState.Normal)
            {
                dragEdges = AnchorStyles.None;
                StartDrag();
            }
        }

        /// <summary>Places and shows the system buttons for the current size and state.</summary>
        internal void UpdateSystemButtons()
        {
            if (closeButton == null)
            {
                return;
            }
            SystemButtonControl[] buttons = { closeButton, maxButton, minButton };
            bool[] shown = { ControlBox, ControlBox && MaximizeBox, ControlBox && MinimizeBox };
            maxButton.Look = WindowState == FormWindowState.Maximized ? NormalBox : MaxBox;
            int right = ClientSize.Width - SystemButtonsOffset.X;
            for (int i = 0; i < buttons.Length; i++)
            {
                SystemButtonControl button = buttons[i];
                button.Visible = shown[i];
                if (!shown[i])
                {
                    continue;
                }
                button.Size = button.Look.Size;
                button.Location = new Point(right - button.Width, SystemButtonsOffset.Y);
                right -= button.Width + SystemButtonsGap;
                toolTips.SetToolTip(button, button.Look.ToolTip);
                button.BringToFront();
                button.Invalidate();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Borderless, a maximized form would cover the task bar without this.
            MaximizedBounds = Screen.FromControl(this).WorkingArea;
            base.OnLoad(e);
            UpdateSystemButtons();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateSystemButtons();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is SystemButtonControl))
            {
                UpdateSystemButtons();
                HookWholeMove(e.Control);
                // DSkin docks controls below the caption, where here they fill from the top: a
                // control placed in the caption stays above them.
                if (e.Control.Dock == DockStyle.None && e.Control.Top < CaptionHeight)
                {
                    e.Control.BringToFront();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            if (CaptionBackColors != null && CaptionBackColors.Length > 0 && CaptionBackColors[0].A > 0)
            {
                using (SolidBrush brush = new SolidBrush(CaptionBackColors[0]))
                {
                    e.Graphics.FillRectangle(brush, caption);
                }
            }
            int textLeft = CaptionOffset.X;
            if (DrawIcon && ShowIcon && Icon != null)
            {
                e.Graphics.DrawIcon(Icon, IconRectangle);
                textLeft = Math.Max(textLeft, IconRectangle.Right + 4);
            }
            if (CaptionShowMode != TextShowModes.None)
            {
                TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix
                    | (CaptionCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                Rectangle textBounds = CaptionCenter ? new Rectangle(0, CaptionOffset.Y, ClientSize.Width, CaptionHeight)
                    : new Rectangle(textLeft, CaptionOffset.Y, ClientSize.Width - textLeft, CaptionHeight);
                TextRenderer.DrawText(e.Graphics, Text, CaptionFont ?? Font, textBounds, CaptionColor, flags);
            }
            if (BorderWidth > 0 && BorderColor.A > 0)
            {
                using (Pen pen = new Pen(BorderColor, BorderWidth) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, ClientSize.Width, CaptionHeight));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || WindowState != FormWindowState.Normal)
            {
                return;
            }
            dragEdges = CanResize ? EdgesAt(e.Location) : AnchorStyles.None;
            if (dragEdges != AnchorStyles.None || MoveMode != MoveModes.None)
            {
                StartDrag();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Drag();
                return;
            }
            AnchorStyles edges = CanResize && WindowState == FormWindowState.Normal ? EdgesAt(e.Location) : AnchorStyles.None;
            Cursor = edges == (AnchorStyles.Left | AnchorStyles.Top) || edges == (AnchorStyles.Right | AnchorStyles.Bottom) ? Cursors.SizeNWSE
                : edges == (AnchorStyles.Right | AnchorStyles.Top) || edges == (AnchorStyles.Left | AnchorStyles.Bottom) ? Cursors.SizeNESW
                : (edges & (AnchorStyles.Left | AnchorStyles.Right)) != 0 ? Cursors.SizeWE
                : edges != AnchorStyles.None ? Cursors.SizeNS : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickMaximized && MaximizeBox && e.Button == MouseButtons.Left && e.Y < CaptionHeight)
            {
                ToggleMaximize();
            }
        }

        internal void ToggleMaximize()
        {
            MaximizedBounds = Screen.FromControl(this).WorkingArea;
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            UpdateSystemButtons();
        }

        private void StartDrag()
        {
            dragging = true;
            dragStart = Cursor.Position;
            boundsAtDragStart = Bounds;
        }

        private void Drag()
        {
            Point now = Cursor.Position;
            int dx = now.X - dragStart.X;
            int dy = now.Y - dragStart.Y;
            if (dragEdges == AnchorStyles.None)
            {
                Location = new Point(boundsAtDragStart.X + dx, boundsAtDragStart.Y + dy);
                return;
            }
            Rectangle r = boundsAtDragStart;
            if ((dragEdges & AnchorStyles.Left) != 0)
            {
                r.X += dx;
                r.Width -= dx;
            }
            if ((dragEdges & AnchorStyles.Right) != 0)
            {
                r.Width += dx;
            }
            if ((dragEdges & AnchorStyles.Top) != 0)
            {
                r.Y += dy;
                r.Height -= dy;
            }
            if ((dragEdges & AnchorStyles.Bottom) != 0)
            {
                r.Height += dy;
            }
            if (r.Width >= MinimumSize.Width && r.Height >= MinimumSize.Height)
            {
                Bounds = r;
            }
        }

        private AnchorStyles EdgesAt(Point p)
        {
            AnchorStyles edges = AnchorStyles.None;
            if (p.X < Grip)
            {
                edges |= AnchorStyles.Left;
            }
            if (p.X >= ClientSize.Width - Grip)
            {
                edges |= AnchorStyles.Right;
            }
            if (p.Y < Grip)
            {
                edges |= AnchorStyles.Top;
            }
            if (p.Y >= ClientSize.Height - Grip)
            {
                edges |= AnchorStyles.Bottom;
            }
            return edges;
        }

        /// <summary>With MoveMode Whole, dragging a child control (and its children) moves the form.</summary>
        private void HookWholeMove(Control control)
        {
            control.MouseDown += (s, e) =>
            {
                if (MoveMode == MoveModes.Whole && e.Button == MouseButtons.Left && WindowState == FormWindowState.Normal)
                {
                    dragEdges = AnchorStyles.None;
                    StartDrag();
                }
            };
            control.MouseMove += (s, e) =>
            {
                if (dragging)
                {
                    Drag();
                }
            };
            control.MouseUp += (s, e) => dragging = false;
            control.ControlAdded += (s, e) => HookWholeMove(e.Control);
            foreach (Control child in control.Controls)
            {
                HookWholeMove(child);
            }
        }

        private enum SystemButtonKind
        {
            Close,
            Maximize,
            Minimize
        }

        /// <summary>One system button: a glyph drawn in the colours of its SystemButton.</summary>
        private sealed class SystemButtonControl : Control
        {
            private readonly DSkinForm form;
            private readonly SystemButtonKind kind;
            private bool hovered;
            private bool pressed;

            public SystemButtonControl(DSkinForm form, SystemButton look, SystemButtonKind kind)
            {
                this.form = form;
                this.kind = kind;
                Look = look;
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.Selectable, false);
                BackColor = Color.Transparent;
                Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }

            public SystemButton Look { get; set; }

            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);
                hovered = true;
                Invalidate();
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                hovered = false;
                pressed = false;
                Invalidate();
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                pressed = e.Button == MouseButtons.Left;
                Invalidate();
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                pressed = false;
                Invalidate();
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                if (kind == SystemButtonKind.Close)
                {
                    form.Close();
                }
                else if (kind == SystemButtonKind.Maximize)
                {
                    form.ToggleMaximize();
                }
                else
                {
                    form.WindowState = FormWindowState.Minimized;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Color back = pressed ? Look.PressBackColor : hovered ? Look.HoverBackColor : Look.BackColor;
                Color fore = pressed ? Look.PressColor : hovered ? Look.HoverColor : Look.NormalColor;
                if (back.A > 0)
                {
                    using (SolidBrush brush = new SolidBrush(back))
                    {
                        e.Graphics.FillRectangle(brush, ClientRectangle);
                    }
                }
                int s = Math.Min(Width, Height) / 3;
                Rectangle g = new Rectangle((Width - s) / 2, (Height - s) / 2, s, s);
                using (Pen pen = new Pen(fore, 1.5f))
                {
                    if (kind == SystemButtonKind.Close)
                    {
                        e.Graphics.DrawLine(pen, g.Left, g.Top, g.Right, g.Bottom);
                        e.Graphics.DrawLine(pen, g.Right, g.Top, g.Left, g.Bottom);
                    }
                    else if (kind == SystemButtonKind.Minimize)
                    {
                        e.Graphics.DrawLine(pen, g.Left, g.Bottom, g.Right, g.Bottom);
                    }
                    else if (Look == form.NormalBox)
                    {
                        e.Graphics.DrawRectangle(pen, g.Left + 2, g.Top, s - 2, s - 2);
                        e.Graphics.DrawRectangle(pen, g.Left, g.Top + 2, s - 2, s - 2);
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(pen, g);
                    }
                }
            }
        }
    }
}
