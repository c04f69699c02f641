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
            if (this.YHX5t0IirF.Checked)
            {
                this.xUN5WhWLiE.Series[0]["PieLabelStyle"] = "Outside";
                this.xUN5WhWLiE.Series[0]["PieLineColor"] = "Black";
            }
            else
            {
                // Empty strings clear the custom pie properties so the chart falls back to its
                // default inside labels and no leader lines.
                this.xUN5WhWLiE.Series[0]["PieLabelStyle"] = "";
                this.xUN5WhWLiE.Series[0]["PieLineColor"] = "";
            }
        }

        /// <summary>
        /// 切换3D显示
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_Show3D_Click(object obj, EventArgs evt)
        {
            this.xUN5WhWLiE.ChartAreas[0].Area3DStyle.Enable3D = this.j2N590Imeq.Checked;
        }

        private void gl_getRow(object sender, DSkinGridListMouseEventArgs e)
        {
            this.DetailsShow();
        }

        private void qp_hide(object sender, CancelEventArgs e)
        {
            // Opening the menu shows these three items only when the list has rows, so export,
            // clear and detail actions are never offered on an empty list.
            int rowNum_count = this.w285l51E1y.Rows.Count;
            this.Sq85AGt5Hr.Visible = (rowNum_count > 0);
            this.vhg5mMNjb4.Visible = (rowNum_count > 0);
            this.k0e5J13riD.Visible = (rowNum_count > 0);
        }

        /// <summary>
        /// 导出图表
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="evt"></param>
        private void tsmi_RecordIntoImage(object obj, EventArgs evt)
        {
            int selectYear = this.D375IeXS6i.GetYear();
            string submitFileName = string.Format("{0}年账单图表({1}).png", selectYear, this.IntNumber());

            if (FileEx.SaveDialog(ref submitFileName, "账单图表", "png"))
            {
                //执行导出
                this.xUN5WhWLiE.SaveImage(submitFileName, ChartImageFormat.Png);
                UCMessageTip.ShowOK(this.ParentForm, "导出成功", 1000, XpForms.Main.GetPositionMsg());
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
            this.w285l51E1y.SetRowClear();

            //显示操作提示
            UCMessageTip.ShowOK(this.ParentForm, "已清除", 1000, XpForms.Main.GetPositionMsg());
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
            //创建弹框对象
            FrmAnalyDetail frmDetails = null;
            // "1" selects the spending model and "0" the income model; any other value leaves
            // frmDetails null and no dialog opens.
            if (this.S8M5S5OosW == "1")
            {
                SelnoVio.Model.PayoutTallyModel modelDetail = new SelnoVio.Model.PayoutTallyModel();
                modelDetail.FamId = WindowSet.CurrentUser.FamId;
                // Reads the first cell of the selected row as the record id, so a row must be
                // selected and the id must stay in column 0.
                modelDetail.ZAccountsId = this.w285l51E1y.SelectedItem.Cells[0].Value.ToString();
                modelDetail.ZAccount_Year = this.D375IeXS6i.GetYear();
                // Exactly one of the two model arguments is filled; the other is passed as null to
                // tell the detail form which kind of bill it shows.
                frmDetails = new FrmAnalyDetail(modelDetail, null, this.oXN5qr6ef6, this.S8M5S5OosW, 2);
            }
            else if (this.S8M5S5OosW == "0")
            {
                SelnoVio.Model.IncomeTallyModel modelDetail = new SelnoVio.Model.IncomeTallyModel();
                modelDetail.FamId = WindowSet.CurrentUser.FamId;
                modelDetail.YAccountsId = this.w285l51E1y.SelectedItem.Cells[0].Value.ToString();
                modelDetail.YAccount_Year = this.D375IeXS6i.GetYear();
                frmDetails = new FrmAnalyDetail(null, modelDetail, this.oXN5qr6ef6, this.S8M5S5OosW, 2);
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
            int selectYear = this.D375IeXS6i.GetYear();
            // The same value that picks spending or income in DetailsShow is placed into both the
            // file name and the sheet title.
            string submitFileName = string.Format("{0}年账单{1}({2}).xlsx", selectYear, this.S8M5S5OosW, this.IntNumber());
            string title = string.Format("{0}年账单{1}", selectYear, this.S8M5S5OosW);

            // Renames the bound table's columns to the grid headers so the Excel sheet carries
            // display names. This changes the grid's own data source, and it assumes the table has
            // at least as many columns as the grid.
            DataTable table = this.w285l51E1y.DataSource as DataTable;
            for (int i = 0; i < this.w285l51E1y.Columns.Count; i++)
            {
                table.Columns[i].ColumnName = this.w285l51E1y.Columns[i].HeaderText;
            }

            //执行导出
            if (SelnoVio.Common.ExportToNpoiExcel.Export(submitFileName, table, title))
            {
                MessageBox.Show("账单" + this.S8M5S5OosW + "导出成功", "提示");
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
            // Each tab keeps its active state in Tag; only the tab whose Tag converts to true is
            // reloaded, and if neither is true nothing reloads.
            if (Convert.ToBoolean(this.zRb5KikhyN.Tag))
            {
                this.DvJFz6hyE5();
            }
            else if (Convert.ToBoolean(this.qaj5ToNCqb.Tag))
            {
                this.w2R5ONyE8y();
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
            if (disposing && (whF5vYWs6B != null))
            {
                whF5vYWs6B.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
