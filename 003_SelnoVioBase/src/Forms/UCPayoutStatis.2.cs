using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 赔付统计控件
    /// </summary>
    public partial class UCPayoutStatis : UserControlEx
    {
        /// <summary>
        /// 实例
        /// </summary>
        private static UCPayoutStatis _Instance;

        private IContainer components;
        private LabelEx lblTitle;
        private DSkinPanelEx pnlTop;
        private UCDatePage dtpDate;
        private TableLayoutPanelEx tableLayoutPanelEx1;
        private DSkinPanelEx pnlPayout;
        private LabelEx lblPayout;
        private LabelEx lblPayoutTitle;
        private DSkinPanelEx pnlPayoutPerson;
        private LabelEx lblPayoutPerson;
        private LabelEx lblPayoutPersonTitle;
        private DSkinPanelEx pnlPayoutBy;
        private LabelEx lblPayoutBy;
        private LabelEx lblPayoutByTitle;
        private DSkinPanelEx pnlPayoutCount;
        private LabelEx lblPayoutCount;
        private LabelEx lblPayoutCountTitle;
        private GridListEx dtgPayoutTally;
        private ContextMenuStripEx cmsPageList;
        private ToolStripMenuItem miExcel;
        private ToolStripMenuItem miRefresh;
        private ToolStripMenuItem miFirst;
        private DSkinButton btnExc;

        /// <summary>
        /// 获取赔付统计控件单例
        /// </summary>
        /// <returns>赔付统计控件单例</returns>
        public static UCPayoutStatis GetSingtonInstance()
        {
            // Created on first request. Later calls return the same control, so its view and
            // figures carry over between visits.
            if (_Instance == null)
                _Instance = new UCPayoutStatis();

            return _Instance;
        }

        /// <summary>
        /// 入口
        /// </summary>
        private void UCPayoutStatis_Load(object sender, EventArgs e)
        {
            // Clearing the host form's AcceptButton keeps Enter inside this control from
            // triggering the form's default button.
            if (this.GetContainerControl() is Form)
            {
                (this.GetContainerControl() as Form).AcceptButton = null;
            }

            this.SummaryBind();
        }

        /// <summary>
        /// 汇总
        /// </summary>
        private void SummaryBind()
        {
            try
            {
                // Summary and detail swap the same two strings in opposite directions, so the
                // title text records the current view. Repeating the same view finds nothing to
                // replace and changes nothing.
                this.ReplaceTitleColor((string)PXVaJhumy1opstaPry1a(52996), (string)PXVaJhumy1opstaPry1a(53002));

                this.dtpDate.ReloadYear(false);

                PayoutTallyModel model = new PayoutTallyModel();
                model.StyleType = CPath.GetStyle();
                model.Year = this.dtpDate.GetYear();

                DataTable dataSource = (DataTable)ICommon.g_payoutTallyBLL.Statis(model);
                // With no rows the labels keep their previous text until the grid binding resets
                // them.
                if (dataSource.Rows.Count > 0)
                {
                    // These indexes follow the column layout returned by Statis and differ from
                    // DetailBind's; a change to that result shifts which figure lands in which
                    // label.
                    this.lblPayout.Text = dataSource.Rows[0][0].ToString();
                    this.lblPayoutPerson.Text = dataSource.Rows[0][2].ToString();
                    this.lblPayoutBy.Text = dataSource.Rows[0][3].ToString();
                    this.lblPayoutCount.Text = dataSource.Rows[0][4].ToString();
                }

                // The grid is bound after the totals are written, so with an empty list the reset
                // in dtgPayoutTally_DataSourceChanged is the last write to the four labels.
                this.dtgPayoutTally.DataSource = ICommon.g_payoutTallyBLL.StatisList(model);

                this.dtgPayoutTally.SetGridListFormat(null);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                // Logged and rethrown so the caller still sees the failure. DetailBind has no such
                // wrapper.
                throw;
            }
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void DetailBind()
        {
            this.ReplaceTitleColor((string)PXVaJhumy1opstaPry1a(53002), (string)PXVaJhumy1opstaPry1a(52996));

            this.dtpDate.ReloadYear(true);

            PayoutTallyModel model = new PayoutTallyModel();
            model.StyleType = CPath.GetStyle();
            model.Supplier = this.dtpDate.GetPayoutUnit();

            DataTable dataSource = (DataTable)ICommon.g_payoutTallyBLL.Page(model, true);
            if (dataSource.Rows.Count > 0)
            {
                this.lblPayout.Text = dataSource.Rows[0][2].ToString();
                this.lblPayoutPerson.Text = dataSource.Rows[0][4].ToString();
                this.lblPayoutBy.Text = dataSource.Rows[0][5].ToString();
                this.lblPayoutCount.Text = dataSource.Rows[0][6].ToString();
            }

            this.dtgPayoutTally.DataSource = ICommon.g_payoutTallyBLL.PageList(model);

            this.dtgPayoutTally.SetGridListFormat(null);
        }

        /// <summary>
        /// 标题颜色
        /// </summary>
        /// <param name="oldColor">原颜色</param>
        /// <param name="newColor">新颜色</param>
        private void ReplaceTitleColor(string oldColor, string newColor)
        {
            this.lblPayoutTitle.Text = this.lblPayoutTitle.Text.Replace(oldColor, newColor);

            this.lblPayoutPersonTitle.Text = this.lblPayoutPersonTitle.Text.Replace(oldColor, newColor);

            this.lblPayoutByTitle.Text = this.lblPayoutByTitle.Text.Replace(oldColor, newColor);

            this.lblPayoutCountTitle.Text = this.lblPayoutCountTitle.Text.Replace(oldColor, newColor);
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void Detail_Click(object sender, EventArgs e)
        {
            this.DetailBind();
        }

        /// <summary>
        /// 数据源改变
        /// </summary>
        private void dtgPayoutTally_DataSourceChanged(object sender, EventArgs e)
        {
            int rowsCount = this.dtgPayoutTally.Rows.Count;

            this.btnExc.Visible = rowsCount == 0;

            if (rowsCount == 0)
            {
                // An empty grid shows the same formatted value in all four labels.
                double d = StyleHandler.GetDoubleValue((string)PXVaJhumy1opstaPry1a(38674));

                string text = d.ToString((string)PXVaJhumy1opstaPry1a(22));

                this.lblPayout.Text = text;

                this.lblPayoutPerson.Text = text;

                this.lblPayoutBy.Text = text;

                this.lblPayoutCount.Text = text;
            }
        }

        /// <summary>
        /// 右键菜单
        /// </summary>
        private void cmsPageList_Opening(object sender, CancelEventArgs e)
        {
            int rowsCount = this.dtgPayoutTally.Rows.Count;

            // Export and jump-to-first are offered only when the grid has rows; miExcel_Click
            // copies the grid's table and does not check for that.
            this.miExcel.Enabled = rowsCount > 0;

            this.miFirst.Enabled = rowsCount > 0;
        }

        /// <summary>
        /// 首行
        /// </summary>
        private void miFirst_Click(object sender, EventArgs e)
        {
            this.dtgPayoutTally.MoveToFirstCell();

            UCMessageTip.ShowOK((Control)this.GetContainerControl(), (string)PXVaJhumy1opstaPry1a(8030), 1000, CPath.GetF1());
        }

        /// <summary>
        /// 汇总
        /// </summary>
        private void Summary_Click(object sender, EventArgs e)
        {
            this.SummaryBind();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void miExcel_Click(object sender, EventArgs e)
        {
            string unit = (string)this.dtpDate.GetPayoutUnit();

            string now = CCommon.GetNowString();

            string fileName = string.Concat(unit, (string)PXVaJhumy1opstaPry1a(55460), now);

            string title = string.Concat((string)PXVaJhumy1opstaPry1a(53034), unit, (string)PXVaJhumy1opstaPry1a(55486));

            // Works on a copy, so removing and renaming columns leaves the table bound to the grid
            // untouched.
            DataTable dataTable = (this.dtgPayoutTally.DataSource as DataTable).Copy();

            // The renaming loop pairs columns by position, so it relies on the copy's remaining
            // columns following the grid's column order once these two are removed.
            dataTable.Columns.Remove((string)PXVaJhumy1opstaPry1a(14098));

            dataTable.Columns.Remove((string)PXVaJhumy1opstaPry1a(14144));

            // The bound stops at Count - 1, so the grid's last column keeps its own name: with 6
            // grid columns only indexes 0 to 4 are renamed.
            for (int index = 0; index < this.dtgPayoutTally.Columns.Count - 1; index++)
            {
                dataTable.Columns[index].ColumnName = this.dtgPayoutTally.Columns[index].HeaderText;
            }

            if (ExportHelper.ExportExcel(fileName, dataTable, title))
            {
                MessageBox.Show((string)PXVaJhumy1opstaPry1a(55526), (string)PXVaJhumy1opstaPry1a(14620));
            }
        }

        /// <summary>
        /// 日期
        /// </summary>
        private void Dtp_Changed(object sender, EventArgs e)
        {
            this.SummaryBind();
        }

        /// <summary>
        /// 数值颜色
        /// </summary>
        private void lblValue_TextChanged(object sender, EventArgs e)
        {
            LabelEx label = sender as LabelEx;

            double d = StyleHandler.GetDoubleValue(label.Text);

            // Each Text assignment recolours its label: negatives are red, zero and positives
            // blue-grey.
            label.ForeColor = d < 0d ? Color.FromArgb(248, 56, 30) : Color.FromArgb(151, 176, 199);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
