using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public partial class FrmIncomeClassMgt : FrmBase
    {
        /// <summary>
        /// False means Save adds a new category; true means Save updates the selected row. It is
        /// set by the edit menu and the column-width handler, and cleared only after a successful
        /// update.
        /// </summary>
        private bool editFlg = false;
        public event ICommon.ActionEventHandler RefreshComboBox;
        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinButton btnSave;
        private DSkin.Controls.DSkinButton btnRefresh;
        private SelnoVio.Base.Controls.UCTextBox klbClassID;
        private DSkin.Controls.DSkinLabel lblClassID;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlMain;
        private SelnoVio.Base.Controls.GroupBoxEx groupBoxEx1;
        private SelnoVio.Base.Controls.ContextMenuStripEx cmsItem_Pro;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Edit;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Del;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_DelItem;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Export;
        private SelnoVio.Base.Controls.GridListEx gridListEx1;
        private DSkin.Controls.DSkinButton btnSearch;
        private SelnoVio.Base.Controls.UCSearchTextBox txtSearch;
        private DSkin.Controls.DSkinLabel lblClassNM;
        private SelnoVio.Base.Controls.UCTextBox tbClassNM;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Add;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Refresh;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Print;

        #region FormEvent

        private void FrmIncomeClassMgt_Load(object sender, EventArgs e)
        {
            RefreshMethod();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshMethod();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            string _classID = this.klbClassID.Text.Trim();
            string _className = this.tbClassNM.Text.Trim();

            if (string.IsNullOrEmpty(_classID) || string.IsNullOrEmpty(_className))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "收支分类编码和名称不能为空!", 1000, false);
                return;
            }

            if (this.editFlg)
            {
                // The old code and name come from the row selected when Save is pressed. Cell 1
                // holds the code and cell 2 the name.
                string _oldClassID = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();
                string _oldClassName = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();
                // The non-short-circuit & runs both updates even when the first fails. If either
                // returns false, the form reports failure and keeps the fields and edit mode, so
                // Save can be retried.
                bool _classResult = ICommon.g_rcvclassBLL.Update(_oldClassID, _classID);
                bool _itemResult = ICommon.g_rcvroBLL.Update(_oldClassName, _className);
                if (!(_classResult & _itemResult))
                {
                    SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类修改失败!", 1000, false);
                    return;
                }

                SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类修改成功!", 1000, false);
                this.btnSave.Text = "新增";
                this.editFlg = false;
            }
            else
            {
                // Uses & like the update branch, so both adds always run. Either one failing
                // reports failure and keeps the typed values.
                bool _classResult = ICommon.g_rcvclassBLL.Add(_classID);
                bool _itemResult = ICommon.g_rcvroBLL.Add(_classID, _className);
                if (!(_classResult & _itemResult))
                {
                    SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类新建失败!", 1000, false);
                    return;
                }

                SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类新建成功!", 1000, false);
            }

            // The fields are cleared before the reload, and other screens are notified only after
            // the grid holds the new data.
            this.klbClassID.Text = string.Empty;
            this.tbClassNM.Text = string.Empty;
            RefreshMethod();
            this.RefreshComboBox();
            this.gridListEx1.VScrollBar.Value = 1d;
        }

        private void GridListEx1_DataSourceChanged(object sender, EventArgs e)
        {
            // The search button shows only while the grid has no rows.
            this.btnSearch.Visible = (this.gridListEx1.Rows.Count <= 0);
        }

        /// <summary>
        /// Loads the selected row into the editor and switches Save to update mode, the same as the
        /// edit menu.
        /// </summary>
        private void GridListEx1_ColumnWidthChanged(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            if (this.gridListEx1.Rows.Count > 0)
            {
                this.btnSave.Text = "修改";
                this.editFlg = true;
                this.klbClassID.Text = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();
                this.tbClassNM.Text = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchMethod();
        }

        private void SearchTextBox1_OnSearchBoxTextChanged(object sender, EventArgs e)
        {
            SearchMethod();
        }
        #endregion FormEvent

        #region BusiEvent
        private void RefreshMethod()
        {
            this.gridListEx1.DataSource = ICommon.g_rcvroBLL.GetIncomeClassDataTable();
            this.gridListEx1.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>() { this.gridListEx1.Columns[0] });
            if (this.gridListEx1.Rows.Count == 0)
            {
                // An empty result relabels the search button as "All".
                this.btnSearch.Text = "全部";
            }
        }

        private void SearchMethod()
        {
            // The search text is trimmed before it is passed to the query.
            string _searchStr = this.txtSearch.Text.Trim();
            this.gridListEx1.DataSource = ICommon.g_rcvroBLL.GetIncomeClassDataTable(_searchStr);
            this.gridListEx1.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>() { this.gridListEx1.Columns[0] });
            if (this.gridListEx1.Rows.Count == 0)
            {
                this.btnSearch.Text = "全部";
            }
        }
        #endregion

        #region MenuEvent

        private void cmsItem_Pro_Edit_Click(object sender, EventArgs e)
        {
            if (this.gridListEx1.Rows.Count > 0)
            {
                this.btnSave.Text = "修改";
                this.editFlg = true;
                this.klbClassID.Text = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();
                this.tbClassNM.Text = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();
            }
        }

        private void cmsItem_Pro_Del_Click(object sender, EventArgs e)
        {
            string _classID = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();

            // Only Yes continues. Any other answer leaves the data untouched.
            if (MessageBoxEx.ShowQuestion("确定要删除收支分类[" + _classID + "]吗?" + Environment.NewLine + "删除后将无法恢复!", "提示") != DialogResult.Yes)
            {
                return;
            }

            // The confirmation comes before this check, so a code used in cash items is refused
            // only after the user has said Yes.
            if (ICommon.g_rcvclassBLL.ExistsClassIDInCashitem(_classID))
            {
                MessageBox.Show("[" + _classID + "]已发生业务往来,不能删除!", "提示");
                return;
            }

            if (!ICommon.g_rcvclassBLL.Delete(_classID))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类删除失败!", 1000, false);
                return;
            }

            // After a delete the editor is emptied, even if it held a different row.
            this.klbClassID.Text = string.Empty;
            this.tbClassNM.Text = string.Empty;
            RefreshMethod();
            this.RefreshComboBox();
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类删除成功!", 1000, false);
        }

        private void cmsItem_Pro_DelItem_Click(object sender, EventArgs e)
        {
            string _className = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();

            if (MessageBoxEx.ShowQuestion("确定要删除[" + _className + "]吗?", "提示") != DialogResult.Yes)
            {
                return;
            }

            // Name-based delete mirrors the code-based one, but it checks and deletes through the
            // item BLL by name.
            if (ICommon.g_rcvroBLL.ExistsClassNMInCashitem(_className))
            {
                MessageBox.Show("[" + _className + "]已发生业务往来,不能删除!", "提示");
                return;
            }

            if (!ICommon.g_rcvroBLL.Delete(_className))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类删除失败!", 1000, false);
                return;
            }

            this.klbClassID.Text = string.Empty;
            this.tbClassNM.Text = string.Empty;
            RefreshMethod();
            this.RefreshComboBox();
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类删除成功!", 1000, false);
        }

        private void cmsItem_Pro_Refresh_Click(object sender, EventArgs e)
        {
            // Refresh() only redraws the grid. It does not re-query, unlike RefreshMethod.
            this.gridListEx1.Refresh();
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "刷新成功！", 1000, false);
        }

        /// <summary>
        /// 右键菜单显示时事件  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsItem_Pro_Opening(object sender, CancelEventArgs e)
        {
            // Edit, delete and export need a selected row, so they are disabled on an empty grid.
            // Add, refresh and print stay enabled.
            int _effectCount = this.gridListEx1.Rows.Count;
            this.cmsItem_Pro_Edit.Enabled = (_effectCount > 0);
            this.cmsItem_Pro_Del.Enabled = (_effectCount > 0);
            this.cmsItem_Pro_DelItem.Enabled = (_effectCount > 0);
            this.cmsItem_Pro_Export.Enabled = (_effectCount > 0);
        }
        #endregion MenuEvent

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts. It is disposed only on an explicit Dispose,
            // not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
