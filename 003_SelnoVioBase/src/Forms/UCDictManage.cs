using SelnoVio.BLL;
using System;
using System.Drawing;
using System.Windows.Forms;

using SelnoVio.Base.Properties;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 进账类别、出帐类别及付款方式管理
    /// </summary>
    public partial class UCDictManage : UserControlEx
    {
        private static UCDictManage uCDictManage;
        /// <summary>
        /// One edit flag is shared by all tabs. A successful edit on any tab sets it back to add
        /// mode.
        /// </summary>
        private bool isEdit = false;

        private System.ComponentModel.IContainer components;
        private TabControlEx tabControlEx1;
        private DSkinTabPage dSkinTabPage1;
        private DSkinTabPage dSkinTabPage2;
        private DSkinTabPage dSkinTabPage3;
        private DuiButton duiButton1;
        private DSkinPanelEx dSkinPanelEx1;
        private DSkinTabBar dSkinTabBar1;
        private DSkinTabItem tabItem_Out;
        private DSkinTabItem tabItem_In;
        private DSkinTabItem tabItem_Pay;
        private DSkinTabItem tabItem_CarType;
        private DSkinTabPage dSkinTabPage4;
        private ContextMenuStripEx contextMenuStripEx1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ContextMenuStripEx contextMenuStripEx2;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private TableLayoutPanelEx tableLayoutPanelEx1;
        private GroupBoxEx groupBoxEx1;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        private DSkinButton dSkinButton1;
        private UCTextBox txtNumber_In;
        private UCTextBox txtName_In;
        private DSkinButton btnSave_In;
        private DSkinButton dSkinButton2;
        private UCSearchTextBox ucSearchTextBox1;
        private TableLayoutPanelEx tableLayoutPanelEx2;
        private GridListEx model_Out_grid;
        private GroupBoxEx groupBoxEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private DSkinButton dSkinButton3;
        private UCTextBox txtNumber_Out;
        private UCTextBox txtName_Out;
        private DSkinButton btnSave_Out;
        private DSkinButton dSkinButton4;
        private UCSearchTextBox ucSearchTextBox2;
        private TableLayoutPanelEx tableLayoutPanelEx3;
        private GridListEx gridListEx1;
        private GroupBoxEx groupBoxEx3;
        private LabelEx labelEx5;
        private DSkinButton dSkinButton5;
        private UCTextBox ucTextBox1;
        private DSkinButton btnSave_CarType;
        private DSkinButton dSkinButton6;
        private UCSearchTextBox ucSearchTextBox3;
        private GridListEx model_Pay_grid;
        private TableLayoutPanelEx tableLayoutPanelEx4;
        private GroupBoxEx groupBoxEx4;
        private LabelEx labelEx6;
        private DSkinButton dSkinButton7;
        private UCTextBox txtName_Pay;
        private DSkinButton btnSave_Pay;
        private DSkinButton dSkinButton8;
        private UCSearchTextBox ucSearchTextBox4;
        private GridListEx model_In_grid;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;

        public static UCDictManage GetSingtonInstance()
        {
            // A disposed instance is replaced, so reopening the panel after its host closed never
            // hands back a dead control.
            if (uCDictManage == null) uCDictManage = new UCDictManage();
            else { if (uCDictManage.IsDisposed) uCDictManage = new UCDictManage(); }
            return uCDictManage;
        }

        /// <summary>
        /// 刷新本页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only the expense category list is reloaded, whichever tab is showing.
            this.BindOutData();
        }

        /// <summary>
        /// 显示标签 左侧标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinTabBar1_SelectTabChange(object sender, DSkinTabBarEventArgs e)
        {
            DSkinButton currbtn = null;
            int selectIndex = this.dSkinTabBar1.SelectedIndex;

            switch (selectIndex)
            {
                case 0:
                    currbtn = btnSave_Out;
                    this.DSkinSetOnselect(this.tabItem_Out);
                    this.BindOutData();
                    break;
                case 1:
                    currbtn = btnSave_In;
                    this.DSkinSetOnselect(this.tabItem_In);
                    this.BindInData();
                    break;
                case 2:
                    currbtn = btnSave_Pay;
                    this.DSkinSetOnselect(this.tabItem_Pay);
                    this.BindPayData();
                    break;
                case 3:
                    currbtn = btnSave_CarType;
                    this.DSkinSetOnselect(this.tabItem_CarType);
                    this.BindCarTypeData();
                    break;
            }

            // Pressing Enter now clicks the save button of the shown tab. An index outside 0–3
            // leaves currbtn null, which clears the accept button. This is done only when the
            // panel sits directly in a Form.
            if (this.TopLevelControl is Form)
            {
                ((Form)this.TopLevelControl).AcceptButton = currbtn;
            }
        }

        /// <summary>
        /// 我的软件样式
        /// </summary>
        /// <param name="currTabItem"></param>
        private void DSkinSetOnselect(DSkinTabItem currTabItem)
        {
            // Every tab is greyed first, so only the selected one stays highlighted.
            foreach (DSkinTabItem item in this.dSkinTabBar1.Items) { item.BackColor = Color.FromArgb(200, 200, 200); }
            currTabItem.BackColor = Color.FromArgb(24, 161, 251);//设置背景色
        }

        #region 出帐类别 增 改

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Out_Click(object sender, EventArgs e)
        {
            string name_out = txtName_Out.Text.Trim();
            string number = txtNumber_Out.Text.Trim();
            // Both name and code are required. Whitespace-only input counts as empty after the
            // trim.
            if (string.IsNullOrEmpty(name_out) || string.IsNullOrEmpty(number))
            {
                UCMessageTip.ShowInfo(this.TopLevelControl, GetText(31798), 1000, GetTipAnchor());
                return;
            }

            if (isEdit)
            {
                // Edit mode depends on the row still being selected. Cell 1 holds the old name and
                // cell 2 the old code, and these identify the entries to rename.
                DSkinGridListRow row = (DSkinGridListRow)this.model_Out_grid.SelectedItem;
                string oldName = row.Cells[1].Value.ToString();
                string oldNumber = row.Cells[2].Value.ToString();
                bool classDone = ICommon.g_payclassBLL.Update(oldName, name_out);
                bool numberDone = ICommon.g_payproBLL.Update(oldNumber, number);
                // The single & runs both updates even when the first one fails. A failure in
                // either is reported as a failure, but the other change may already be saved.
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(28896), 1000, GetTipAnchor());
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28868), 1000, GetTipAnchor());
                btnSave_Out.Image = isEdit ? GetEditImage() : GetAddImage();
                btnSave_Out.Text = GetText(28888);
                // This switches back to add mode. A failed edit returns earlier, so it stays in
                // edit mode with the typed values kept.
                isEdit = false;
            }
            else
            {
                bool classDone = ICommon.g_payclassBLL.Add(name_out);
                // The code entry is stored under the same category name that was just added.
                bool numberDone = ICommon.g_payproBLL.Add(name_out, number);
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(29584), 1000, GetTipAnchor());
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28916), 1000, GetTipAnchor());
            }

            // Inputs are cleared and the list reloaded only after success. Every failure returns
            // earlier and keeps what was typed.
            txtName_Out.Text = string.Empty;
            txtNumber_Out.Text = string.Empty;
            this.BindOutData();
        }

        #endregion

        #region 进帐类别 增 改

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_In_Click(object sender, EventArgs e)
        {
            string name_in = txtName_In.Text.Trim();
            string number = txtNumber_In.Text.Trim();
            if (string.IsNullOrEmpty(name_in) || string.IsNullOrEmpty(number))
            {
                UCMessageTip.ShowInfo(this.TopLevelControl, GetText(31798), 1000, GetTipAnchor());
                return;
            }

            if (isEdit)
            {
                // Cell 1 of the selected row holds the old name and cell 2 the old code. Both must
                // still be selected when saving.
                DSkinGridListRow row = (DSkinGridListRow)this.model_In_grid.SelectedItem;
                string oldName = row.Cells[1].Value.ToString();
                string oldNumber = row.Cells[2].Value.ToString();
                bool classDone = ICommon.g_rcvclassBLL.Update(oldName, name_in);
                bool numberDone = ICommon.g_rcvroBLL.Update(oldNumber, number);
                // The single & runs both updates even when the first fails, so one rename may be
                // stored while the other is reported as failed.
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(28896), 1000, GetTipAnchor());
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28868), 1000, GetTipAnchor());
                btnSave_In.Image = isEdit ? GetEditImage() : GetAddImage();
                btnSave_In.Text = GetText(28888);
                isEdit = false;
            }
            else
            {
                bool classDone = ICommon.g_rcvclassBLL.Add(name_in);
                bool numberDone = ICommon.g_rcvroBLL.Add(name_in, number);
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(29584), 1000, GetTipAnchor());
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28916), 1000, GetTipAnchor());
            }

            txtName_In.Text = string.Empty;
            txtNumber_In.Text = string.Empty;
            this.BindInData();
        }

        #endregion

        #region 付款方式 增 改

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Pay_Click(object sender, EventArgs e)
        {
            string name_pay = txtName_Pay.Text.Trim();
            // Payment methods have only a name, so no code is checked or stored.
            if (string.IsNullOrEmpty(name_pay))
            {
                UCMessageTip.ShowInfo(this.TopLevelControl, GetText(33464), 1000, GetTipAnchor());
                return;
            }

            if (isEdit)
            {
                string oldName = ((DSkinGridListRow)this.model_Pay_grid.SelectedItem).Cells[1].Value.ToString();
                // This Update takes the new name first and the old name second, the reverse order
                // of the category updates.
                if (!ICommon.g_payModeBLL.Update(name_pay, oldName))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(28896), 1000, GetTipAnchor());
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28868), 1000, GetTipAnchor());
                btnSave_Pay.Image = isEdit ? GetEditImage() : GetAddImage();
                btnSave_Pay.Text = GetText(28888);
                isEdit = false;
            }
            else
            {
                int result = ICommon.g_payModeBLL.Add(name_pay);
                // Any result above zero counts as success.
                if (result <= 0)
                {
                    // Only a result of -19 adds a second line of detail. Zero and other negative
                    // results show the general failure text alone.
                    string detail = result == -19 ? Environment.NewLine + GetText(29564) : "";
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(29584) + detail, 1000, GetTipAnchor());
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28916), 1000, GetTipAnchor());
            }

            txtName_Pay.Text = string.Empty;
            this.BindPayData();
        }

        #endregion
    }
}
