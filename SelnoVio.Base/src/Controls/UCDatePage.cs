/*
 * A year-and-month picker with a drop-down of years from the current one back to 1949 and twelve
 * month buttons, at most one of them drawn with the selected skin. The constructor fills the year
 * list before hooking the combo's events, and the Load handler pushes the stored month through
 * CurrentSelectedMonth so its clamping and highlighting run once. A month click or a
 * CurrentSelectedMonth assignment updates SelectedMonth and repaints the buttons, and year changes
 * are forwarded through SelectedValueChanged. The string properties combine SelectedYear, parsed
 * from the combo text, with SelectedMonth, and IsYear decides whether InputDataStart carries a
 * month.
 */
using DSkin.Controls;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    public partial class UCDatePage : UserControlEx
    {
        #region 事件

        /// <summary>
        /// 年份组合框选择值改变时发生
        /// </summary>
        [System.ComponentModel.Description("年份组合框选择值改变时发生")]
        [System.ComponentModel.Category("UCDatePage事件")]
        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// 月份按钮鼠标点击事件
        /// </summary>
        [System.ComponentModel.Category("UCDatePage事件")]
        [System.ComponentModel.Description("月份按钮鼠标点击事件")]
        public event EventHandler ButtonMonthMouseClick;

        /// <summary>
        /// 月份按钮ForeColor属性值更改时发生
        /// </summary>
        [System.ComponentModel.Category("UCDatePage事件")]
        [System.ComponentModel.Description("月份按钮ForeColor属性值更改时发生")]
        public event EventHandler ButtonMonthForeColorChanged;

        #endregion

        #region 属性

        private bool isDefaultSelectedMonth = true;
        /// <summary>
        /// 默认是否选中设置的月份
        /// </summary>
        [System.ComponentModel.Category("UCDatePage属性")]
        [System.ComponentModel.Description("默认是否选中设置的月份")]
        [System.ComponentModel.DefaultValue(true)]
        public bool DefaultSelectedMonth
        {
            get { return this.isDefaultSelectedMonth; }
            set
            {
                this.isDefaultSelectedMonth = value;
                // Passing false repaints every month button with the normal skin, but
                // SelectedMonth keeps its value; only IsYear and InputDataStart change meaning.
                this.SetMonthStyle(value, this.CurrentSelectedMonth);
            }
        }

        /// <summary>
        /// Starts at 0, meaning no month, until the Load handler or CurrentSelectedMonth clamps it
        /// into 1..12.
        /// </summary>
        private int selectedMonth = 0;
        /// <summary>
        /// 点击选中的月份
        /// </summary>
        [System.ComponentModel.Category("UCDatePage属性")]
        [System.ComponentModel.Description("点击选中的月份")]
        [System.ComponentModel.Browsable(false)]
        public int SelectedMonth
        {
            get { return this.selectedMonth; }
            private set { this.selectedMonth = value; }
        }

        /// <summary>
        /// 下拉选择的年份
        /// </summary>
        [System.ComponentModel.Category("UCDatePage属性")]
        [System.ComponentModel.Description("下拉选择的年份")]
        [System.ComponentModel.Browsable(false)]
        public int SelectedYear
        {
            // Strips the suffix from the displayed item, so "2023年" gives 2023; ToInt32 is an
            // extension from SelnoVio.Common.
            get { return this.cmbYear.Text.Replace("年", "").ToInt32(); }
            // The value must match an item built by BindYears, such as "2023年", or nothing is
            // selected.
            // The combo lists plain strings without a ValueMember, where SelectedValue cannot be
            // set, so the item itself is selected.
            set { this.cmbYear.SelectedItem = value.ToString() + "年"; }
        }

        /// <summary>
        /// 当前选择的年月
        /// </summary>
        [System.ComponentModel.Category("UCDatePage属性")]
        [System.ComponentModel.Description("当前选择的年月")]
        [System.ComponentModel.Browsable(false)]
        public string SelectedYearMonth
        {
            get
            {
                // The month is padded to two digits, so year 2023 with month 3 gives "2023年03";
                // before Load the month is still 0 and the result ends in "00".
                return string.Format("{0}年{1}", this.SelectedYear, this.SelectedMonth.ToString().PadLeft(2, '0'));
            }
        }

        /// <summary>
        /// 当前选择的年月, as SelectedYearMonth gives it (e.g. "2023年03")
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override string Text
        {
            get { return this.SelectedYearMonth; }
            // The setter stores into the base control, but the getter ignores it and always
            // rebuilds the text from the current selection.
            set { base.Text = value; }
        }

        /// <summary>
        /// 是否按年查询 (no month marked)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsYear
        {
            get { return !this.DefaultSelectedMonth; }
            set { this.DefaultSelectedMonth = !value; }
        }

        /// <summary>
        /// 查询的起始年月: the year (yyyy) when IsYear, else the year and month (yyyy-MM)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string InputDataStart
        {
            // Uses the same two-digit padding as SelectedYearMonth: 2023 and month 3 give
            // "2023-03", or just "2023" when IsYear is true.
            get { return this.IsYear ? this.SelectedYear.ToString() : this.SelectedYear + "-" + this.SelectedMonth.ToString("00"); }
        }

        /// <summary>
        /// 设置选中的月份
        /// </summary>
        public void SetMonth(int month)
        {
            this.CurrentSelectedMonth = month;
        }

        /// <summary>
        /// 设置当前选中的月份
        /// </summary>
        [System.ComponentModel.Category("UCDatePage属性")]
        [System.ComponentModel.Description("设置当前选中的月份")]
        [System.ComponentModel.DefaultValue(1)]
        public int CurrentSelectedMonth
        {
            get { return SelectedMonth; }
            set
            {
                // Out-of-range input falls back to January: 13 or 0 stores 1.
                this.SelectedMonth = value < 1 || value > 12 ? 1 : value;
                // The unclamped value is passed on, but GetButton maps anything outside 1..12 to
                // btnMonth1, so 13 still highlights the January button, matching the stored 1.
                this.SetMonthStyle(this.DefaultSelectedMonth, value);
            }
        }

        /// <summary>
        /// 设置月份的显示风格
        /// </summary>
        /// <param name="isDefaultMonthStyle">是否为默认月份</param>
        /// <param name="month">月份</param>
        private void SetMonthStyle(bool isDefaultMonthStyle, int month)
        {
            foreach (Control _c in this.Controls)
            {
                // The exact type test picks only the month buttons; cmbYear, and any subclass of
                // DSkinButton, is skipped.
                if (_c.GetType() == typeof(DSkinButton))
                {
                    DSkinButton _dSkinButton = _c as DSkinButton;
                    _dSkinButton.Skin = normalButtonSkin;
                }
            }
            if (isDefaultMonthStyle)
            {
                // Reached only when highlighting is on; the loop above has already reset every
                // other button.
                DSkinButton _dSkinButton = this.GetButton(month);
                // The event's current delegate is copied here, so only handlers attached to
                // ButtonMonthForeColorChanged before this call are forwarded from the button.
                _dSkinButton.ForeColorChanged += this.ButtonMonthForeColorChanged;
                _dSkinButton.Skin = selectedButtonSkin;
            }
        }

        /// <summary>
        /// 获取月份按钮
        /// </summary>
        /// <param name="index">月份</param>
        private DSkinButton GetButton(int index)
        {
            // Maps a month number to its button; the default branch sends out-of-range numbers to
            // btnMonth1.
            switch (index)
            {
                case 1:
                    return this.btnMonth1;
                case 2:
                    return this.btnMonth2;
                case 3:
                    return this.btnMonth3;
                case 4:
                    return this.btnMonth4;
                case 5:
                    return this.btnMonth5;
                case 6:
                    return this.btnMonth6;
                case 7:
                    return this.btnMonth7;
                case 8:
                    return this.btnMonth8;
                case 9:
                    return this.btnMonth9;
                case 10:
                    return this.btnMonth10;
                case 11:
                    return this.btnMonth11;
                case 12:
                    return this.btnMonth12;
                default:
                    return this.btnMonth1;
            }
        }

        private bool isVisibleMonth = true;
        /// <summary>
        /// 设置是否显示月份
        /// </summary>
        [System.ComponentModel.Category("UCDatePage属性")]
        [System.ComponentModel.Description("设置是否显示月份")]
        [System.ComponentModel.DefaultValue(true)]
        public bool VisibleMonth
        {
            get { return this.isVisibleMonth; }
            set
            {
                this.isVisibleMonth = value;
                // Shows or hides only the twelve month buttons; the year combo always stays
                // visible.
                foreach (Control _c in this.Controls)
                {
                    if (_c.GetType() == typeof(DSkinButton))
                    {
                        _c.Visible = value;
                    }
                }
            }
        }

        #endregion

        #region 外部事件

        /// <summary>
        /// 加载控件事件
        /// </summary>
        private void UCDatePage_Load(object sender, EventArgs e)
        {
            // Assigning the property to itself runs its setter, which turns the initial 0 into 1
            // and applies the highlight: 0 is stored as 1 and GetButton(0) returns btnMonth1.
            this.CurrentSelectedMonth = this.CurrentSelectedMonth;
            // Re-reads the month from the button caption, so "1月" yields 1; for 1..12 this
            // reproduces the stored number.
            this.SelectedMonth = this.GetButton(this.SelectedMonth).Text.Replace("月", "").ToInt32();
        }

        /// <summary>
        /// 年份组合框边框颜色设置
        /// </summary>
        private void cmbYear_MouseEnter(object sender, EventArgs e)
        {
            this.cmbYear.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
        }

        /// <summary>
        /// 年份组合框边框颜色设置
        /// </summary>
        private void cmbYear_MouseLeave(object sender, EventArgs e)
        {
            this.cmbYear.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
        }

        /// <summary>
        /// 年份组合框选择值改变事件
        /// </summary>
        private void cmbYear_SelectedValueChanged(object sender, EventArgs e)
        {
            if (SelectedValueChanged != null)
            {
                // Forwards the combo as sender, not this control.
                this.SelectedValueChanged(sender, e);
            }
        }

        #endregion

        #region UCDatePage构造函数

        public UCDatePage()
        {
            InitializeComponent();
            // Filled before the handlers are attached, so setting DataSource and SelectedIndex in
            // BindYears raises no SelectedValueChanged to subscribers.
            BindYears();
            this.cmbYear.MouseEnter += cmbYear_MouseEnter;
            this.cmbYear.MouseLeave += cmbYear_MouseLeave;
            this.cmbYear.SelectedValueChanged += cmbYear_SelectedValueChanged;
        }

        #endregion

        #region 私有方法

        private void BindYears()
        {
            List<string> source = new List<string>();
            int num = DateTime.Now.Year;
            // Produces the current year minus 1948 entries, newest first, each with the "年" suffix
            // that SelectedYear later strips.
            while (num >= 1949)
            {
                string item = String.Format("{0}年", num);
                source.Add(item);
                num--;
            }
            this.cmbYear.DataSource = source;
            // Index 0 is the current year, so the picker starts on it.
            this.cmbYear.SelectedIndex = 0;
        }

        /// <summary>
        /// 月份按钮鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMonth_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears every month highlight first, so at most one button has the selected skin
            // after the click.
            foreach (Control _c in this.Controls)
            {
                if (_c.GetType() == typeof(DSkinButton))
                {
                    (_c as DSkinButton).Skin = normalButtonSkin;
                }
            }
            DSkinButton dSkin = sender as DSkinButton;
            dSkin.Skin = selectedButtonSkin;
            // The month comes from the clicked button's caption, e.g. "11月" gives 11, not from its
            // name.
            this.SelectedMonth = dSkin.Text.Replace("月", "").ToInt32();
            // Raised after SelectedMonth is updated, so handlers can read the clicked month
            // through SelectedMonth, Text or InputDataStart.
            if (ButtonMonthMouseClick != null)
            {
                this.ButtonMonthMouseClick(sender, e);
            }
        }

        #endregion

        #region 释放资源

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否清除资源</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer, then lets the base class release the child controls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
