/*
 * Lists the signed-in user's fund accounts in a grid with four totals above it, and lets the user
 * add, edit, delete, reorder and copy entries through a button, a context menu and double-clicks.
 * RefreshAccList is the hub: it fills the total labels, binds the grid to the table
 * GetAssetAccInfo returns for ICommon.GLocalAcc, and then schedules LoadAccStatus to set each
 * row's auto-transfer check box. Adding and editing open FrmAddAcc with RefreshAccList subscribed
 * to its ReloadAccData. Deleting refreshes directly and also removes the account from the AccList
 * JSON kept in application settings. Toggling the check box column hands the new value to
 * SaveAccountFlag on a pool thread.
 */
using DSkin;
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.Base;
using SelnoVio.Base.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 账户管理页面
    /// </summary>
    public partial class UCAccManage : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// Cached page shared by every caller of GetSingtonInstance; the constructor is public, so
        /// other instances can still be created beside it.
        /// </summary>
        private static UCAccManage _s_instance = null;

        /// <summary>
        /// 窗体单例
        /// </summary>
        /// <returns></returns>
        public static UCAccManage GetSingtonInstance()
        {
            // The page is built on the first call and then reused, so its grid and labels keep
            // their state between uses; one that its host disposed is built anew.
            if (_s_instance == null || _s_instance.IsDisposed)
            {
                _s_instance = new UCAccManage();
            }

            return _s_instance;
        }

        public UCAccManage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  按钮拖动
        private double X = 0;
        private double Y = 0;
        private double width;
        private double height;
        #endregion

        private System.ComponentModel.IContainer components;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlTop;
        private DSkin.Controls.DSkinLabel lblTitle;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlAddAcc;
        private DSkin.Controls.DSkinPanel pnlContent;
        private DSkin.Controls.DSkinButton btnRefresh;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlGrid;
        private SelnoVio.Base.Controls.DataGridViewEx dataGridViewEx1;
        private DSkin.Controls.DSkinButton btnAddAcc;
        private DSkin.Controls.DSkinToolTip toolTip;
        private SelnoVio.Base.Controls.ContextMenuStripEx cmsAcc;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmiMoveUp;
        private System.Windows.Forms.ToolStripMenuItem tsmiMoveDown;
        private DSkin.Controls.DSkinTableLayoutPanel tlpBalance;
        private DSkin.Controls.DSkinLabel lblNowBalanceCaption;
        private DSkin.Controls.DSkinLabel lblPayTotal;
        private DSkin.Controls.DSkinLabel lblNowBalance2;
        private DSkin.Controls.DSkinLabel lblPayTotalCaption;
        private DSkin.Controls.DSkinLabel lblIncomeAVG;
        private DSkin.Controls.DSkinLabel lblIncomeCaption;
        private DSkin.Controls.DSkinLabel lblAccBalance;
        private DSkin.Controls.DSkinLabel lblAccBalanceCaption;
        private DSkin.Controls.DSkinButton btnAccTool;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsAllowAutoPay;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;

        // The four totals that LoadAccountTotals reads for the labels above the list.
        private double beginBalanceTotal;
        private double accountBalanceTotal;
        private double incomeTotal;
        private double payoutTotal;


        #region 窗体加载
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCAccManage_Load(object sender, EventArgs e)
        {
            // Only when the page sits directly in a Form does pressing Escape act on btnAddAcc;
            // inside other containers no cancel button is assigned.
            if (this.Parent is Form)
            {
                this.ParentForm.CancelButton = this.btnAddAcc;
            }

            //刷新列表
            this.RefreshAccList();
        }

        /// <summary>
        /// 刷新账户
        /// </summary>
        private void RefreshAccList()
        {
            // The account is read once, so the totals, the grid and the background flag load all
            // use the same user.
            string localAcc = ICommon.GLocalAcc;

            // LoadAccountTotals must run before the labels are set, since they read the fields it
            // fills; "0.00" turns 1234.5 into "1234.50".
            this.LoadAccountTotals(localAcc);
            this.lblNowBalance2.Text = beginBalanceTotal.ToString("0.00");
            this.lblAccBalance.Text = accountBalanceTotal.ToString("0.00");
            this.lblIncomeAVG.Text = incomeTotal.ToString("0.00");
            this.lblPayTotal.Text = payoutTotal.ToString("0.00");

            //表格赋值
            this.dataGridViewEx1.DataSource = ICommon.g_assetAccDtlBLL.GetAssetAccInfo(localAcc);

            // The task only defers the work: LoadAccStatus does everything inside Invoke, so the
            // per-row lookups still run on the UI thread, after this method has returned and the
            // grid is bound.
            Task.Run(new Action(delegate
            {
                this.LoadAccStatus(localAcc);
            }));
        }
        #endregion

        #region 添加账户
        /// <summary>
        /// 添加账户button按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddAcc_MouseDown(object sender, EventArgs e)
        {
            // Every click builds a new dialog; ShowDialog blocks until it closes, and the
            // subscription lets the dialog reload this list after it saves.
            FrmAddAcc frmAddAcc = new FrmAddAcc();
            frmAddAcc.ReloadAccData += new ICommon.ActionEventHandler(this.RefreshAccList);//注册委托方法

            frmAddAcc.ShowDialog();//弹出 添加账户
        }

        /// <summary>
        /// 添加账户panel
        /// </summary>
        /// <returns></returns>
        /// 
        public Color GetAddAccPanelBackColor()
        {
            // Gives other code access to the add-account panel's background color.
            return this.pnlAddAcc.BackColor;
        }
        #endregion

        #region DGV方法

        private void dataGridViewEx1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCheckBoxCell chkCell = null;
            try
            {

                // A row index of -1 is the header row, which holds no account.
                if (e.RowIndex == -1)
                {
                    return;
                }

                // The column is matched by position, so 7 must remain the position of the
                // isAllowAutoPay check box column if columns are added or reordered.
                if (e.ColumnIndex == 7)
                {
                    chkCell = (this.dataGridViewEx1.Rows[e.RowIndex].Cells["isAllowAutoPay"] as DataGridViewCheckBoxCell);
                    // Convert.ToBoolean returns false for a null value, so an empty box becomes
                    // true and a checked one becomes false.
                    chkCell.Value = Convert.ToBoolean(chkCell.Value) ? false : true;

                    if (Convert.ToBoolean(chkCell.Value))
                    {
                        // The tip reflects the value just written, shown for 1000 ms.
                        SelnoVio.Base.Controls.UCMessageTip.ShowOK(this.Parent, "已开启自主转账", 1000, ICommon.SliderIsClick);
                    }
                    else
                    {
                        SelnoVio.Base.Controls.UCMessageTip.ShowOK(this.Parent, "已关闭自主转账", 1000, ICommon.SliderIsClick);
                    }

                    // Saving is handed to SaveAccountFlag on a pool thread together with the
                    // toggled cell, so the click returns at once.
                    Task.Run(new Action(delegate
                    {
                        #region 打开或者关闭自动支付后，自动更新账号配置文件
                        SaveAccountFlag(chkCell);
                        #endregion
                    }));
                }
            }
            finally
            {
                if (chkCell != null)
                    chkCell.Dispose();
            }
        }
        #endregion


        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null value into an empty string, so an empty cell returns
            // without touching the clipboard.
            string cellText = Convert.ToString(this.dataGridViewEx1.CurrentCell.Value);
            if (string.IsNullOrEmpty(cellText))
            {
                return;
            }
            Clipboard.SetText(cellText);
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this.Parent, "silly", 1000, ICommon.SliderIsClick);
        }

        /// <summary>
        /// 右键菜单---刷新账户
        /// </summary>
        private void tsmiRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshAccList();
        }

        /// <summary>
        /// 右键菜单--添加账户
        /// </summary>
        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            // Runs the same path as the add button, so both entry points open the same dialog.
            this.btnAddAcc_MouseDown(sender, e);
        }

        /// <summary>
        /// 右键菜单---删除账户
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            String accNo = null;
            // With no rows there is nothing to select, so the user is told and the method stops.
            if (this.dataGridViewEx1.Rows.Count == 0)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this.Parent, string.Format("当前没有可删除的账户"), 1000, ICommon.SliderIsClick);
                return;
            }
            else
            {
                // The account name is read from the second entry of SelectedCells.
                accNo = this.dataGridViewEx1.SelectedCells[1].Value.ToString();
            }

            string confirmText = "账户" + accNo + "是否删除，请再次确认";

            // An account with this name is refused before any confirmation is asked.
            if (accNo == "默认账户")
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowWarning(this.Parent, accNo + "为默认账户，不允许删除", 1000, ICommon.SliderIsClick);
                return;
            }

            // Only a Yes answer goes on to delete.
            DialogResult res = MsgBoxHelper.Question(confirmText, "系统提示");
            if (res == DialogResult.Yes)
            {

                AssetAccDtlBLL accBLL = ICommon.g_assetAccDtlBLL;
                // The record is identified by the account name together with the signed-in user.
                AssetAccDtlModel accModel = new AssetAccDtlModel();
                accModel.AccName = accNo;
                accModel.UserAcc = ICommon.GLocalAcc;
                if (accBLL.DeleteAssetAccData(accModel))
                {
                    // The list is reloaded before the settings change, so the grid already
                    // reflects the database delete.
                    this.RefreshAccList();

                    #region 删除成功后，删除账户配置
                    // The account's entry is removed from the AccList JSON, and the result is
                    // written back and saved so the change outlasts this run.
                    Dictionary<string, string> accDic = JsonHelper.Remove(Properties.Settings.Default.AccList, accNo);
                    Properties.Settings.Default.AccList = JsonConvert.SerializeObject(accDic);
                    Properties.Settings.Default.Save();
                    #endregion

                    SelnoVio.Base.Controls.UCMessageTip.ShowOK(this.Parent, string.Format("账户删除成功"), 1000, ICommon.SliderIsClick);
                }
                else
                {
                    SelnoVio.Base.Controls.UCMessageTip.ShowError(this.Parent, string.Format("账户删除失败"), 1000, ICommon.SliderIsClick);
                }
            }
        }

        /// <summary>
        /// 右键菜单---修改账户
        /// </summary>
        private void tsmiEdit_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewEx1.Rows.Count == 0)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowError(this.Parent, "当前没有账户", 1000, ICommon.SliderIsClick);
                return;
            }
            else if (this.dataGridViewEx1.Rows.Count > 0)
            {
                // Edits whichever row holds the current cell, not necessarily a selected one.
                this.EditAcc(this.dataGridViewEx1.CurrentRow.Index);
            }
        }

        /// <summary>
        /// 右键菜单--上移
        /// </summary>
        private void tsmiMoveUp_Click(object sender, EventArgs e)
        {
            // Needs at least one selected row; the first row cannot move higher, so index 0
            // returns.
            int rowIndex = this.dataGridViewEx1.SelectedRows[0].Index;
            if (rowIndex <= 0)
            {
                return;
            }

            DataTable dt = this.dataGridViewEx1.DataSource as DataTable;
            try
            {
                // The values are copied into a fresh row first, because removing a row from the
                // collection discards its data; the copy then goes in one place higher, so index 3
                // ends at 2.
                DataRow dr = dt.NewRow();
                dr.ItemArray = dt.Rows[rowIndex].ItemArray;
                dt.Rows.RemoveAt(rowIndex);
                dt.Rows.InsertAt(dr, rowIndex - 1);
                // AcceptChanges clears the added and removed states, so the move is not left
                // pending as table edits.
                dt.AcceptChanges();
            }
            finally
            {
                if (dt != null)
                    dt.Dispose();
            }

            // The current cell follows the moved row, so repeated clicks keep moving the same
            // account.
            this.dataGridViewEx1.CurrentCell = this.dataGridViewEx1.Rows[rowIndex - 1].Cells[0];
        }

        /// <summary>
        /// 右键菜单--下移
        /// </summary>
        private void tsmiMoveDown_Click(object sender, EventArgs e)
        {
            int rowIndex = this.dataGridViewEx1.SelectedRows[0].Index;
            // The last row cannot move lower: with 5 rows, index 4 returns.
            if (rowIndex >= this.dataGridViewEx1.Rows.Count - 1)
            {
                return;
            }

            DataTable dt = this.dataGridViewEx1.DataSource as DataTable;
            try
            {
                DataRow dr = dt.NewRow();
                dr.ItemArray = dt.Rows[rowIndex].ItemArray;
                dt.Rows.RemoveAt(rowIndex);
                // After removal the table is one row shorter, so inserting at rowIndex + 1 places
                // the row after its old neighbour: index 2 ends at 3.
                dt.Rows.InsertAt(dr, rowIndex + 1);
                dt.AcceptChanges();
            }
            finally
            {
                if (dt != null)
                    dt.Dispose();
            }

            this.dataGridViewEx1.CurrentCell = this.dataGridViewEx1.Rows[rowIndex + 1].Cells[0];
        }

        /// <summary>
        /// 右键菜单打开时，按账户数量启用菜单项
        /// </summary>
        private void cmsAcc_Opening(object sender, CancelEventArgs e)
        {
            // Only items that act on an existing row depend on the count; Add and Refresh stay
            // enabled.
            int rowCount = this.dataGridViewEx1.Rows.Count;
            this.tsmiCopy.Enabled = rowCount > 0;
            this.tsmiEdit.Enabled = rowCount > 0;
            this.tsmiDelete.Enabled = rowCount > 0;
            this.tsmiMoveUp.Enabled = rowCount > 0;
            this.tsmiMoveDown.Enabled = rowCount > 0;
        }

        /// <summary>
        /// 修改账户: the account of the row, read afresh, in FrmAddAcc under its edit caption
        /// </summary>
        private void EditAcc(int rowIndex)
        {
            AssetAccDtlModel accModel = new AssetAccDtlModel();
            accModel.UserAcc = ICommon.GLocalAcc;
            // The name comes from the ACC_NAME cell, and the account is read afresh through
            // GetAccInfo rather than taken from the grid row.
            accModel.AccName = this.dataGridViewEx1.Rows[rowIndex].Cells["ACC_NAME"].Value.ToString();
            // The record is set on a static member of FrmAddAcc before the form is created.
            FrmAddAcc.AssetAccModel = ICommon.g_assetAccDtlBLL.GetAccInfo(accModel);
            // The using block releases the dialog once its modal loop ends.
            using (FrmAddAcc frmAddAcc = new FrmAddAcc())
            {
                frmAddAcc.Text = "修改资金账户";
                frmAddAcc.ReloadAccData += new ICommon.ActionEventHandler(this.RefreshAccList);
                frmAddAcc.ShowDialog();
            }
        }

        /// <summary>
        /// 加载账户的自主转账状态: each row's box shows its account's flag
        /// </summary>
        private void LoadAccStatus(string localAcc)
        {
            this.Invoke(new Action(delegate
            {
                // One GetAccInfo call per row; a Flag of 1 checks the box, and any other value
                // leaves it cleared.
                foreach (DataGridViewRow row in this.dataGridViewEx1.Rows)
                {
                    AssetAccDtlModel accModel = new AssetAccDtlModel();
                    accModel.UserAcc = localAcc;
                    accModel.AccName = row.Cells["ACC_NAME"].Value.ToString();
                    row.Cells["isAllowAutoPay"].Value = ICommon.g_assetAccDtlBLL.GetAccInfo(accModel).Flag == 1;
                }
            }));
        }

        private void dataGridViewEx1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The user is told when the grid holds no accounts.
            if (this.dataGridViewEx1.Rows.Count == 0)
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this.Parent, "当前没有账户", 1000, ICommon.SliderIsClick);
                return;
            }

            if (this.dataGridViewEx1.Rows.Count > 0)
            {
                // Double-clicking the header row is ignored rather than opened for editing.
                if (e.RowIndex == -1)
                {
                    return;
                }

                this.EditAcc(e.RowIndex);
            }
        }

    }
}
