using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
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
        /// <summary>
        /// One shared instance. A new one is built when none exists or the previous one was
        /// disposed, so callers never receive a disposed control.
        /// </summary>
        public static UCTransferDtl GetSingtonInstance()
        {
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
            // Clear the period buttons first so only one shows the selected skin.
            ResetButtonSkins();
            btnLastMonth.Skin = skinSelected;
            // The query button stays disabled with the busy skin until RestoreQueryButton
            // re-enables it.
            btnQuery.Skin = skinQueryBusy;
            btnQuery.Enabled = false;

            var now = DateTime.Now;
            // AddDays(1 - Day) moves to the first of the current month and keeps the time of day.
            // On the 17th at 14:30, it adds -16 days and gives the 1st at 14:30.
            string CreateTimeBegin = now.AddDays(1 - now.Day).ToString(); //创建时间起始
            string CreateTimeEnd = now.ToString();   //创建时间结束

            GridListHelper.SetDgvDataSource(gridTransferDtl, ICommon.g_transferBLL.GetDataList(CreateTimeBegin, CreateTimeEnd));
            gridTransferDtl.SetGridListFormat(null);
        }
        #endregion

        #region 界面调整
        /// <summary>
        /// 恢复按钮样式
        /// </summary>
        private void ResetButtonSkins()
        {
            foreach (Control ctrl in grpFilter.Controls)
            {
                // Only DSkinButtons whose Tag is "TimeRange" are reset. Untagged buttons keep
                // their current skin.
                if (!(ctrl is DSkinButton)) continue;

                if (ctrl.Tag == null) continue;

                if (ctrl.Tag.ToString() == "TimeRange")
                {
                    (ctrl as DSkinButton).Skin = this.skinDefault;
                }
            }
        }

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
            // when passed to GetDataList.
            switch ((sender as DSkinButton).TextZX())
            {
                case "上月":
                    CreateTimeBegin = now.ToString("yyyy-MM-dd 00:00:00");
                    CreateTimeEnd = now.ToString("yyyy-MM-dd 23:59:59");
                    break;
                case "本月":
                    CreateTimeBegin = now.AddDays(1 - now.Day).ToString();
                    CreateTimeEnd = now.ToString();
                    break;
                case "近3月":
                    CreateTimeBegin = now.AddMonths(-3).ToString();
                    CreateTimeEnd = now.ToString();
                    break;
                case "近半年":
                    CreateTimeBegin = now.AddMonths(-6).ToString();
                    CreateTimeEnd = now.ToString();
                    break;
                case "近1年":
                    CreateTimeBegin = now.AddYears(-1).ToString();
                    CreateTimeEnd = now.ToString();
                    break;
            }

            GridListHelper.SetDgvDataSource(gridTransferDtl, ICommon.g_transferBLL.GetDataList(CreateTimeBegin, CreateTimeEnd));
            gridTransferDtl.SetGridListFormat(null);
        }

        private void Query_Click(object sender, EventArgs e)
        {
            ResetButtonSkins();

            // Both bounds are the pickers' full DateTime values, turned into strings in the
            // current culture's format.
            string CreateTimeBegin = dtpBegin.Value.ToString();
            string CreateTimeEnd = dtpEnd.Value.ToString();

            GridListHelper.SetDgvDataSource(gridTransferDtl, ICommon.g_transferBLL.GetDataList(CreateTimeBegin, CreateTimeEnd));
            gridTransferDtl.SetGridListFormat(null);
        }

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

            UCMessageTip.ShowOK(this.FindFormX(), ResText.显示设置已成功保存, 1000, this.FindForm());
        }

        private void cmsRow_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The row-menu items are enabled only while the grid has rows.
            int cnt = gridTransferDtl.Rows.SafeGetCount();
            tsmiOnShelf.EnabledX(cnt > 0);
            tsmiExport.EnabledX(cnt > 0);
        }

        private void UpdateAllButton(object sender, EventArgs e)
        {
            int cnt = gridTransferDtl.Rows.SafeGetCount();
            // btnAll is enabled only when the grid is empty.
            btnAll.EnabledX(cnt <= 0);
        }

        private void ExportToFile(object sender, EventArgs e)
        {
            string folder = Application.StartupPath;
            string fileName = string.Format("{0}\\移库明细.xls", folder);
            string saveas = "0";

            // DataSource must be a DataTable, or Copy throws on null. The copy lets columns be
            // renamed without touching the bound table.
            DataTable dt = (gridTransferDtl.DataSource as DataTable).Copy();
            for (int r = 0; r < gridTransferDtl.Columns.Count; r++)
            {
                // Columns are paired by position, so the table needs at least as many columns as
                // the grid.
                dt.Columns[r].ColumnName = gridTransferDtl.Columns[r].HeaderText;
            }

            // No message is shown if the write fails.
            if (!DataHelper.DataTableToExcel(fileName, dt, saveas)) return;

            UCMessageTip.ShowOK(this.FindFormX(), "导出成功", 1000, this.FindForm());
        }
        #endregion
    }
}
