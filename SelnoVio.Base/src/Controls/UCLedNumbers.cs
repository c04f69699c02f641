/*
 * Draws one seven-segment digit. A byte display code, set directly or chosen as digit 0 to 9
 * through DisplayNumber, holds one bit per segment. Painting tests each segment's bit and fills
 * the segment in the on colour, or shows it in the off colour as either a filled or an outlined
 * shape. CalculateSections turns Width, Height and SectionThick into six-point polygons: it builds
 * the bottom, middle and upper-left bars directly and mirrors them to get the others. The size
 * events and the SectionThick setter rerun it, so the shapes follow the control's current size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 数码管。目前只用于显示{0,1,2,3,4,5,6,7,8,9}
    /// 支持边框
    /// </summary>
    public class UCLedNumbers : UserControlEx
    {
        /// <summary>
        /// 默认显示0
        /// </summary>
        private byte displayCode = 0;
        private Color offColor;  // 默认关闭时的颜色
        private Color onColor;  // 默认开启时的颜色
        private bool drawSectionBorder = false;

        private readonly SolidBrush brush;
        private readonly Pen pen;

        // 笔画宽度
        private int sectionThick = 16;

        /// <summary>
        /// 数码管的笔画框架
        /// </summary>
        private readonly Section[] sections;

        private readonly Point origin = new Point();

        // 显示数码的编码
        private readonly byte[] codes = {252, 96, 218, 242, 102, 182, 190, 224, 254, 246};

        // 每个笔画对应的显示码位（bit7=a ... bit1=g）
        private readonly int[] sectionBits = {4, 1, 7, 2, 6, 3, 5};

        private readonly Container components;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components can be null, and it is disposed only on the managed (disposing) path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.Transparent;
            this.Name = "UCLedNumbers";
            this.Size = new Size(64, 136);
            this.SizeChanged += new EventHandler(UCLedNumbers_SizeChanged);
            this.Resize += new EventHandler(UCLedNumbers_Resize);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 是否绘制分段边框
        /// </summary>
        public bool DrawSectionBorder
        {
            get
            {
                return drawSectionBorder;
            }
            set
            {
                if (drawSectionBorder != value)
                {
                    drawSectionBorder = value;
                    // A repaint is queued only when the flag actually changes.
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 显示码
        /// </summary>
        [Description("获取或者设置显示码")]
        public byte DisplayCode
        {
            get
            {
                return displayCode;
            }
            set
            {
                if (displayCode != value)
                {
                    displayCode = value;
                    Invalidate();
                    // Refresh forces the repaint now instead of leaving it to the queued paint
                    // message.
                    Refresh();
                }
            }
        }

        /// <summary>
        /// 设置显示数字
        /// </summary>
        [Description("设置显示的数字")]
        public int DisplayNumber
        {
            get
            {
                // Returns -1 when the current code is not one of the ten digit codes, for example
                // 0 or a custom segment pattern.
                return Array.IndexOf<byte>(codes, displayCode);
            }
            set
            {
                // An out-of-range number sets code 0, which lights no segment, so the getter then
                // reads -1.
                if (value < 0 || value > 9)
                {
                    DisplayCode = 0;
                }
                else
                {
                    DisplayCode = codes[value];
                }
            }
        }

        /// <summary>
        /// 笔画宽度
        /// </summary>
        [Description("获取或者设置笔画宽度")]
        public int SectionThick
        {
            get
            {
                return sectionThick;
            }
            set
            {
                if (sectionThick != value)
                {
                    sectionThick = value;
                    // The polygons must be rebuilt before the repaint, because painting reads them
                    // as they are stored.
                    CalculateSections(Width, Height);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 关闭时的显示颜色
        /// </summary>
        [Description("获取或设置熄灭颜色")]
        public Color OffColor
        {
            get
            {
                return offColor;
            }
            set
            {
                if (offColor != value)
                {
                    offColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 开启时的显示颜色
        /// </summary>
        [Description("获取或设置熄灭颜色")]
        public Color OnColor
        {
            get
            {
                return onColor;
            }
            set
            {
                if (onColor != value)
                {
                    onColor = value;
                    Invalidate();
                }
            }
        }

        protected override void OnLayeredPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // 添加抗锯齿效果
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The background is filled first, because outlined off segments leave their interiors
            // showing whatever lies beneath.
            brush.Color = BackColor;
            graphics.FillRectangle(brush, 0, 0, Width, Height);
            // Going by sectionBits, section 0 is the bottom bar (bit 4), 1 the middle (bit 1), 2
            // the top (bit 7), 3 upper left (bit 2), 4 upper right (bit 6), 5 lower left (bit 3)
            // and 6 lower right (bit 5); e.g. code 96 sets bits 6 and 5, lighting only the two
            // right bars for digit 1.
            for (int i = 0; i < sections.Length; i++)
            {
                // Bit sectionBits[i] of the display code lights sections[i]. A clear bit draws that segment in
                // the off colour, as an outline only when DrawSectionBorder is set.
                if ((displayCode & (1 << sectionBits[i])) != 0)
                {
                    brush.Color = onColor;
                    graphics.FillPolygon(brush, sections[i].P);
                }
                else if (drawSectionBorder)
                {
                    pen.Color = offColor;
                    graphics.DrawPolygon(pen, sections[i].P);
                }
                else
                {
                    brush.Color = offColor;
                    graphics.FillPolygon(brush, sections[i].P);
                }
            }
            // The base call runs after the segments are drawn.
            base.OnLayeredPaint(e);
        }

        /// <summary>
        /// 控制尺寸改变时数码显示
        /// </summary>
        private void CalculateSections(int width, int height)
        {
            // Worked example at the default 64x136 with thickness 16: centre (32,68), bevel 12,
            // corner 4, half 8, marginX 12, marginY 48. If width is below 2*(sectionThick+4),
            // marginX goes negative.
            int centerX = width / 2;
            int centerY = height / 2;
            int bevel = sectionThick * 3 / 4;
            int corner = sectionThick / 4;
            int half = sectionThick / 2;
            int marginX = centerX - sectionThick - 4;
            int marginY = centerY - sectionThick - 4;
            Section[] array = sections;

            // Left half of the bottom bar: with the example numbers, (15,119), (11,115), (23,103).
            array[0].P[0].X = centerX - marginX - sectionThick * 5 / 16;
            array[0].P[0].Y = centerY + marginY + sectionThick * 3 / 16;
            array[0].P[1].X = array[0].P[0].X - corner;
            array[0].P[1].Y = array[0].P[0].Y - corner;
            array[0].P[2].X = array[0].P[1].X + bevel;
            array[0].P[2].Y = array[0].P[1].Y - bevel;

            // Left half of the middle bar, a pointed hexagon: (25,76), (17,68), (25,60).
            array[1].P[0].X = centerX - marginX + sectionThick * 5 / 16;
            array[1].P[0].Y = centerY + half;
            array[1].P[1].X = array[1].P[0].X - half;
            array[1].P[1].Y = array[1].P[0].Y - half;
            array[1].P[2].X = array[1].P[0].X;
            array[1].P[2].Y = centerY - half;

            // The top bar is the bottom bar flipped vertically, e.g. (23,33), (11,21), (15,17);
            // reading the source points in reverse keeps the vertex order running the same way
            // around.
            for (int i = 0; i < 3; i++)
            {
                array[2].P[i].X = array[0].P[2 - i].X;
                array[2].P[i].Y = height - array[0].P[2 - i].Y;
            }

            // Points 3 to 5 of bars 0 to 2 mirror points 2 to 0 across the vertical centre line,
            // e.g. bottom (41,103), (53,115), (49,119). This must follow the loop above, which
            // fills bar 2's first three points.
            for (int k = 0; k < 3; k++)
            {
                for (int i = 3; i < 6; i++)
                {
                    array[k].P[i].X = width - array[k].P[5 - i].X;
                    array[k].P[i].Y = array[k].P[5 - i].Y;
                }
            }

            // Upper-left bar, built point by point: (23,59), (15,67), (7,59), (7,27), (11,23),
            // (23,35).
            array[3].P[0].X = centerX - marginX + sectionThick / 5;
            array[3].P[0].Y = centerY - sectionThick * 3 / 5;
            array[3].P[1].X = array[3].P[0].X - half;
            array[3].P[1].Y = array[3].P[0].Y + half;
            array[3].P[2].X = array[3].P[1].X - half;
            array[3].P[2].Y = array[3].P[1].Y - half;
            array[3].P[3].X = array[3].P[2].X;
            array[3].P[3].Y = array[3].P[0].Y - marginY + sectionThick;
            array[3].P[4].X = array[3].P[3].X + corner;
            array[3].P[4].Y = array[3].P[3].Y - corner;
            array[3].P[5].X = array[3].P[4].X + bevel;
            array[3].P[5].Y = array[3].P[4].Y + bevel;

            for (int i = 0; i < 6; i++)
            {
                // j runs 2,1,0,5,4,3, reversing the order for the single-axis mirrors (bars 4 and
                // 5). Bar 6 is flipped on both axes, which keeps the orientation, so it uses i
                // directly.
                int j = (8 - i) % 6;
                array[4].P[i].X = width - array[3].P[j].X;
                array[4].P[i].Y = array[3].P[j].Y;
                array[5].P[i].X = array[3].P[j].X;
                array[5].P[i].Y = height - array[3].P[j].Y;
                array[6].P[i].X = width - array[3].P[i].X;
                array[6].P[i].Y = height - array[3].P[i].Y;
            }
        }

        /// <summary>
        /// 当控件大小改变时由控件事件驱动
        /// </summary>
        private void UCLedNumbers_SizeChanged(object sender, EventArgs e)
        {
            // Both size events recompute the same geometry from Width, Height and sectionThick
            // alone, so the second run gives an identical result.
            CalculateSections(Width, Height);
        }

        /// <summary>
        /// 当控件大小改变时由控件事件驱动
        /// </summary>
        private void UCLedNumbers_Resize(object sender, EventArgs e)
        {
            CalculateSections(Width, Height);
        }
    }
}
