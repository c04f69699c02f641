/*
 * Provides a tab header item whose text color follows the mouse: the constructor sets default
 * colors, size, font and spacing, and the mouse enter and leave handlers swap ForeColor between
 * the hover and normal colors.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    public class TabItemEx : DSkinTabItem
    {
        private Color normalForeColor = Color.WhiteSmoke;

        public Color HoverForeColor
        {
            get;
            set;
        }

        public Color NormalForeColor
        {
            get { return normalForeColor; }
            // Setting this also writes ForeColor, so a new normal color shows at once instead of
            // only after the next mouse leave.
            set { ForeColor = value; normalForeColor = value; }
        }

        public Color HoverBorderColor
        {
            get;
            set;
        }

        public TabItemEx()
        {
            IsPureColor = true;
            Size = new Size(90, 40);
            Font = new Font(DSkinThemeManager.SkinFontList[50], 17.0f, GraphicsUnit.Pixel);
            this.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            HoverForeColor = Color.DodgerBlue;
            BaseColor = Color.Transparent;
            NormalForeColor = Color.WhiteSmoke;
            TextAlign = ContentAlignment.MiddleCenter;
            Margin = new Padding(28, 0, 0, 0);
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            ForeColor = HoverForeColor;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // A selected item keeps the hover color after the pointer leaves, so the active tab
            // stays highlighted.
            ForeColor = IsSelected ? HoverForeColor : NormalForeColor;
        }
    }
}
