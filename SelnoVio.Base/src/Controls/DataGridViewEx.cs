/*
 * Provides a dark-themed, read-only DSkin data grid with single full-row selection, fill-width
 * columns and fonts from the configured font at 15 pixels. The constructor applies all styling
 * through InitializeComponent, then sets the control font again and installs custom scroll bar
 * images.
 */
using DSkin.Controls;
using SelnoVio.Base.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 表格
    /// </summary>
    public class DataGridViewEx : DSkinDataGridView
    {
        private IContainer components;

        #region 构造

        public DataGridViewEx()
        {
            InitializeComponent();

            this.Font = new Font(SelnoVio.Common.ConfigHelper.Font, 15, GraphicsUnit.Pixel);

            // ScrollBarDrawImage members are static, so each new grid reassigns these images for
            // the whole process rather than for this instance alone.
            DSkin.Controls.ScrollBarDrawImage.ScrollHorzArrow = Resources.scroll_arrow;
            DSkin.Controls.ScrollBarDrawImage.ScrollHorzShaft = Resources.scroll_hshaft;
            DSkin.Controls.ScrollBarDrawImage.ScrollHorzThumb = Resources.scroll_hthumb;
            DSkin.Controls.ScrollBarDrawImage.ScrollVertArrow = Resources.scroll_varrow;
            DSkin.Controls.ScrollBarDrawImage.ScrollVertShaft = Resources.scroll_vshaft;
            DSkin.Controls.ScrollBarDrawImage.ScrollVertThumb = Resources.scroll_vthumb;

        }

        #endregion

        #region 初始化

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            #region 设置表格样式
            //背景色
            this.BackgroundColor = Color.FromArgb(33, 35, 41);
            //显示的字体
            this.ColumnFont = new Font(SelnoVio.Common.ConfigHelper.Font, 15, FontStyle.Regular, GraphicsUnit.Pixel);
            //表头文字色
            this.ColumnForeColor = Color.Gainsboro;
            //选中的表头文字色
            this.ColumnSelectForeColor = Color.WhiteSmoke;
            //自动大小列模式
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            //自定义行数
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            //相间行背景色
            this.AlternatingCellBackColor = Color.FromArgb(59, 66, 74);
            //设置列头样式
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle1.Font = new Font(SelnoVio.Common.ConfigHelper.Font, 15, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(151, 176, 199);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnHeadersHeight = 32;
            //控件字体
            this.Font = new Font(SelnoVio.Common.ConfigHelper.Font, 15, FontStyle.Regular, GraphicsUnit.Pixel);
            //设置行样式
            dataGridViewCellStyle2.Font = new Font(SelnoVio.Common.ConfigHelper.Font, 15, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = Color.Gainsboro;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = Color.WhiteSmoke;
            this.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.RowTemplate.DefaultCellStyle.Font = new Font(SelnoVio.Common.ConfigHelper.Font, 15, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RowTemplate.Height = 32;
            //表头字体
            this.HeadFont = new Font(SelnoVio.Common.ConfigHelper.Font, 15, FontStyle.Regular, GraphicsUnit.Pixel);
            //表头文字颜色
            this.HeadForeColor = Color.FromArgb(151, 176, 199);

            this.DefaultCellBackColor = Color.FromArgb(62, 65, 71);

            //编号文字颜色
            this.LineNumberForeColor = Color.Gray;
            //单元格背景
            this.MouseCellBackColor = Color.FromArgb(54, 57, 62);
            //是否允许多选
            this.MultiSelect = false;
            //是否只读控件
            this.ReadOnly = true;
            //选择模式
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //控件大小
            this.Size = new Size(280, 205);
            //整行线颜色
            this.SkinGridColor = Color.FromArgb(42, 46, 58);
            //选中行的背景颜色
            this.TitleBackColorBegin = Color.FromArgb(35, 37, 42);
            this.TitleBackColorEnd = Color.FromArgb(35, 37, 42);

            //不让显示
            this.AllowUserToAddRows = false;
            //表格边框样式
            this.BorderStyle = BorderStyle.None;

            //网格线色
            this.GridColor = Color.FromArgb(42, 46, 58);
            #endregion

            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 处理非托管

        /// <inheritdoc />
        /// <summary>
        /// 处理非托管
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            //如果释放托管资源 并且 不为空
            if (disposing && (components != null))
                components?.Dispose();

            base.Dispose(disposing);
        }

        #endregion
    }
}
