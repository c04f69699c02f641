// Stand-in for the DSkin library (not served by any registry): the skin value objects of
// DSkin.Skin. A ButtonSkin assigned to DSkinButton.Skin copies its colours onto the button.
using System.Drawing;
using System.Drawing.Text;

namespace DSkin.Skin
{
    public class ButtonSkin
    {
        public Color Back { get; set; }

        public Color BaseColor { get; set; }

        public Color ButtonBorderColor { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color HoverColor { get; set; }

        public Color PressColor { get; set; }

        public Image Image { get; set; }

        public ContentAlignment ImageAlign { get; set; }

        public Point ImageOffset { get; set; }

        public int Radius { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }
    }

    public enum DateTimeColorSkin
    {
        FollowSkin
    }
}
