/*
 * Handles the toolbar, grid and filter events of the payout detail control: deleting, editing,
 * querying, exporting, printing and importing payout tally rows. Delete and edit read the grid
 * N49A7VAYAa's current row by fixed cell positions and reload through lys4zw4bW4, which delete
 * calls directly and edit hands to the edit form. Import hands W124ePjDcn to its form, the same
 * method the query button calls. Export and print copy the grid's DataTable, drop the key column
 * and rename columns by position to the grid headers. Edit and import fill static members of
 * FrmPayoutEdit and FrmImport before creating those forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelnoVio.Common;
using SelnoVio.Base.Controls;
using DSkin.Controls;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public partial class UCPayoutDtl : UserControlEx
    {
        private FrmPrinter Printer
        {
            // Keeps the last printer form in the field YERp5eI5u8; btn_print_Click replaces it on
            // each print.
            get { return YERp5eI5u8; }
            set { YERp5eI5u8 = value; }
        }

        /// <summary>
        /// 删除选择项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_del_Click(object sender, EventArgs e)
        {
            // Only checks that the grid has rows; the row acted on is CurrentRow.
            if (N49A7VAYAa.Rows.Count == 0)
            {
                UCMessageTip.ShowInfo(this, Lang.SSeclectRow, 1000, Global._header.ToImage());
                return;
            }

            // Cell 1 supplies the text shown in the confirmation prompt and is also stored as
            // ModifyRemark.
            string guid = N49A7VAYAa.CurrentRow.Cells[1].Value.ToString();

            if (MessageBoxEx.ShowYesNo(string.Format(Lang.SDelParam, guid)) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // The row is removed through Modify rather than a separate delete call, with cell 0 as
            // the GUID plus the current operator code and the remark.
            PayoutTallyModel tally = new PayoutTallyModel() { GUID = Common.ConvertEx.ToGuidOrNull(N49A7VAYAa.CurrentRow.Cells[0].Value) };
            tally.OPERTORCODE = Global._user.OPERTORCODE;
            tally.ModifyRemark = guid.ToString();
            if (ICommon.g_payoutTallyBLL.Modify(tally))
            {
                // On success the data is reloaded with lys4zw4bW4 before a7BAwkEZ8p is repainted,
                // so the removed row no longer shows.
                lys4zw4bW4();
                a7BAwkEZ8p.Refresh();
                UCMessageTip.ShowOK(this, Lang.SDeleted, 1000, Global._header.ToImage());
            }
            else
            {
                UCMessageTip.ShowError(this, Lang.SDelFail, 1000, Global._header.ToImage());
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_edit_Click(object sender, EventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// Shared by the edit button and the grid double-click, so both open the same form for the
        /// current row.
        /// </summary>
        private void EditSelected()
        {
            int selectRowCount = N49A7VAYAa.Rows.Count;
            if (selectRowCount <= 0)
            {
                UCMessageTip.ShowInfo(this, Lang.SSeclectRow, 1000, Global._header.ToImage());
                return;
            }

            // Fills the static model on FrmPayoutEdit in place rather than passing a new object,
            // so the values must be set before the form is created below.
            PayoutTallyModel tally = FrmPayoutEdit.PayoutTally;
            tally.GUID = Common.ConvertEx.ToGuidOrNull(N49A7VAYAa.CurrentRow.Cells[0].Value);
            tally.ModifyRemark = N49A7VAYAa.CurrentRow.Cells[1].Value.ToString();
            tally.PAYOUT_BILLCODE = N49A7VAYAa.CurrentRow.Cells[2].Value.ToString();
            tally.PAYOUT_DATE = N49A7VAYAa.CurrentRow.Cells[3].Value.ToString();
            tally.PAYOUT_TOTAL = N49A7VAYAa.CurrentRow.Cells[4].Value.ToString();
            tally.PAYOUT_BILLOP = N49A7VAYAa.CurrentRow.Cells[5].Value.ToString();
            // Cell 6 is converted with ToStringOrEmpty while the other cells use ToString
            // directly.
            tally.PAYOUT_TELLER = Common.ConvertEx.ToStringOrEmpty(N49A7VAYAa.CurrentRow.Cells[6].Value);
            // Cell 10, not cell 8, holds the settle type; the cell indexes follow the grid's
            // column layout and must change if that layout changes.
            tally.PAYOUT_SETTETYPE = N49A7VAYAa.CurrentRow.Cells[10].Value.ToString();
            tally.PAYOUT_DESC = N49A7VAYAa.CurrentRow.Cells[7].Value.ToString();
            tally.PAYOUT_REMARK = N49A7VAYAa.CurrentRow.Cells[8].Value.ToString();
            tally.PAYOUT_PRINT = N49A7VAYAa.CurrentRow.Cells[9].Value.ToString();

            string guid = N49A7VAYAa.CurrentRow.Cells[1].Value.ToString();
            // The state is fetched again by the cell 1 value and stored both as its name and as a
            // nullable integer.
            string state = ICommon.g_payoutTallyBLL.GetState(guid);
            tally.STATE_NAME = state;
            tally.STATE = Common.ConvertEx.ToInt32OrNull(state);

            FrmPayoutEdit frm = new FrmPayoutEdit();
            try
            {
                // Registers lys4zw4bW4 with the edit form before it is shown, and the form is
                // disposed once ShowForm returns.
                frm.Notify(this, new ICommon.ActionEventHandler(lys4zw4bW4));
                frm.ShowForm();
            }
            finally
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_qry_Click(object sender, EventArgs e)
        {
            W124ePjDcn();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_export_Click(object sender, EventArgs e)
        {
            // The file name is built from the current time and may be replaced by the save dialog
            // through the ref parameter; cancelling ends the export.
            string filename = string.Format(Lang.SPayoutDtlFileName, DateTime.Now);
            string text = Lang.SExcelFile;
            string title = Lang.SChooseExcelFile;
            if (!FileEx.SaveDialog(ref filename, text, title))
            {
                return;
            }
            DataTable dt = null;
            try
            {
                // Works on a copy so that dropping the key column and renaming columns leave the
                // grid's own DataTable unchanged.
                dt = (N49A7VAYAa.DataSource as DataTable).Copy();
                dt.Columns.Remove(SysConst.KEY_COLUMN);
                int start = 0;
                // Renames by position the first Columns.Count − 1 table columns to the grid
                // headers; for example, a grid with 12 columns renames table columns 0 to 10. The
                // table order after removing the key column must match the grid order.
                while (start < N49A7VAYAa.Columns.Count - 1)
                {
                    dt.Columns[start].ColumnName = N49A7VAYAa.Columns[start].HeaderText;
                    start++;
                }

                // The export runs inside the loading dialog, and the table is disposed in the
                // finally block after ShowDialog returns.
                FrmLoading.ShowDialog(delegate ()
                {
                    ExportFactory.Export(Common.ExportType.Excel, filename, dt);
                }, null, Lang.SExporting);
            }
            finally
            {
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // Builds the same renamed copy as the export, so it has the same column-order rule.
            DataTable dt = (N49A7VAYAa.DataSource as DataTable).Copy();
            dt.Columns.Remove(SysConst.KEY_COLUMN);
            int start = 0;
            while (start < N49A7VAYAa.Columns.Count - 1)
            {
                dt.Columns[start].ColumnName = N49A7VAYAa.Columns[start].HeaderText;
                start++;
            }

            PrintDataGridView dgvPrint = new PrintDataGridView { DataSource = dt };
            try
            {
                // A new printer form is created on each click and held in Printer; it gets the
                // print document from dgvPrint, which is disposed after ShowForm returns.
                Printer = new FrmPrinter();
                Printer.Document = dgvPrint.Document;
                Printer.ShowForm();
            }
            finally
            {
                if (dgvPrint != null)
                {
                    dgvPrint.Dispose();
                }
            }
        }

        /// <summary>
        /// 使能控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCPayoutDtl_EnabledChanged(object sender, EventArgs e)
        {
            // YxNAksWRlf is enabled only while the grid is empty, for example 0 rows enables it
            // and 1 row disables it; the text painted on a7BAwkEZ8p is cleared.
            YxNAksWRlf.Enabled = N49A7VAYAa.Rows.Count <= 0;
            a7BAwkEZ8p.PaintText = string.Empty;
        }

        /// <summary>
        /// 切换类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbx_cate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The trimmed category text chooses which list is loaded into efypmvebik.
            string cate = QFSppKVJXG.Text.Trim();
            efypmvebik.DataSource = ICommon.g_payproBLL.GetList(cate);
            // Selects the first item of the reloaded list when GetList returned any items.
            if (efypmvebik.Items.Count > 0)
            {
                efypmvebik.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// check all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ach_all_Click(object sender, EventArgs e)
        {
            CheckAllOrCancel(true);
        }

        /// <summary>
        /// Sets only the check boxes that are direct children of TdKpBbvAB5; check boxes inside
        /// nested containers are not reached.
        /// </summary>
        private void CheckAllOrCancel(bool isCheck)
        {
            foreach (Control ctl in this.TdKpBbvAB5.Controls)
            {
                if (ctl is DSkinCheckBox)
                {
                    ((DSkinCheckBox)ctl).Checked = isCheck;
                }
            }

        }
        /// <summary>
        /// Cancel all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cal_all_Click(object sender, EventArgs e)
        {
            CheckAllOrCancel(false);
        }

        private void cbx_cate_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Ticks KKXp4wnI3S when the category box has a selection after closing; an index of −1
            // means nothing is selected and leaves it unchanged.
            if (QFSppKVJXG.SelectedIndex > -1)
            {
                KKXp4wnI3S.Checked = true;
            }
        }

        private void cbx_electric_DropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Ticks hK1pJxYvTM in the same way when efypmvebik has a selection.
            if (efypmvebik.SelectedIndex > -1)
            {
                hK1pJxYvTM.Checked = true;
            }
        }

        private void txt_sequence_TextChanged(object sender, EventArgs e)
        {
            // Typing text ticks eTxpZUqCMP, but clearing the text does not untick it.
            if (!string.IsNullOrEmpty(PZrp37rGU1.Text))
            {
                eTxpZUqCMP.Checked = true;
            }
        }

        private void dgv_data_CellContentDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            EditSelected();
        }

        /// <summary>
        /// 导出全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_exportall_Click(object sender, EventArgs e)
        {
            string filename = string.Format(Lang.SPayoutAllFileName, DateTime.Now);
            string text = Lang.SExcelFile;
            string title = Lang.SChooseExcelFile;
            if (!FileEx.SaveDialog(ref filename, text, title))
            {
                return;
            }
            DataTable dt = null;
            try
            {
                // Takes its rows from GetExportData for the current operator instead of copying
                // the grid, and no key column is removed before the headers are applied by
                // position.
                dt = ICommon.g_payoutTallyBLL.GetExportData(Global._user.OPERTORCODE);
                int start = 0;
                while (start < N49A7VAYAa.Columns.Count - 1)
                {
                    dt.Columns[start].ColumnName = N49A7VAYAa.Columns[start].HeaderText;
                    start++;
                }
                // As with the single export, the table is disposed after the loading dialog
                // returns.
                FrmLoading.ShowDialog(delegate ()
                {
                    ExportFactory.Export(Common.ExportType.Excel, filename, dt);
                }, null, Lang.SExporting);
            }
            finally
            {
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }


        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void btn_inexpayout_Click(object s, EventArgs e)
        {
            // Each import button sets the static FrmImport.BillType before calling ImportFile,
            // because the import form is created afterwards.
            FrmImport.BillType = Common.BillType.PayOut;
            ImportFile(Paths.PayoutTemplate);
        }

        private void btn_inoutdefaultPlan_Click(object s, EventArgs e)
        {
            FrmImport.BillType = Common.BillType.DefaultPlanOut;
            ImportFile(Paths.PlanOutTemplate);
        }

        private void btn_inincomedefaultPlan_Click(object s, EventArgs e)
        {
            FrmImport.BillType = BillType.DefaultPlanIn;
            ImportFile(Paths.PlanInTemplate);
        }

        private void btn_inexincome_Click(object s, EventArgs e)
        {
            FrmImport.BillType = BillType.Income;
            ImportFile(Paths.IncomeTemplate);
        }

        /// <summary>
        /// Sets ImportType to Excel and opens the import form with a fixed data file name and the
        /// given template; W124ePjDcn is registered with the form before it is shown.
        /// </summary>
        private void ImportFile(string templateFile)
        {
            FrmImport.ImportType = ImportType.Excel;
            FrmImport frm = new FrmImport(@"\ImportData_基金支出.xls", templateFile);
            try
            {
                frm.Notify(this, new ICommon.ActionEventHandler(W124ePjDcn));
                frm.ShowForm();
            }
            finally
            {
                // Runs even if ShowForm throws, so the import form is always disposed.
                frm.Dispose();
            }
        }
    }
}
