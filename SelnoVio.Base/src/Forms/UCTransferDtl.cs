/*
 * Shows transfer-detail records in a grid filtered by a time range, shared as one instance that is
 * rebuilt after disposal. Loading the control runs LoadDefaultData for the current month, each
 * preset button loads its own range, and the query button loads the range from the two date
 * pickers. Every load passes string bounds to GetTransferDtlDataByCond, binds the result, then
 * reapplies the grid format. A preset load disables the query button until either picker changes.
 * The row menu can reload or export the bound table to a spreadsheet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
using SelnoVio.Common;
using DSkin.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 移库明细
    /// </summary>
    public partial class UCTransferDtl : UserControlEx
    {
        #region 单类实例化
        private static UCTransferDtl m_SingtonInstance = null;
        public static UCTransferDtl GetSingtonInstance()
        {
            // A disposed instance, for example after its parent closed, cannot be shown again, so
            // a new one replaces it.
            if (m_SingtonInstance == null || m_SingtonInstance.IsDisposed)
            {
                m_SingtonInstance = new UCTransferDtl();
            }
            return m_SingtonInstance;
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化：构造函数
        /// </summary>
        public UCTransferDtl()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体清理
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadDefaultData()
        {
            ResetButtonSkins();
            // The default range is this month, so its button is the one shown selected.
            btnThisMonth.Skin = skinSelected;
            // The query button stays disabled until a picker changes and RestoreQueryButton turns
            // it back on.
            btnQuery.Skin = skinQueryBusy;
            btnQuery.Enabled = false;

            var now = DateTime.Now;
            // From the first of the current month at 00:00:00 until now, in the form the transfers
            // are stored in (yyyy-MM-dd HH:mm:ss), which compares as text.
            string CreateTimeBegin = now.Date.AddDays(1 - now.Day).ToLongDateTimeString4(); //创建时间起始
            string CreateTimeEnd = now.ToLongDateTimeString4();   //创建时间结束

            GridListHelper.SetDgvDataSource(gridTransferDtl, ICommon.g_transferBLL.GetTransferDtlDataByCond(CreateTimeBegin, CreateTimeEnd));
            // Formatting runs after binding so that it applies to the columns of the new data
            // source.
            gridTransferDtl.SetGridListFormat(null);
        }
        #endregion

        #region 界面调整
        /// <summary>
        /// 恢复按钮样式
        /// </summary>
        private void ResetButtonSkins()
        {
            // Only direct children of grpFilter that are DSkinButtons with the Tag text
            // "TimeRange" get the default skin.
            foreach (Control ctrl in grpFilter.Controls)
            {
                if (!(ctrl is DSkinButton)) continue;

                if (ctrl.Tag == null) continue;

                if (ctrl.Tag.ToString() == "TimeRange")
                {
                    (ctrl as DSkinButton).Skin = this.skinDefault;
                }
            }
        }

        /// <summary>
        /// Wired to ValueChanged on both pickers.
        /// </summary>
        private void RestoreQueryButton(object sender, EventArgs e)
        {
            btnQuery.Skin = skinQuery;
            btnQuery.Enabled = true;
        }
        #endregion

        #region 一般事件
        private void TimeRange_Click(object sender, EventArgs e)
        {
            ResetButtonSkins();
            (sender as DSkinButton).Skin = skinSelected;
            btnQuery.Skin = skinQueryBusy;
            btnQuery.Enabled = false;

            string CreateTimeBegin = string.Empty; //创建时间起始
            string CreateTimeEnd = string.Empty;   //创建时间结束
            var now = DateTime.Now;
            // The button text must match a case label exactly. Otherwise both bounds stay empty
            // when passed to GetTransferDtlDataByCond. The bounds take the stored form of the
            // transfer times (yyyy-MM-dd HH:mm:ss), which compares as text.
            switch ((sender as DSkinButton).Text)
            {
                case "上月":
                    // The literal "01" forces the first day whatever the current day. AddMonths on
                    // the 31st clamps the day but keeps the previous month.
                    CreateTimeBegin = now.AddMonths(-1).ToString("yyyy-MM-01 00:00:00");
                    // Subtracting the current day number always lands on the last day of the
                    // previous month, for example AddDays(-15) on the 15th.
                    CreateTimeEnd = now.AddDays(-now.Day).ToString("yyyy-MM-dd 23:59:59");
                    break;
                case "本月":
                    CreateTimeBegin = now.Date.AddDays(1 - now.Day).ToLongDateTimeString4();
                    CreateTimeEnd = now.ToLongDateTimeString4();
                    break;
                case "近3月":
                    // The start keeps the current time of day, so the range begins at the same
                    // clock time three months back.
                    CreateTimeBegin = now.AddMonths(-3).ToLongDateTimeString4();
                    CreateTimeEnd = now.ToLongDateTimeString4();
                    break;
                case "近6月":
                    CreateTimeBegin = now.AddMonths(-6).ToLongDateTimeString4();
                    CreateTimeEnd = now.ToLongDateTimeString4();
                    break;
                case "近1年":
                    CreateTimeBegin = now.AddYears(-1).ToLongDateTimeString4();
                    CreateTimeEnd = now.ToLongDateTimeString4();
                    break;
            }

            GridListHelper.SetDgvDataSource(gridTransferDtl, ICommon.g_transferBLL.GetTransferDtlDataByCond(CreateTimeBegin, CreateTimeEnd));
            gridTransferDtl.SetGridListFormat(null);
        }

        private void Query_Click(object sender, EventArgs e)
        {
            // The query button is left enabled, so the same range can be queried again.
            ResetButtonSkins();

            // The pickers show dates, so the range runs from the first day's 00:00:00 to the last
            // day's 23:59:59, in the stored form of the transfer times.
            string CreateTimeBegin = dtpBegin.Value.ToString("yyyy-MM-dd 00:00:00");
            // Begin is not checked to be at or before end, and both bounds are passed as they are.
            string CreateTimeEnd = dtpEnd.Value.ToString("yyyy-MM-dd 23:59:59");

            GridListHelper.SetDgvDataSource(gridTransferDtl, ICommon.g_transferBLL.GetTransferDtlDataByCond(CreateTimeBegin, CreateTimeEnd));
            gridTransferDtl.SetGridListFormat(null);
        }

        /// <summary>
        /// Bound to the 上架 menu item and, like Reload_Click, it resets the view to the current
        /// month.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            LoadDefaultData();
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            LoadDefaultData();
        }

        private void ColumnSetting_Click(object sender, EventArgs e)
        {
            GridListHelper.ColumnSelector(gridTransferDtl);

            UCMessageTip.ShowOK(this.FindForm(), ResText.显示设置已成功保存, 1000);
        }

        private void cmsRow_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the 上架 and 导出 items depend on the row count.
            int cnt = gridTransferDtl.Rows.Count;
            tsmiOnShelf.Enabled = cnt > 0;
            tsmiExport.Enabled = cnt > 0;
        }

        private void UpdateAllButton(object sender, EventArgs e)
        {
            int cnt = gridTransferDtl.Rows.Count;
            // The all button is enabled only while the grid has no rows.
            btnAll.Enabled = cnt <= 0;
        }

        private void ExportToFile(object sender, EventArgs e)
        {
            string folder = Application.StartupPath;
            // The file name is fixed inside the program's startup folder.
            string fileName = string.Format("{0}\\移库明细.xls", folder);
            string saveas = "0";

            // The copy lets the column renaming below leave the bound table unchanged. Grid and
            // table columns are matched by index, so the table needs at least as many columns as
            // the grid.
            DataTable dt = (gridTransferDtl.DataSource as DataTable).Copy();
            for (int r = 0; r < gridTransferDtl.Columns.Count; r++)
            {
                dt.Columns[r].ColumnName = gridTransferDtl.Columns[r].HeaderText;
            }

            // A failed write returns without any message.
            if (!ExcelHelper.DataTableToExcel(fileName, dt, saveas)) return;

            UCMessageTip.ShowOK(this.FindForm(), "导出成功", 1000);
        }
        #endregion
    }
}
