using SelnoVio.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 账单(年)
    /// </summary>
    public partial class UCYearBill : UserControlEx
    {
        #region 事件
        /// <summary>
        /// 切换饼状图标签显示方式
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_LabelOutside_Click(object obj, EventArgs evt)
        {
            // The checked state is read after the click has toggled it, so Checked means the user
            // just turned outside labels on.
            if (this.tsmiLegend.Checked)
            {
                this.chartBill.Series[0]["PieLabelStyle"] = "Outside";
                this.chartBill.Series[0]["PieLineColor"] = "Black";
            }
            else
            {
                // Empty strings clear the custom pie properties so the chart falls back to its
                // default inside labels and no leader lines.
                this.chartBill.Series[0]["PieLabelStyle"] = "";
                this.chartBill.Series[0]["PieLineColor"] = "";
            }
        }

        /// <summary>
        /// 切换3D显示
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_Show3D_Click(object obj, EventArgs evt)
        {
            this.chartBill.ChartAreas[0].Area3DStyle.Enable3D = this.tsmiOperate1.Checked;
        }

        private void gl_getRow(object sender, DSkinGridListMouseEventArgs e)
        {
            this.DetailsShow();
        }

        private void qp_hide(object sender, CancelEventArgs e)
        {
            // Opening the menu shows these three items only when the list has rows, so export,
            // clear and detail actions are never offered on an empty list.
            int rowNum_count = this.gridBill.Rows.Count;
            this.tsmiGrid1.Visible = (rowNum_count > 0);
            this.tsmiGrid2.Visible = (rowNum_count > 0);
            this.tsmiGrid3.Visible = (rowNum_count > 0);
        }

        /// <summary>
        /// 导出图表
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_RecordIntoImage(object obj, EventArgs evt)
        {
            int selectYear = this.ucd_date_time.SelectedYear;
            string submitFileName = string.Format("{0}年账单图表({1}).png", selectYear, ExcelHelper.GetTimeStamp());

            if (FileEx.SaveDialog(ref submitFileName, "账单图表", "png"))
            {
                //执行导出
                this.chartBill.SaveImage(submitFileName, ChartImageFormat.Png);
                UCMessageTip.ShowOK(this.ParentForm, "导出成功", 1000, ICommon.SliderIsClick);
            }
        }

        /// <summary>
        /// 清除列表
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_RecordClear(object obj, EventArgs evt)
        {
            //清空列表所有行
            this.gridBill.DataSource = null;

            //显示操作提示
            UCMessageTip.ShowOK(this.ParentForm, "已清除", 1000, ICommon.SliderIsClick);
        }

        /// <summary>
        /// 查看详细
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_RecordDetail(object obj, EventArgs evt)
        {
            this.DetailsShow();
        }

        /// <summary>
        /// 查看详细的方法
        /// </summary>
        private void DetailsShow()
        {
            if (this.gridBill.SelectedItem == null)
            {
                return;
            }
            //创建弹框对象
            FrmAnalyDetail frmDetails = null;
            // The shown kind, 支出 or 收入, picks the model; any other value leaves frmDetails null
            // and no dialog opens.
            if (this.beginDate == "支出")
            {
                SelnoVio.Model.PayoutTallyModel modelDetail = new SelnoVio.Model.PayoutTallyModel();
                modelDetail.UserAcc = ICommon.GLocalAcc;
                // Reads the first cell of the selected row as the class, so the class must stay in
                // column 0.
                modelDetail.PayClass = this.gridBill.SelectedItem.Cells[0].Value.ToString();
                modelDetail.PayYear = this.ucd_date_time.SelectedYear;
                // Exactly one of the two model arguments is filled; the other is passed as null to
                // tell the detail form which kind of bill it shows.
                frmDetails = new FrmAnalyDetail(modelDetail, null, this.endDate, this.beginDate, 2);
            }
            else if (this.beginDate == "收入")
            {
                SelnoVio.Model.IncomeTallyModel modelDetail = new SelnoVio.Model.IncomeTallyModel();
                modelDetail.UserAcc = ICommon.GLocalAcc;
                modelDetail.RcvPro = this.gridBill.SelectedItem.Cells[0].Value.ToString();
                modelDetail.RcvYear = this.ucd_date_time.SelectedYear;
                frmDetails = new FrmAnalyDetail(null, modelDetail, this.endDate, this.beginDate, 2);
            }
            //如果不是空的则表示获取到账单表对应的详情对象
            if (frmDetails != null)
            {
                frmDetails.ShowDialog();
            }
        }

        /// <summary>
        /// 导出账单
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_RecordIntoExcel(object obj, EventArgs evt)
        {
            int selectYear = this.ucd_date_time.SelectedYear;
            // The same value that picks spending or income in DetailsShow is placed into both the
            // file name and the sheet title.
            string submitFileName = string.Format("{0}年账单{1}({2}).xls", selectYear, this.beginDate, ExcelHelper.GetTimeStamp());
            string title = string.Format("{0}年账单{1}", selectYear, this.beginDate);

            // Renames a copy of the bound table's columns to the grid headers so the Excel sheet
            // carries display names; it assumes the table has at least as many columns as the grid.
            DataTable table = (this.gridBill.DataSource as DataTable).Copy();
            for (int i = 0; i < this.gridBill.Columns.Count; i++)
            {
                table.Columns[i].ColumnName = this.gridBill.Columns[i].HeaderText;
            }

            //执行导出
            if (ExcelHelper.DataTableToExcel(submitFileName, table, title))
            {
                MessageBox.Show("账单" + this.beginDate + "导出成功", "提示");
            }
        }

        private void qp_refresh_Click(object sender, EventArgs e)
        {
            this.ReloadView();
        }

        private void qp_tab_Click(object sender, EventArgs e)
        {
            this.ReloadView();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 按当前视图重新加载
        /// </summary>
        private void ReloadView()
        {
            // The view shown is the one whose button's Tag QueryPayoutBill or
            // ChangeColumnHeaderText last stored as beginDate.
            if (this.beginDate == (string)this.btnPayout.Tag)
            {
                this.QueryPayoutBill();
            }
            else if (this.beginDate == (string)this.btnIncome.Tag)
            {
                this.QueryIncomeBill();
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
