// Stand-in for the DSkin library (not served by any registry): DuiBaseControl, the base of the
// DirectUI elements, with its event args and the collection that puts elements into a host.
// The stand-in makes every element a real child control, so WinForms places, shows and hit-tests
// it; clicks bubble from an element to the elements that contain it (and, where none of them takes
// clicks, go to the control that holds them), and entering a child element does not count as
// leaving its parent.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.DirectUI
{
    public class DuiMouseEventArgs : MouseEventArgs
    {
        public DuiMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta)
        {
        }
    }

    public class DuiControlEventArgs : EventArgs
    {
        public DuiControlEventArgs(DuiBaseControl control)
        {
            Control = control;
        }

        public DuiBaseControl Control { get; }
    }

    /// <summary>
    /// The elements of a host: adding an element makes it a child control of the host, on top of
    /// the host's other children; removing it takes it out again.
    /// </summary>
    public class DuiControlCollection : Collection<DuiBaseControl>
    {
        private readonly Control owner;

        public DuiControlCollection(Control owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DuiBaseControl item)
        {
            owner.Controls.Add(item);
            item.BringToFront();
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, DuiBaseControl item)
        {
            owner.Controls.Remove(this[index]);
            owner.Controls.Add(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            owner.Controls.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (DuiBaseControl item in this)
            {
                owner.Controls.Remove(item);
            }
            base.ClearItems();
        }
    }

    /// <summary>
    /// The DirectUI layer of a host control (its InnerDuiControl): the elements added to it and
    /// the event raised for each element added.
    /// </summary>
    public class DuiContainer
    {
        public DuiContainer(Control host)
        {
            Controls = new DuiControlCollection(host);
            Controls.ItemAdded += (s, e) => ControlAdded?.Invoke(this, new DuiControlEventArgs(e.Item));
        }

        public DuiControlCollection Controls { get; }

        public event EventHandler<DuiControlEventArgs> ControlAdded;
    }

    public class DuiBaseControl : Control, ISupportInitialize
    {
        private static readonly MethodInfo OnMouseClickOfControl = typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
        private static ToolTip toolTips;
        private bool loaded;
        private string toolTip;

        public DuiBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Controls = new DuiControlCollection(this);
        }

        /// <summary>
        /// The element's child elements, in the order they were added: DSkin lays them out in that
        /// order, each above the ones before, where WinForms docks the last added first.
        /// </summary>
        public new DuiControlCollection Controls { get; }

        /// <summary>
        /// Ends the layout suspension of an element's initialisation. Mono keeps the anchors its
        /// children had against the element's size when they were added; resuming without layout
        /// measures them against the size set since, as .NET does, before laying them out.
        /// </summary>
        public new void ResumeLayout()
        {
            base.ResumeLayout(false);
            PerformLayout();
        }

        public new event EventHandler<DuiMouseEventArgs> MouseClick;

        public new event EventHandler<DuiMouseEventArgs> MouseDoubleClick;

        public new event EventHandler<DuiMouseEventArgs> MouseDown;

        public new event EventHandler<DuiMouseEventArgs> MouseUp;

        public new event EventHandler<MouseEventArgs> MouseEnter;

        /// <summary>Raised once, when the element is first created in its host.</summary>
        public event EventHandler Load;

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender BackgroundRender { get; } = new DuiBackgroundRender();

        public bool BitmapCache { get; set; }

        public bool DesignModeCanMove { get; set; }

        public bool DesignModeCanResize { get; set; }

        public bool DesignModeCanSelect { get; set; }

        public bool ParentInvalidate { get; set; }

        public bool ShowBorder { get; set; }

        public bool Virtualization { get; set; }

        /// <summary>The nearest container that is not itself an element.</summary>
        public Control HostControl
        {
            get
            {
                Control parent = Parent;
                while (parent is DuiBaseControl)
                {
                    parent = parent.Parent;
                }
                return parent;
            }
        }

        /// <summary>Text shown in a tool tip while the mouse rests on the element.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                if (toolTips == null)
                {
                    toolTips = new ToolTip();
                }
                toolTips.SetToolTip(this, value);
            }
        }

        internal bool Hovered { get; private set; }

        internal bool Pressed { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected virtual void OnLoad(EventArgs e)
        {
            Load?.Invoke(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!loaded)
            {
                loaded = true;
                OnLoad(EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BackgroundRender.Draw(e.Graphics, ClientRectangle);
            Borders.Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            MouseClick?.Invoke(this, ToDui(e));
            DuiBaseControl parent = Parent as DuiBaseControl;
            if (parent != null)
            {
                parent.OnMouseClick(Translate(e, parent));
            }
            // The element clicked (a click bubbles up as DuiMouseEventArgs): where neither it nor the
            // elements holding it take clicks, it is part of the control that holds them (an icon
            // drawn on a button), and the click is that control's.
            if (!(e is DuiMouseEventArgs))
            {
                Control host = this;
                bool handled = false;
                for (DuiBaseControl element; (element = host as DuiBaseControl) != null; host = host.Parent)
                {
                    handled |= element.MouseClick != null;
                }
                if (!handled && host != null)
                {
                    InvokeOnClick(host, e);
                    OnMouseClickOfControl.Invoke(host, new object[] { Translate(e, host) });
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            MouseDoubleClick?.Invoke(this, ToDui(e));
            DuiBaseControl parent = Parent as DuiBaseControl;
            if (parent != null)
            {
                parent.OnMouseDoubleClick(Translate(e, parent));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Pressed = e.Button == MouseButtons.Left;
            Invalidate();
            MouseDown?.Invoke(this, ToDui(e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Pressed = false;
            Invalidate();
            MouseUp?.Invoke(this, ToDui(e));
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (Hovered)
            {
                return;
            }
            Hovered = true;
            Point p = IsHandleCreated ? PointToClient(Cursor.Position) : Point.Empty;
            OnMouseEnter(new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, 0));
            DuiBaseControl parent = Parent as DuiBaseControl;
            if (parent != null)
            {
                parent.OnMouseEnter(EventArgs.Empty);
            }
        }

        protected virtual void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            Invalidate();
            MouseEnter?.Invoke(this, e);
        }

        /// <summary>Leaving counts only once the mouse is outside the element and its children.</summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (!Hovered || (IsHandleCreated && Visible && ClientRectangle.Contains(PointToClient(Cursor.Position))))
            {
                return;
            }
            Hovered = false;
            Pressed = false;
            base.OnMouseLeave(e);
            Invalidate();
            DuiBaseControl parent = Parent as DuiBaseControl;
            if (parent != null)
            {
                parent.OnMouseLeave(EventArgs.Empty);
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible)
            {
                Hovered = false;
                Pressed = false;
            }
        }

        internal static DuiMouseEventArgs ToDui(MouseEventArgs e)
        {
            return e as DuiMouseEventArgs ?? new DuiMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }

        private MouseEventArgs Translate(MouseEventArgs e, Control target)
        {
            Point p = target.PointToClient(PointToScreen(e.Location));
            return new DuiMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>Draws text in bounds with the alignment, plainly, as the elements show it.</summary>
        internal static void DrawText(Graphics g, string text, Font font, Color color, Rectangle bounds, ContentAlignment align,
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix)
        {
            if (string.IsNullOrEmpty(text) || color.A == 0)
            {
                return;
            }
            switch (align)
            {
                case ContentAlignment.TopLeft: flags |= TextFormatFlags.Top | TextFormatFlags.Left; break;
                case ContentAlignment.TopCenter: flags |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: flags |= TextFormatFlags.Top | TextFormatFlags.Right; break;
                case ContentAlignment.MiddleLeft: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
                case ContentAlignment.MiddleCenter: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
                case ContentAlignment.BottomLeft: flags |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
                case ContentAlignment.BottomCenter: flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
                default: flags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
            }
            TextRenderer.DrawText(g, text, font, bounds, color, flags);
        }

        /// <summary>The rectangle of the given size placed in bounds by the alignment.</summary>
        internal static Rectangle Align(Size size, Rectangle bounds, ContentAlignment align)
        {
            int x = bounds.X;
            int y = bounds.Y;
            if (align == ContentAlignment.TopCenter || align == ContentAlignment.MiddleCenter || align == ContentAlignment.BottomCenter)
            {
                x += (bounds.Width - size.Width) / 2;
            }
            else if (align == ContentAlignment.TopRight || align == ContentAlignment.MiddleRight || align == ContentAlignment.BottomRight)
            {
                x = bounds.Right - size.Width;
            }
            if (align == ContentAlignment.MiddleLeft || align == ContentAlignment.MiddleCenter || align == ContentAlignment.MiddleRight)
            {
                y += (bounds.Height - size.Height) / 2;
            }
            else if (align == ContentAlignment.BottomLeft || align == ContentAlignment.BottomCenter || align == ContentAlignment.BottomRight)
            {
                y = bounds.Bottom - size.Height;
            }
            return new Rectangle(new Point(x, y), size);
        }
    }
}
