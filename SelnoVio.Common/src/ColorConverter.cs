/*
 * Shifts each RGB channel of a color by a signed offset, clamping to 0–255 and keeping alpha.
 */
using System.Drawing;

namespace SelnoVio.Common
{
	public class ColorConverter
	{
		public static Color ChangeColor(Color color, int ofsetR, int ofsetG, int ofsetB)
		{
			// Example: R=250 with offset 10 caps at 255; R=5 with offset -10 reaches 0 below.
			int red = (color.R + ofsetR > 255) ? 255 : color.R + ofsetR;
			int green = (color.G + ofsetG > 255) ? 255 : color.G + ofsetG;
			int blue = (color.B + ofsetB > 255) ? 255 : color.B + ofsetB;
			if (red < 0)
			{
				red = 0;
			}
			if (green < 0)
			{
				green = 0;
			}
			if (blue < 0)
			{
				blue = 0;
			}
			return Color.FromArgb(color.A, red, green, blue);
		}

		public ColorConverter()
		{
		}
	}
}
