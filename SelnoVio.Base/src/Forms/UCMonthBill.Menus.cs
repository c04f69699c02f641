/*
 * Handles the month-bill view's menu, toolbar, detail and export actions over a chart, a grid list
 * and a month picker. The chart-type menu items switch the first series between column, pie and
 * spline, and only pie enables the drawing-style toggle. Toolbar clicks and month changes both run
 * RefreshReport, which reads the buttons' Tag flags to choose payout or income statistics. Detail,
 * image saving, printing and Excel export all read the current grid and selected month, and
 * selectTollOrPayName decides whether rows are treated as payout or income.
 */
using System;
using System.Data;
using System.Windows.Forms;

using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using D = System.Windows.Forms.DataVisualization.Charting;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCMonthBill : UserControlEx
    {
        #region 公共事件
        /// <summary>
        /// Tag "1" selects column, "2" selects pie and "3" selects spline. The legend and
        /// toolStripMenuItem4 are turned on only for pie, because slice colours need a legend to be
        /// read.
        /// </summary>
        private void ChartType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            string v = menuItem.Tag as string;
            if (v != null)
            {
                switch (v)
                {
                    case "1":
                        {
                            this.chartControlExAxis1.Series[0].ChartType = D.SeriesChartType.Column;
                            this.chartControlExAxis1.Legends[0].Enabled = false;
                            this.toolStripMenuItem4.Enabled = false;
                            break;
                        }
                    case "2":
                        this.chartControlExAxis1.Series[0].ChartType = D.SeriesChartType.Pie;
                        this.chartControlExAxis1.Legends[0].Enabled = true;
                        this.toolStripMenuItem4.Enabled = true;
                        break;
                    case "3":
                        this.chartControlExAxis1.Series[0].ChartType = D.SeriesChartType.Spline;
                        this.chartControlExAxis1.Legends[0].Enabled = false;
                        this.toolStripMenuItem4.Enabled = false;
                        break;
                }
            }
            // Works like a radio group: every item with a Tag other than "图表类型" is unchecked, then
            // the clicked item alone is checked. Items with no Tag keep their state.
            foreach (ToolStripMenuItem item in this.contextMenuStripEx1.Items)
            {
                if (item.Tag == null || item.Tag.ToString() == "图表类型")
                {
                    continue;
                }
                item.Checked = false;
            }
            menuItem.Checked = true;
        }
        private void DrawingStyle_Click(object sender, EventArgs e)
        {
            // Both custom properties are set together, so turning the toggle off reverses both of
            // them at once.
            if (this.toolStripMenuItem4.Checked)
            {
                this.chartControlExAxis1.Series[0]["DrawingStyle"] = "Cylinder";
                this.chartControlExAxis1.Series[0]["PieLabelStyle"] = "Outside";
            }
            else
            {
                this.chartControlExAxis1.Series[0]["DrawingStyle"] = "";
                this.chartControlExAxis1.Series[0]["PieLabelStyle"] = "";
            }
        }
        private void Area3D_Click(object sender, EventArgs e)
        {
            // Reads the menu item's Checked state after the click, so the chart's 3D setting
            // follows the checkmark.
            this.chartControlExAxis1.ChartAreas[0].Area3DStyle.Enable3D = this.toolStripMenuItem5.Checked;
        }
        private void GridList_MouseDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            this.ShowDetail();
        }
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This counts all rows, not the selection, so items 7 to 9 are enabled whenever the
            // grid holds any data, even with nothing selected.
            int selectCount = this.gridListEx1.Rows.Count;
            this.toolStripMenuItem7.Enabled = selectCount > 0;
            this.toolStripMenuItem8.Enabled = selectCount > 0;
            this.toolStripMenuItem9.Enabled = selectCount > 0;
        }
        private void SaveImage_Click(object sender, EventArgs e)
        {
            // The default name is the selected month plus a timestamp. It is passed by ref, so
            // after a true return it holds the path the image is written to.
            string fileName = this.monthView1.SelectedYearMonth + "_" + ExcelHelper.GetTimeStamp();
            string filter = "图片 (*.png)|*.png";

            if (FileEx.SaveDialog(ref fileName, filter, "png"))
            {
                this.chartControlExAxis1.SaveImage(fileName, D.ChartImageFormat.Png);
                UCMessageTip.ShowOK(this.ParentForm, "保存图片成功", 1000, ICommon.SliderIsClick);
            }
        }
        private void Print_Click(object sender, EventArgs e)
        {
            // The success tip follows the print call without checking any result from it.
            UCBalancePayment.PrintGrid(this.gridListEx1);
            UCMessageTip.ShowOK(this.ParentForm, "打印报表成功", 1000, ICommon.SliderIsClick);
        }
        private void Detail_Click(object sender, EventArgs e)
        {
            this.ShowDetail();
        }

        #endregion

        #region 查看明细
        /// <summary>
        /// This reads the class (支出类型, or the source 收入类型) of the selected item; with no row
        /// selected, or a report type other than the two names shown, it opens no dialog.
        /// </summary>
        private void ShowDetail()
        {
            if (this.gridListEx1.SelectedItem == null)
            {
                return;
            }
            FrmAnalyDetail frm = null;
            if (this.selectTollOrPayName == "支出")
            {
                PayoutTallyModel ptm = new PayoutTallyModel();
                ptm.UserAcc = ICommon.GLocalAcc;
                // Column 3 of the selected row holds the class used to filter the detail. Payout
                // and income read the same column.
                ptm.PayClass = this.gridListEx1.SelectedItem.Cells[3].Value.ToString();
                // The payout and income paths normalise the month text in different ways: this one
                // keeps 8 characters through StringEx.GetNumber, while the income path replaces
                // "年" with "-".
                ptm.PayYearMonth = StringEx.GetNumber(this.monthView1.SelectedYearMonth, 8);
                frm = new FrmAnalyDetail(ptm, null, this.statisticalData, this.selectTollOrPayName, 1);
            }
            else if (this.selectTollOrPayName == "收入")
            {
                IncomeTallyModel itm = new IncomeTallyModel();
                itm.UserAcc = ICommon.GLocalAcc;
                itm.RcvPro = this.gridListEx1.SelectedItem.Cells[3].Value.ToString();
                itm.RcvYearMonth = this.monthView1.SelectedYearMonth.Replace("年", "-");
                frm = new FrmAnalyDetail(null, itm, this.statisticalData, this.selectTollOrPayName, 1);
            }
            // frm stays null when selectTollOrPayName is neither report name, so no dialog opens.
            if (frm != null)
            {
                frm.ShowDialog();
            }
        }
        #endregion

        #region 工具条事件
        private void Button_Click(object sender, EventArgs e)
        {
            this.RefreshReport();
        }
        private void RefreshReport()
        {
            // Each button's Tag marks whether its report is active, and Convert.ToBoolean turns a
            // null Tag into false. Payout is checked first, so it wins if both flags are true. If
            // neither is true, nothing refreshes.
            if (Convert.ToBoolean(this.buttonEx2.Tag))
            {
                this.PayoutStatistics();
            }
            else if (Convert.ToBoolean(this.buttonEx1.Tag))
            {
                this.IncomeStatistics();
            }
        }
        private void DatePage_DateChanged(object sender, EventArgs e)
        {
            this.RefreshReport();
        }
        #endregion

        #region 导出excel
        private void ExportExcel_Click(object sender, EventArgs e)
        {
            string startTime = this.monthView1.SelectedYearMonth;
            string timeStamp = ExcelHelper.GetTimeStamp();
            // The sheet name carries the timestamp, so repeated exports are told apart inside the
            // workbook. The file name has no timestamp, so it stays the same for a given month and
            // report.
            string sheetName = string.Concat(new string[]
			{
				startTime,
				"-",
				this.selectTollOrPayName,
				"_",
				timeStamp
			});
            string filename = string.Concat(new string[]
			{
				"导出月报表",
				startTime,
				"-",
				this.selectTollOrPayName,
				".xls"
			});
            // A copy is renamed, so the grid keeps its bindings.
            DataTable dt = (this.gridListEx1.DataSource as DataTable).Copy();
            // Columns are matched by position, so the table must have at least as many columns as
            // the grid, in the same order, for each header to land on the right column.
            for (int i = 0; i < this.gridListEx1.Columns.Count; i++)
            {
                dt.Columns[i].ColumnName = this.gridListEx1.Columns[i].HeaderText;
            }
            // The message appears only when DataTableToExcel reports success. A false result shows
            // nothing.
            if (ExcelHelper.DataTableToExcel(filename, dt, sheetName))
            {
                MessageBox.Show("导出" + this.selectTollOrPayName + "成功", "提示");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base control disposes itself. When
            // disposing is false, only the base class runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
