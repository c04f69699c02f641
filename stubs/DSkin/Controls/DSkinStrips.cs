// Stand-in for the DSkin library (not served by any registry): the skinned menus, tool strips,
// drop-down and tool tip (DSkinContextMenuStrip, DSkinToolStrip, DSkinToolStripDropDown,
// DSkinToolTip), which are their WinForms counterparts plus renderer colours kept as values, and
// ScrollBarDrawImage, the scroll bar images kept as values.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.Controls
{
    public class DSkinContextMenuStrip : ContextMenuStrip
    {
        public DSkinContextMenuStrip()
        {
        }

        public DSkinContextMenuStrip(IContainer container)
            : base(container)
        {
        }

        public Color Arrow { get; set; }

        public Color Back { get; set; }

        public int BackRadius { get; set; }

        public Color Base { get; set; }

        public Image CheckedImage { get; set; }

        public Color DropDownImageSeparator { get; set; }

        public Color Fore { get; set; }

        public Color HoverFore { get; set; }

        public Size IconSize { get; set; }

        public bool ItemAnamorphosis { get; set; }

        public Color ItemBorder { get; set; }

        public bool ItemBorderShow { get; set; }

        public Color ItemHover { get; set; }

        public Color ItemPressed { get; set; }

        public int ItemRadius { get; set; }

        public RoundStyle ItemRadiusStyle { get; set; }

        public Color ItemSplitter { get; set; }

        public Color ItemSplitterShadowColor { get; set; }

        public Color ItemTextColor { get; set; }

        public Color MenuBorderColor { get; set; }

        public RoundStyle RadiusStyle { get; set; }

        public bool RoundedCorners { get; set; }

        public bool SkinAllColor { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        public bool TitleAnamorphosis { get; set; }

        public Color TitleColor { get; set; }

        public int TitleRadius { get; set; }

        public RoundStyle TitleRadiusStyle { get; set; }
    }

    public class DSkinToolStrip : ToolStrip
    {
        public Color Arrow { get; set; }

        public Color Back { get; set; }

        public int BackRadius { get; set; }

        public Rectangle BackRectangle { get; set; }

        public Color Base { get; set; }

        public Color BaseFore { get; set; }

        public bool BaseForeAnamorphosis { get; set; }

        public int BaseForeAnamorphosisBorder { get; set; }

        public Color BaseForeAnamorphosisColor { get; set; }

        public Point BaseForeOffset { get; set; }

        public Color BaseHoverFore { get; set; }

        public bool BaseItemAnamorphosis { get; set; }

        public Color BaseItemBorder { get; set; }

        public bool BaseItemBorderShow { get; set; }

        public Image BaseItemDown { get; set; }

        public Color BaseItemHover { get; set; }

        public Image BaseItemMouse { get; set; }

        public Image BaseItemNorml { get; set; }

        public Color BaseItemPressed { get; set; }

        public int BaseItemRadius { get; set; }

        public RoundStyle BaseItemRadiusStyle { get; set; }

        public Color BaseItemSplitter { get; set; }

        public Color BaseItemSplitterShadowColor { get; set; }

        public TabControl BindTabControl { get; set; }

        public Image CheckedImage { get; set; }

        public Color DropDownImageSeparator { get; set; }

        public Color Fore { get; set; }

        public Color HoverFore { get; set; }

        public bool ItemAnamorphosis { get; set; }

        public Color ItemBorder { get; set; }

        public bool ItemBorderShow { get; set; }

        public Color ItemHover { get; set; }

        public Color ItemPressed { get; set; }

        public int ItemRadius { get; set; }

        public RoundStyle ItemRadiusStyle { get; set; }

        public RoundStyle RadiusStyle { get; set; }

        public bool SkinAllColor { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        public bool TitleAnamorphosis { get; set; }

        public Color TitleColor { get; set; }

        public int TitleRadius { get; set; }

        public RoundStyle TitleRadiusStyle { get; set; }
    }

    public class DSkinToolStripDropDown : ToolStripDropDown
    {
        public Color BorderColor { get; set; }

        public bool Resizable { get; set; }

        public Color ResizeGridColor { get; set; }

        public Size ResizeGridSize { get; set; }

        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    public class DSkinToolTip : ToolTip
    {
        public DSkinToolTip()
        {
            Draw += DrawTip;
        }

        public DSkinToolTip(IContainer container)
            : base(container)
        {
            Draw += DrawTip;
        }

        public Color BackColor2 { get; set; }

        public Color Border { get; set; }

        public Font Font { get; set; }

        public Size ImageSize { get; set; }

        public double Opacity { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        public Color TipFore { get; set; }

        public Font TitleFont { get; set; }

        public Color TitleFore { get; set; }

        /// <summary>Draws the tip plainly when OwnerDraw is on.</summary>
        private void DrawTip(object sender, DrawToolTipEventArgs e)
        {
            // The drawing uses only the WinForms tool tip's own BackColor, ForeColor and font, so
            // BackColor2, Border, TipFore, TitleFore, Font, TitleFont, Opacity and the render
            // modes set on this class change nothing on screen.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }
    }

    public static class ScrollBarDrawImage
    {
        public static Image ScrollHorzArrow { get; set; }

        public static Image ScrollHorzShaft { get; set; }

        public static Image ScrollHorzThumb { get; set; }

        public static Image ScrollVertArrow { get; set; }

        public static Image ScrollVertShaft { get; set; }

        public static Image ScrollVertThumb { get; set; }
    }
}
