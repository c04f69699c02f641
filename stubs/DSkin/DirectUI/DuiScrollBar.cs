// Stand-in for the DSkin library (not served by any registry): DuiScrollBar, a plain scroll bar
// element (track and thumb; drag the thumb, click the track, or turn the wheel) whose Value runs
// from 0 to Maximum.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiScrollBar : DuiBaseControl
    {
        private double value;
        private int maximum = 100;
        private int dragOffset = -1;

        public DuiScrollBar()
        {
            Size = new Size(12, 100);
            BackColor = Color.FromArgb(240, 240, 240);
        }

        public event EventHandler ValueChanged;

        public double Value
        {
            get { return value; }
            set
            {
                double v = Math.Max(0, Math.Min(maximum, value));
                if (v == this.value)
                {
                    return;
                }
                this.value = v;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = Math.Max(0, value);
                if (this.value > maximum)
                {
                    Value = maximum;
                }
                Invalidate();
            }
        }

        public int SmallChange { get; set; } = 10;

        public int LargeChange { get; set; } = 100;

        public Orientation Orientation { get; set; } = Orientation.Vertical;

        /// <summary>Length of the thumb in pixels; 0 lets the bar size it from LargeChange.</summary>
        public int ScrollBarLenght { get; set; }

        public int ScrollBarLength
        {
            get { return ScrollBarLenght; }
            set { ScrollBarLenght = value; }
        }

        /// <summary>Gap in pixels between the track edge and the thumb.</summary>
        public int ScrollBarPadding { get; set; }

        public Padding ScrollBarPartitionWidth { get; set; }

        public bool KeyChangeValue { get; set; }

        public bool ShowArrow { get; set; }

        public bool Fillet { get; set; }

        public Color ArrowColor { get; set; }

        public Color ArrowHoverColor { get; set; }

        public Color ArrowNormalColor { get; set; }

        public Color ScrollBarColor { get; set; }

        public Color ScrollBarHoverColor { get; set; } = Color.DarkGray;

        public Color ScrollBarNormalColor { get; set; } = Color.Silver;

        public Color ScrollBarPressColor { get; set; } = Color.Gray;

        private bool Vertical
        {
            get { return Orientation == Orientation.Vertical; }
        }

        private int TrackLength
        {
            get { return (Vertical ? Height : Width) - 2 * ScrollBarPadding; }
        }

        private int ThumbLength
        {
            get
            {
                if (ScrollBarLenght > 0)
                {
                    return Math.Min(ScrollBarLenght, TrackLength);
                }
                int length = maximum + LargeChange <= 0 ? TrackLength : TrackLength * LargeChange / (maximum + LargeChange);
                return Math.Max(Math.Min(20, TrackLength), length);
            }
        }

        private Rectangle ThumbBounds
        {
            get
            {
                int free = TrackLength - ThumbLength;
                int pos = ScrollBarPadding + (maximum <= 0 ? 0 : (int)(free * value / maximum));
                int thick = (Vertical ? Width : Height) - 2 * ScrollBarPadding;
                return Vertical
                    ? new Rectangle(ScrollBarPadding, pos, thick, ThumbLength)
                    : new Rectangle(pos, ScrollBarPadding, ThumbLength, thick);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = dragOffset >= 0 ? ScrollBarPressColor : Hovered ? ScrollBarHoverColor : ScrollBarNormalColor;
            if (color.A == 0)
            {
                color = ScrollBarNormalColor;
            }
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, ThumbBounds);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle thumb = ThumbBounds;
            int at = Vertical ? e.Y : e.X;
            if (thumb.Contains(e.Location))
            {
                dragOffset = at - (Vertical ? thumb.Top : thumb.Left);
            }
            else
            {
                Value += at < (Vertical ? thumb.Top : thumb.Left) ? -LargeChange : LargeChange;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int free = TrackLength - ThumbLength;
            if (dragOffset < 0 || free <= 0)
            {
                return;
            }
            int pos = (Vertical ? e.Y : e.X) - dragOffset - ScrollBarPadding;
            Value = (double)maximum * pos / free;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragOffset = -1;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Value -= Math.Sign(e.Delta) * SmallChange;
        }
    }
}
