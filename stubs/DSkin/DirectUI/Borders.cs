// Stand-in for the DSkin library (not served by any registry): the per-side border settings
// (Borders), the rounded-corner settings (Corners) and the background settings
// (DuiBackgroundRender) that controls and elements carry.
// They are kept as values; DuiBaseControl and a few host controls draw them plainly.
using System.Drawing;

namespace DSkin.DirectUI
{
    public class Corners
    {
        public Color BorderColor { get; set; }

        public int BorderWidth { get; set; }

        public int Radius { get; set; }

        public bool Rounded { get; set; }
    }

    public class Borders
    {
        public Borders()
        {
            LeftWidth = TopWidth = RightWidth = BottomWidth = 1;
            LeftColor = TopColor = RightColor = BottomColor = Color.Transparent;
        }

        public Borders(int left, int top, int right, int bottom)
            : this()
        {
            LeftWidth = left;
            TopWidth = top;
            RightWidth = right;
            BottomWidth = bottom;
        }

        /// <summary>Reads the left colour; setting it sets the colour of all four sides.</summary>
        public Color AllColor
        {
            get { return LeftColor; }
            set { LeftColor = TopColor = RightColor = BottomColor = value; }
        }

        /// <summary>Sets the width of all four sides.</summary>
        public int AllWidth
        {
            get { return LeftWidth; }
            set { LeftWidth = TopWidth = RightWidth = BottomWidth = value; }
        }

        public Color LeftColor { get; set; }

        public Color TopColor { get; set; }

        public Color RightColor { get; set; }

        public Color BottomColor { get; set; }

        public int LeftWidth { get; set; }

        public int TopWidth { get; set; }

        public int RightWidth { get; set; }

        public int BottomWidth { get; set; }

        public int ClientBorderWidth { get; set; }

        /// <summary>Draws each side that has a width and a visible colour inside bounds.</summary>
        public void Draw(Graphics g, Rectangle bounds)
        {
            Fill(g, LeftColor, bounds.Left, bounds.Top, LeftWidth, bounds.Height);
            Fill(g, TopColor, bounds.Left, bounds.Top, bounds.Width, TopWidth);
            Fill(g, RightColor, bounds.Right - RightWidth, bounds.Top, RightWidth, bounds.Height);
            Fill(g, BottomColor, bounds.Left, bounds.Bottom - BottomWidth, bounds.Width, BottomWidth);
        }

        private static void Fill(Graphics g, Color color, int x, int y, int width, int height)
        {
            if (color.A == 0 || width <= 0 || height <= 0)
            {
                return;
            }
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillRectangle(brush, x, y, width, height);
            }
        }
    }

    public class DuiBackgroundRender
    {
        public Color BorderColor { get; set; } = Color.Transparent;

        public int BorderWidth { get; set; } = 1;

        public int Radius { get; set; }

        public int Radial { get; set; }

        public bool RenderBorders { get; set; }

        /// <summary>Draws the border rectangle when RenderBorders is on.</summary>
        public void Draw(Graphics g, Rectangle bounds)
        {
            if (!RenderBorders || BorderWidth <= 0 || BorderColor.A == 0)
            {
                return;
            }
            using (Pen pen = new Pen(BorderColor, BorderWidth))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }
    }

    public enum ButtonStyles
    {
        Style2
    }
}
