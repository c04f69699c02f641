/*
 * Provides a tab page whose constructor sets the same 17-pixel skin font that the tab items use.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    public class TabPageEx : DSkinTabPage
    {
        public TabPageEx()
            : base()
        {
            Font = new Font(DSkinThemeManager.SkinFontList[50], 17.0f, GraphicsUnit.Pixel);
        }
    }
}
