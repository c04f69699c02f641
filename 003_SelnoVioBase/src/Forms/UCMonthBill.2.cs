using System;
using System.Data;
using System.Windows.Forms;

using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using SelnoVio.BLL.Utils;
using D = System.Windows.Forms.DataVisualization.Charting;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class UCMonthBill : UserControlEx
    {
        #region 公共事件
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
                            this.mfrQwrgk3H.Series[0].ChartType = D.SeriesChartType.Column;
                            this.mfrQwrgk3H.Legends[0].Enabled = false;
                            this.aheQvOOPqQ.Enabled = false;
                            break;
                        }
                    // Pie is the only type that shows the legend and enables the drawing-style
                    // toggle. The other two types hide both.
                    case "2":
                        this.mfrQwrgk3H.Series[0].ChartType = D.SeriesChartType.Pie;
                        this.mfrQwrgk3H.Legends[0].Enabled = true;
                        this.aheQvOOPqQ.Enabled = true;
                        break;
                    case "3":
                        this.mfrQwrgk3H.Series[0].ChartType = D.SeriesChartType.Spline;
                        this.mfrQwrgk3H.Legends[0].Enabled = false;
                        this.aheQvOOPqQ.Enabled = false;
                        break;
                }
            }
            // The loop casts every item to ToolStripMenuItem, so the menu must hold only menu
            // items. A separator would throw here.
            foreach (ToolStripMenuItem item in this.DsLQgtuXj8.Items)
            {
                // The header entry, tagged "图表类型", and untagged entries keep their check state.
                // Every other item is cleared so that only the clicked chart type stays checked.
                if (item.Tag == null || item.Tag.ToString() == "图表类型")
                {
                    continue;
                }
                item.Checked = false;
            }
            // The clicked item is checked even when its Tag is not one of the three known values.
            menuItem.Checked = true;
        }
        private void DrawingStyle_Click(object sender, EventArgs e)
        {
            if (this.aheQvOOPqQ.Checked)
            {
                this.mfrQwrgk3H.Series[0]["DrawingStyle"] = "Cylinder";
                this.mfrQwrgk3H.Series[0]["PieLabelStyle"] = "Outside";
            }
            else
            {
                // Empty strings set these custom properties back to the chart's defaults.
                this.mfrQwrgk3H.Series[0]["DrawingStyle"] = "";
                this.mfrQwrgk3H.Series[0]["PieLabelStyle"] = "";
            }
        }
        private void Area3D_Click(object sender, EventArgs e)
        {
            this.mfrQwrgk3H.ChartAreas[0].Area3DStyle.Enable3D = this.LBEQad7lax.Checked;
        }
        private void GridList_MouseDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            this.ShowDetail();
        }
        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This counts every row, not the selected ones. Detail, print and export are allowed
            // whenever the grid has data.
            int selectCount = this.cTQQ7rWTFj.Rows.Count;
            this.uPBQLaOuRh.Enabled = selectCount > 0;
            this.NPVQY8ip1r.Enabled = selectCount > 0;
            this.GqhQ0952UK.Enabled = selectCount > 0;
        }
        private void SaveImage_Click(object sender, EventArgs e)
        {
            // The default file name joins the date label and a timestamp, so repeated saves in the
            // same month do not collide.
            string fileName = this.OqJQuNrstZ.GetDateInfo() + "_" + Utils.GetTimeStamp();
            string filter = "图片 (*.png)|*.png";

            if (FileEx.SaveDialog(ref fileName, filter, "保存图片"))
            {
                this.mfrQwrgk3H.SaveImage(fileName, D.ChartImageFormat.Png);
                UCMessageTip.ShowOK(this.ParentForm, "保存图片成功", 1000, Cursor.Position);
            }
        }
        private void Print_Click(object sender, EventArgs e)
        {
            Utils.PrintGridList(this.cTQQ7rWTFj);
            // The success tip appears after the print call whatever that call did.
            UCMessageTip.ShowOK(this.ParentForm, "打印报表成功", 1000, Cursor.Position);
        }
        private void Detail_Click(object sender, EventArgs e)
        {
            this.ShowDetail();
        }

        #endregion

        #region 查看明细
        /// <summary>
        /// This reads the first cell of the selected item, so a row must be selected. A report type
        /// other than the two names shown opens no dialog.
        /// </summary>
        private void ShowDetail()
        {
            FrmAnalyDetail frm = null;
            if (this.LT0QXvDKUf == "开支统计")
            {
                PayoutTallyModel ptm = new PayoutTallyModel();
                ptm.ClinicID = GlobalVar.ClinicID;
                ptm.ProjectName = this.cTQQ7rWTFj.SelectedItem.Cells[0].Value.ToString();
                ptm.ActTime = this.OqJQuNrstZ.GetDateInfo();
                // For expenses, the payout model fills the first argument and the income slot is
                // null. The income branch below mirrors this.
                frm = new FrmAnalyDetail(ptm, null, this.ArXQxixli3, this.LT0QXvDKUf, 1);
            }
            else if (this.LT0QXvDKUf == "收入统计")
            {
                IncomeTallyModel itm = new IncomeTallyModel();
                itm.ClinicID = GlobalVar.ClinicID;
                itm.ProjectName = this.cTQQ7rWTFj.SelectedItem.Cells[0].Value.ToString();
                itm.ActTime = this.OqJQuNrstZ.GetDateInfo();
                frm = new FrmAnalyDetail(null, itm, this.ArXQxixli3, this.LT0QXvDKUf, 1);
            }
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
            // The two toolbar buttons carry a boolean flag in Tag. The first one that is true
            // decides which query runs. If neither is true, nothing is refreshed.
            if (Convert.ToBoolean(this.AWZQD85HT0.Tag))
            {
                this.qPZ6pI4snB();
            }
            else if (Convert.ToBoolean(this.PsfQCoieaY.Tag))
            {
                this.v1Y6AJNt6g();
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
            string startTime = this.OqJQuNrstZ.GetDateInfo();
            string timeStamp = Utils.GetTimeStamp();
            string sheetName = string.Concat(new string[]
			{
				startTime,
				"-",
				this.LT0QXvDKUf,
				"_",
				timeStamp
			});
            string filename = string.Concat(new string[]
			{
				"导出月报表",
				startTime,
				"-",
				this.LT0QXvDKUf,
				".xls"
			});
            // The data table is changed in place. Its column names stay renamed after the export.
            DataTable dt = this.cTQQ7rWTFj.DataSource as DataTable;
            // Each grid column renames the data table column at the same index, so the export's
            // headers match the grid's header text. This assumes the grid columns and table
            // columns line up by position and that the table has at least as many columns as the
            // grid.
            for (int i = 0; i < this.cTQQ7rWTFj.Columns.Count; i++)
            {
                dt.Columns[i].ColumnName = this.cTQQ7rWTFj.Columns[i].HeaderText;
            }
            if (Utils.DataGridToExcel(sheetName, dt, filename))
            {
                MessageBox.Show("导出" + this.LT0QXvDKUf + "成功", "提示");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // This object is disposed here by hand because it is not released through the
            // designer's components container.
            if (disposing && this.NaGQbh2DV9 != null)
            {
                this.NaGQbh2DV9.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
