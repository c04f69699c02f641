/*
 * Builds a date picker with a calendar icon inside a rounded, bordered dark box, whose border
 * turns blue while the mouse is over it. The constructor first runs InitializeComponent, which
 * creates the icon and adds it to DUIControls, then sets its own font and icon position.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Common;

namespace SelnoVio.Base.Controls
{
    public class DatetimePickerEx : DSkinNewDatetimePicker
    {
        private IContainer components = null;
        private DuiIcon iconCalendar;
        public DatetimePickerEx()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this 15-pixel font replaces the 16-pixel one set
            // there.
            this.Font = new Font("微软雅黑", 15f, GraphicsUnit.Pixel);
            TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // Replaces the (0, 0) set in InitializeComponent and matches the DefaultValue declared
            // on IconLocation.
            iconCalendar.Location = new Point(10, 11);
        }

        private void DatetimePickerEx_MouseEnter(object sender, EventArgs e)
        {
            DuiBackgroundRender.BorderColor = Color.FromArgb(0x4F, 0x92, 0xe6);
        }
        private void DatetimePickerEx_MouseLeave(object sender, EventArgs e)
        {
            // Restores the same border color InitializeComponent sets, so leaving returns the
            // border to its starting look.
            DuiBackgroundRender.BorderColor = Color.FromArgb(0x37, 0x3E, 0x47);
        }

        /// <summary>
        /// 日历图标相对于父容器的的坐标位置
        /// </summary>
        [Browsable(true)]
        [Description("日历图标相对于父容器的的坐标位置")]
        [DefaultValue(typeof(Point), "10, 11")]
        [Category("IDSkin")]
        public Point IconLocation
        {
            get { return iconCalendar.Location; }
            set { iconCalendar.Location = value; }
        }
        /// <summary>
        /// 日历控件前景色
        /// </summary>
        [Browsable(true)]
        [Description("日历控件前景色")]
        [DefaultValue(typeof(Color), "151, 176, 199")]
        [Category("IDSkin")]
        public Color CalendarForeColor
        {
            get { return iconCalendar.ForeColor; }
            // Also sets the control's ForeColor, so the date text and the icon share one color,
            // while the getter reads only the icon's color.
            set { iconCalendar.ForeColor = value; ForeColor = value; }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.iconCalendar = new DSkin.DirectUI.DuiIcon();
            this.SuspendLayout();
            // 
            // iconCalendar
            // 
            this.iconCalendar.DesignModeCanMove = false;
            this.iconCalendar.DesignModeCanResize = false;
            this.iconCalendar.DesignModeCanSelect = false;
            this.iconCalendar.ForeColor = Color.FromArgb(0x97, 0xb0, 0xc7);
            this.iconCalendar.GraphicsUnit = GraphicsUnit.Pixel;
            this.iconCalendar.Icon = DSkin.Common.FontAwesomeChars.fa_calendar;
            this.iconCalendar.IconSize = 18;
            this.iconCalendar.Location = new Point(0, 0);
            this.iconCalendar.Name = "iconCalendar";
            this.iconCalendar.Size = new Size(24, 21);
            this.iconCalendar.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            // 
            // DatetimePickerEx
            // 
            this.BackColor = Color.FromArgb(0x25, 0x28, 0x2E);
            this.DuiBackgroundRender.BorderColor = Color.FromArgb(0x37, 0x3E, 0x47);
            this.DuiBackgroundRender.Radius = 10;
            this.DuiBackgroundRender.RenderBorders = true;
            this.DUIControls.Add(this.iconCalendar);
            this.Font = new Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.FromArgb(0x97, 0xb0, 0xc7);
            this.SelectBackColor = Color.FromArgb(0x00, 0x96, 0xFF);
            this.Size = new Size(228, 40);
            this.TextAlign = ContentAlignment.MiddleCenter;
            this.TextInnerPadding = new Padding(10, 1, 0, 0);
            this.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.MouseEnter += DatetimePickerEx_MouseEnter;
            this.MouseLeave += DatetimePickerEx_MouseLeave;
            this.ResumeLayout(false);
        }
    }
}
