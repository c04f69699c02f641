// Stand-in for the DSkin library (not served by any registry): gradient brush settings, kept as
// values; the stand-in controls paint plainly.
using System.Drawing;
using System.Drawing.Drawing2D;
using DSkin.Common;

namespace DSkin.Controls
{
    public class BlendColor
    {
        public Color Color { get; set; }

        public float Position { get; set; }
    }

    public class DSkinLinearGradientBrush
    {
        public Collection<BlendColor> Colors { get; } = new Collection<BlendColor>();

        public bool GammaCorrection { get; set; }

        public WrapMode WrapMode { get; set; }
    }
}
