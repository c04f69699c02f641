/*
 * Shows the signed-in account's payers in a grid and lets the user add, rename, delete, copy and
 * reload them through a side editor and the grid's context menu. One OK button does both adding
 * and saving. tsEdit_Click, also reached by double-click, sets msgBoxResult, keeps the old name
 * and relabels the button, and dskBtnOK_Click branches on that flag. After each successful change,
 * InitGrids reloads the grid and ReloadPayer is raised so other windows can refresh their payer
 * lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 充值商: the payers of the signed-in user (list, add, edit, delete, copy, reload), as
    /// FrmPayMode keeps the pay modes
    /// </summary>
    public class FrmPayer : FrmBase
    {
        /// <summary>
        /// True while the dialog is editing the selected payer rather than adding one.
        /// </summary>
        private bool msgBoxResult;

        /// <summary>
        /// Name of the payer loaded into the text box when editing started.
        /// </summary>
        private string editPayerName;

        /// <summary>
        /// Raised after a successful add, edit or delete, once the grid has been reloaded.
        /// </summary>
        public event ICommon.ActionEventHandler ReloadPayer;

        private IContainer components;
        private DSkinPanelEx pnlAll;
        private GridListEx gridList;
        private GroupBoxEx gboPayer;
        private UCTextBox txtPayerName;
        private DSkinButton dskBtnCancel;
        private DSkinButton dskBtnOK;
        private ContextMenuStripEx ctxMenu;
        private ToolStripMenuItem tsCopy;
        private ToolStripMenuItem tsDelete;
        private ToolStripMenuItem tsUpdate;
        private ToolStripMenuItem tsReload;

        public FrmPayer()
        {
            InitializeComponent();
        }

        private void FrmPayer_Load(object sender, EventArgs e)
        {
            InitGrids();
        }

        private void InitGrids()
        {
            // The list is fetched for the current account (GLocalAcc), and only the first column,
            // the row-number column, is passed to SetGridListFormat.
            gridList.DataSource = ICommon.g_payerBLL.GetPayerData(ICommon.GLocalAcc);
            gridList.SetGridListFormat(new DSkin.Common.Collection<DSkinGridListColumn> { gridList.Columns[0] });
        }

        private void dskBtnOK_Click(object sender, EventArgs e)
        {
            string payerName = txtPayerName.Text.Trim();
            // The text is trimmed first, so input made only of spaces counts as empty and is
            // rejected before either mode runs.
            if (StringEx.IsEmpty(payerName))
            {
                UCMessageTip.ShowInfo(this, "缴费人编码不能为空！", 1000);
                return;
            }
            if (msgBoxResult)
            {
                string oldName = editPayerName;
                // The new name is sent together with the name captured when editing began, so a
                // renamed payer is matched by its old value.
                if (!ICommon.g_payerBLL.UpdatePayerData(payerName, oldName, ICommon.GLocalAcc))
                {
                    UCMessageTip.ShowError(this, "修改失败。", 1000);
                    return;
                }
                UCMessageTip.ShowOK(this, "更新成功", 1000);
                // Only a successful save switches the form back to add mode; after a failure the
                // flag, button text and typed name all stay as they were.
                dskBtnOK.Text = "确定添加(&Y)";
                msgBoxResult = false;
            }
            else
            {
                int num = ICommon.g_payerBLL.InsertPayerData(payerName, ICommon.GLocalAcc);
                // Zero or a negative result means failure, and only -19 adds the "already exists"
                // line to the message.
                if (num <= 0)
                {
                    string reason = num == -19 ? Environment.NewLine + "缴费人编码已存在！" : "";
                    UCMessageTip.ShowError(this, "增加失败。" + reason, 1000);
                    return;
                }
                UCMessageTip.ShowOK(this, "添加成功", 1000);
            }
            txtPayerName.Text = string.Empty;
            InitGrids();
            ReloadPayer();
        }

        private void tsCopy_Click(object sender, EventArgs e)
        {
            gridList.SetTextToClipboard();
            UCMessageTip.ShowOK(this, "复制成功！", 1000);
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            // Cell 1 holds the payer (PAYMMCO); cell 0 only shows the row number.
            string payerName = gridList.SelectedItem.Cells[1].Value.ToString();
            if (MsgBoxHelper.Question("删除付款方 付款方:" + payerName + " 是否确认", MyPublicForms.TitleMsg) != DialogResult.Yes)
            {
                return;
            }
            // A payer that records still name is never deleted.
            if (ICommon.g_payerBLL.PayerIsUsed(payerName))
            {
                MsgBoxHelper.Show("该付款方已投入使用，不能删除!", MyPublicForms.TitleMsg);
                return;
            }
            if (!ICommon.g_payerBLL.DeletePayerData(payerName, ICommon.GLocalAcc))
            {
                UCMessageTip.ShowError(this, "删除失败。", 1000);
                return;
            }
            InitGrids();
            ReloadPayer();
            UCMessageTip.ShowOK(this, "该付款方删除成功", 1000);
        }

        private void tsEdit_Click(object sender, EventArgs e)
        {
            // With an empty grid there is nothing to edit, so the mode and button text stay
            // unchanged.
            if (gridList.Rows.Count <= 0)
                return;
            dskBtnOK.Text = "保存(&S)";
            msgBoxResult = true;
            editPayerName = gridList.SelectedItem.Cells[1].Value.ToString();
            txtPayerName.Text = gridList.SelectedItem.Cells[1].Value.ToString();
        }

        private void gridList_ItemDoubleClick(object sender, DSkinGridListMouseEventArgs e)
        {
            // Double-clicking a row reuses the edit handler, so it enters edit mode just as the
            // menu item does.
            tsEdit_Click(sender, e);
        }

        private void tsReload_Click(object sender, EventArgs e)
        {
            InitGrids();
        }

        private void ctxMenu_Opening(object sender, CancelEventArgs e)
        {
            // Copy, delete and edit are enabled only while the grid has rows; reload stays
            // available even when it is empty.
            tsCopy.Enabled = tsDelete.Enabled = tsUpdate.Enabled = gridList.Rows.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two-column grid, the editor group and the context menu; Enter triggers the OK
        /// button and Esc triggers Cancel, which closes the form with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var colNumber = new DSkinGridListColumn();
            var colPayer = new DSkinGridListColumn();
            pnlAll = new DSkinPanelEx();
            gridList = new GridListEx();
            gboPayer = new GroupBoxEx();
            txtPayerName = new UCTextBox();
            dskBtnOK = new DSkinButton();
            dskBtnCancel = new DSkinButton();
            ctxMenu = new ContextMenuStripEx();
            tsCopy = new ToolStripMenuItem();
            tsDelete = new ToolStripMenuItem();
            tsUpdate = new ToolStripMenuItem();
            tsReload = new ToolStripMenuItem();
            pnlAll.SuspendLayout();
            gboPayer.SuspendLayout();
            ctxMenu.SuspendLayout();
            SuspendLayout();

            pnlAll.BackColor = Color.FromArgb(35, 37, 42);
            pnlAll.Controls.Add(gboPayer);
            pnlAll.Controls.Add(gridList);
            pnlAll.Location = new Point(15, 80);
            pnlAll.Name = "pnlAll";
            pnlAll.Size = new Size(471, 247);

            colNumber.CellTemplate = typeof(DSkinGridListColumnShowRowNumber);
            colNumber.Name = "编号";
            colNumber.Width = 75;
            colPayer.DataPropertyName = "PAYMMCO";
            colPayer.Name = "充值商";
            colPayer.Width = 138;
            gridList.Columns.AddRange(new[] { colNumber, colPayer });
            gridList.ContextMenuStrip = ctxMenu;
            gridList.EnablePage = false;
            gridList.Location = new Point(14, 13);
            gridList.Name = "gridList";
            gridList.Size = new Size(214, 220);
            gridList.ItemDoubleClick += gridList_ItemDoubleClick;

            gboPayer.Controls.Add(txtPayerName);
            gboPayer.Controls.Add(dskBtnOK);
            gboPayer.Controls.Add(dskBtnCancel);
            gboPayer.ForeColor = Color.FromArgb(117, 130, 143);
            gboPayer.Location = new Point(242, 3);
            gboPayer.Name = "gboPayer";
            gboPayer.Size = new Size(214, 230);
            gboPayer.Text = "充值商";

            txtPayerName.Location = new Point(20, 64);
            txtPayerName.MaxLength = 30;
            txtPayerName.Name = "txtPayerName";
            txtPayerName.Size = new Size(175, 40);
            txtPayerName.TabIndex = 1;

            dskBtnOK.BaseColor = Color.FromArgb(57, 155, 255);
            dskBtnOK.ForeColor = Color.White;
            dskBtnOK.Location = new Point(20, 172);
            dskBtnOK.Name = "dskBtnOK";
            dskBtnOK.Size = new Size(80, 34);
            dskBtnOK.TabIndex = 2;
            dskBtnOK.Text = "确定添加(&Y)";
            dskBtnOK.Click += dskBtnOK_Click;

            dskBtnCancel.DialogResult = DialogResult.Cancel;
            dskBtnCancel.ForeColor = Color.FromArgb(151, 176, 199);
            dskBtnCancel.Location = new Point(115, 172);
            dskBtnCancel.Name = "dskBtnCancel";
            dskBtnCancel.Size = new Size(80, 34);
            dskBtnCancel.TabIndex = 3;
            dskBtnCancel.Text = "取消(&C)";

            ctxMenu.Items.AddRange(new ToolStripItem[] { tsCopy, tsDelete, tsUpdate, tsReload });
            ctxMenu.Name = "ctxMenu";
            ctxMenu.Opening += ctxMenu_Opening;
            tsCopy.Name = "tsCopy";
            tsCopy.Text = "复制(&C)";
            tsCopy.Click += tsCopy_Click;
            tsDelete.Name = "tsDelete";
            tsDelete.Text = "删除(&D)";
            tsDelete.Click += tsDelete_Click;
            tsUpdate.Name = "tsUpdate";
            tsUpdate.Text = "编辑(&F)";
            tsUpdate.Click += tsEdit_Click;
            tsReload.Name = "tsReload";
            tsReload.Text = "刷新(&R)";
            tsReload.Click += tsReload_Click;

            AcceptButton = dskBtnOK;
            CancelButton = dskBtnCancel;
            ClientSize = new Size(501, 343);
            Controls.Add(pnlAll);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPayer";
            ShowInTaskbar = false;
            Text = "充值商";
            Load += FrmPayer_Load;
            pnlAll.ResumeLayout(false);
            gboPayer.ResumeLayout(false);
            ctxMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
