/*
 * Manages dictionary entries shown in three grids: pay class rows in gridListPaypro, pay modes in
 * gridListPaymode, and payers for the current local account in gridListPayer. Each section works
 * the same way. A cell click fills a property panel and leaves only the Edit button visible. Edit
 * switches to Update, and Add clears the panel for a new entry. Update, add and delete calls each
 * create a fresh BLL object, then rebind the affected grid and call ReflashProperty. Deletes first
 * ask the BLL whether the entry is in use, then ask the user to confirm. The grids' SelectedItem
 * rows, the button visibility flags and ICommon.GLocalAcc are the state shared across handlers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Base.Controls;
using SelnoVio.Base.Properties;

namespace SelnoVio.Base.Forms
{
    public partial class UCDictManage : UserControlEx
    {
        #region Bindings
        /// <summary>
        /// 绑定支出一级分类
        /// </summary>
        private void BindPayclass()
        {
            // Replaces the whole data source with every row from PayproDictBLL.GetPayproData, so
            // any search filter and current selection are dropped; the pay class add, update and
            // delete handlers call this after a successful change.
            gridListPaypro.DataSource = new PayproDictBLL().GetPayproData();
        }

        /// <summary>
        /// 绑定收入一级分类
        /// </summary>
        private void BindRcvclass()
        {
            // Rebinds gridListRcvpro with all rows from a new RcvroDictBLL; it follows the same
            // replace-everything pattern as the other bindings.
            gridListRcvpro.DataSource = new RcvroDictBLL().GetRcvproData();
        }


        /// <summary>
        /// 绑定支出方式
        /// </summary>
        private void BindPaymode()
        {
            // Reloads gridListPaymode from PayModeBLL.GetPayModeName; the second-level section
            // calls this after add, update and delete.
            gridListPaymode.DataSource = new PayModeBLL().GetPayModeName();
        }

        /// <summary>
        /// 绑定付款方
        /// </summary>
        private void BindPayer()
        {
            // Payer rows are limited to the account in ICommon.GLocalAcc, read at call time, so
            // changing that value and rebinding shows a different payer list.
            gridListPayer.DataSource = new PayerBLL().GetPayerData(ICommon.GLocalAcc);
        }


        #endregion Bindings

        #region 支出一级分类
        /// <summary>
        /// 支出一级分类查询按钮事件
        /// </summary>
        private void btnQryPayClass_Click(object sender, EventArgs e)
        {
            // The search box text is passed untrimmed, and the result replaces the grid contents
            // until the next bind.
            gridListPaypro.DataSource = new PayproDictBLL().SearchClassPro(txbPayClass.Text);
        }

        /// <summary>
        /// 编辑支出一级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditPayClass_Click(object sender, EventArgs e)
        {
            // The buttons are switched before the selection check, so with no row selected the
            // panel still enters update mode and the fields keep whatever they showed before.
            btnEditPayClass.Visible = false;
            btnUpdatePayClass.Visible = true;
            btnAddPayClass.Visible = false;
            if (gridListPaypro.SelectedItem == null)
            {
                return;
            }
            // The header shows only the class when the in_date1 cell is empty; otherwise it
            // appends the entry date, e.g. class A with date D gives "A  录入时间:D".
            string inDate = gridListPaypro.SelectedItem.Cells["in_date1"].Value.ToString();
            if (string.IsNullOrEmpty(inDate))
            {
                PropClassName.Text = gridListPaypro.SelectedItem.Cells["class"].Value.ToString();
            }
            else
            {
                PropClassName.Text = gridListPaypro.SelectedItem.Cells["class"].Value.ToString() + "  录入时间:" + inDate;
            }
            
            // btnUpdatePayClass_Click later sends whatever is in this box as the new name.
            txbPaycname.Text = gridListPaypro.SelectedItem.Cells["paycname"].Value.ToString();
        }

        /// <summary>
        /// 更新支出一级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdatePayClass_Click(object sender, EventArgs e)
        {
            // Common trims the selected cell of the payer grid, not this grid, and it runs before
            // the selection check below.
            Common();
            if (gridListPaypro.SelectedItem == null)
            {
                return;
            }
            // The class cell is the key and the text box is the new name; when the BLL returns
            // false, nothing is shown and the grid is not rebound.
            var payclass = gridListPaypro.SelectedItem.Cells["class"].Value.ToString();
            if (new PayclassDictBLL().UpdatePayclassData(payclass, txbPaycname.Text))
            {
                MessageBox.Show("更新成功", "提示");
                BindPayclass();
                ReflashProperty();
            }
        }

        /// <summary>
        /// 添加支出一级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPayClass_Click(object sender, EventArgs e)
        {
            // Add mode leaves only the add button visible, sets the caption and empties the name
            // box, so btnAdd_Click reads a freshly typed name.
            btnEditPayClass.Visible = false;
            btnUpdatePayClass.Visible = false;
            btnAddPayClass.Visible = true;
            PropClassName.Text = "添加类别";
            txbPaycname.Text = "";
        }

        /// <summary>
        /// 添加支出一级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Common();
            // Only the typed name is sent, and no grid value is used; a false result is silent.
            if (new PayclassDictBLL().InsertPayclassData(txbPaycname.Text))
            {
                MessageBox.Show("添加成功", "提示");
                BindPayclass();
                ReflashProperty();
            }
        }

        /// <summary>
        /// gridListPaypro单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridListPaypro_CellClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            // Fills the panel with the same logic as btnEditPayClass_Click, but leaves only the
            // Edit button visible, putting the panel in view mode.
            btnEditPayClass.Visible = true;
            btnUpdatePayClass.Visible = false;
            btnAddPayClass.Visible = false;
            string inDate = gridListPaypro.SelectedItem.Cells["in_date1"].Value.ToString();
            if (string.IsNullOrEmpty(inDate))
            {
                PropClassName.Text = gridListPaypro.SelectedItem.Cells["class"].Value.ToString();
            }
            else
            {
                PropClassName.Text = gridListPaypro.SelectedItem.Cells["class"].Value.ToString() + "  录入时间:" + inDate;
            }
            
            txbPaycname.Text = gridListPaypro.SelectedItem.Cells["paycname"].Value.ToString();
        }

        /// <summary>
        /// 删除支出一级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelPayClass_Click(object sender, EventArgs e)
        {
            if (gridListPaypro.SelectedItem == null)
            {
                return;
            }
            // The steps run in order: selection check, in-use check, then confirmation. An in-use
            // class stops here with a message before the user is asked anything.
            var payclass = gridListPaypro.SelectedItem.Cells["class"].Value.ToString();
            if (new PayclassDictBLL().PayPrimaryClassIsUsed(payclass))
            {
                MessageBox.Show("该一级类别已投入使用，不能删除!", "提示");
                return;
            }
            DialogResult dr = MsgBoxHelper.Question("删除支出一级分类 类别:" + payclass + " 是否确认", "提示");
            // Only DialogResult.OK continues; any other answer cancels the delete.
            if (dr != DialogResult.OK)
            {
                return;
            }
            // The bool returned by the delete is not checked, so the success message and rebind
            // follow every confirmed delete.
            new PayclassDictBLL().DelPayPrimaryClass(payclass);
            MessageBox.Show("该一级类别删除成功！", "提示");
            BindPayclass();
            ReflashProperty();
        }
        #endregion

        #region 支出二级分类

        /// <summary>
        /// 支出二级分类查询按钮事件
        /// </summary>
        private void btnQryPay_Click(object sender, EventArgs e)
        {
            // Searches pay modes with the txbPay text and shows the result in gridListPaymode.
            gridListPaymode.DataSource = new PayModeBLL().SearchPayMode(txbPay.Text);
        }

        /// <summary>
        /// 编辑支出二级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditPayPro_Click(object sender, EventArgs e)
        {
            // Same toggle-before-check order as the class section; this grid uses the in_date,
            // paymode and paydesc columns.
            btnUpdatePayPro.Visible = true;
            btnAddPayPro.Visible = false;
            btnEditPayPro.Visible = false;
            if (gridListPaymode.SelectedItem == null)
            {
                return;
            }
            string inDate = gridListPaymode.SelectedItem.Cells["in_date"].Value.ToString();
            if (string.IsNullOrEmpty(inDate))
            {
                PropText.Text = gridListPaymode.SelectedItem.Cells["paymode"].Value.ToString();
            }
            else
            {
                PropText.Text = gridListPaymode.SelectedItem.Cells["paymode"].Value.ToString()+"  录入时间:"+inDate;
            }
            txbUpdatePayPro.Text = gridListPaymode.SelectedItem.Cells["paydesc"].Value.ToString();
        }

        /// <summary>
        /// 更新支出二级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdatePayPro_Click(object sender, EventArgs e)
        {
            // This update does not call Common. The paymode cell is the key and txbUpdatePayPro
            // holds the new description.
            if (gridListPaymode.SelectedItem == null)
            {
                return;
            }
            string paymode = gridListPaymode.SelectedItem.Cells["paymode"].Value.ToString();
            if (new PayModeBLL().UpdatePayModeData(paymode, txbUpdatePayPro.Text))
            {
                MessageBox.Show("更新成功", "提示");
                BindPaymode();
                ReflashProperty();
            }
        }

        /// <summary>
        /// 一级下拉选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPayCategory_SelectedChanged(object sender, DSkin.Controls.DSkinComboBoxEventArgs e)
        {
            // Index 0 is treated as the placeholder, so selecting it leaves cbItem untouched.
            if (cbPayCategory.SelectedIndex == 0)
            {
                return;
            }
            DataTable table = new DataTable("payclass");
            // Loads dpcb.GetPayClass into a table and keeps the rows whose class equals the
            // selected first-level text. If no row matches, CopyToDataTable throws
            // InvalidOperationException before cbItem is cleared, so the old items stay.
            table.Load(dpcb.GetPayClass());
            var classRows = (from row in table.AsEnumerable()
                        where row.Field<string>("class") == cbPayCategory.SelectedItem.ToString()
                        select row).CopyToDataTable();
            // Clearing first means cbItem lists only the paycname values of the currently chosen
            // class.
            cbItem.Items.Clear();
            for (int i = 0; i < classRows.Rows.Count; i++)
            {
                cbItem.Items.Add(classRows.Rows[i]["paycname"].ToString());
            }
        }

        /// <summary>
        /// 编辑界面一级类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUpdatepayPrimaryClass_SelectedChanged(object sender, DSkin.Controls.DSkinComboBoxEventArgs e)
        {
            // Same filtering as cbPayCategory_SelectedChanged, but for the edit panel's combo
            // pair; index 0 again leaves the second-level list as it was.
            if (cbUpdatepayPrimaryClass.SelectedIndex == 0)
            {
                return;
            }
            DataTable table = new DataTable("payclass");
            table.Load(dpcb.GetPayClass());
            var classRows = (from row in table.AsEnumerable()
                     where row.Field<string>("class") == cbUpdatepayPrimaryClass.SelectedItem.ToString()
                     select row).CopyToDataTable();
            cbUpdatepayItem.Items.Clear();
            for (int i = 0; i < classRows.Rows.Count; i++)
            {
                cbUpdatepayItem.Items.Add(classRows.Rows[i]["paycname"].ToString());
            }
        }
              

        /// <summary>
        /// 添加支出二级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPayPro_Click(object sender, EventArgs e)
        {
            // Switches to add mode with an empty description; btnAddEditor_Click reads the combos
            // and txbEditor, not txbUpdatePayPro.
            btnUpdatePayPro.Visible = false;
            btnAddPayPro.Visible = true;
            btnEditPayPro.Visible = false;
            PropText.Text = "添加类别";
            txbUpdatePayPro.Text = "";
        }

        /// <summary>
        /// 添加支出二级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddEditor_Click(object sender, EventArgs e)
        {
            // Index 0 means no first-level class is chosen, and empty cbItem text means no
            // second-level name; either one stops the add with a prompt.
            if (cbPayCategory.SelectedIndex == 0)
            {
                MessageBox.Show("请选择一级类别", "提示");
                return;
            }
            if (cbItem.Text == "")
            {
                MessageBox.Show("请选择二级类别", "提示");
                return;
            }
            string payclass = cbPayCategory.SelectedItem.ToString();
            string paycname = cbItem.SelectedItem.ToString();
            // The three parts are joined into one string with no separator, e.g. "A" + "B" + "x"
            // gives "ABx". Only a return value of exactly 1 counts as success.
            if (new PayModeBLL().InsertPayModeData(payclass + paycname + txbEditor.Text) == 1)
            {
                MessageBox.Show("添加成功", "提示");
                BindPaymode();
                ReflashProperty();
            }
        }
 


        /// <summary>
        /// 支出二级分类单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridListPaymode_CellClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            // Clicking a row fills the pay mode panel and leaves only the Edit button visible.
            btnUpdatePayPro.Visible = false;
            btnAddPayPro.Visible = false;
            btnEditPayPro.Visible = true;
            string inDate = gridListPaymode.SelectedItem.Cells["in_date"].Value.ToString();
            if (string.IsNullOrEmpty(inDate))
            {
                PropText.Text = gridListPaymode.SelectedItem.Cells["paymode"].Value.ToString();
            }
            else
            {
                PropText.Text = gridListPaymode.SelectedItem.Cells["paymode"].Value.ToString() + "  录入时间:" + inDate;
            }
            txbUpdatePayPro.Text = gridListPaymode.SelectedItem.Cells["paydesc"].Value.ToString();
        }

        /// <summary>
        /// 删除支出二级分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelPayPro_Click(object sender, EventArgs e)
        {
            if (gridListPaymode.SelectedItem == null)
            {
                return;
            }
            var paymode = gridListPaymode.SelectedItem.Cells["paymode"].Value.ToString();
            // The in-use check and the delete both go through PayproDictBLL, keyed by the paymode
            // cell value.
            if (new PayproDictBLL().PaySecondClassIsUsed(paymode))
            {
                MessageBox.Show("该二级类别已投入使用，不能删除!", "提示");
                return;
            }
            DialogResult dr = MsgBoxHelper.Question("删除支出二级分类 类别:" + paymode + " 是否确认", "提示");
            if (dr != DialogResult.OK)
            {
                return;
            }
            // The delete's return value is ignored; confirmation alone leads to the success
            // message and rebind.
            new PayproDictBLL().DelPaySecondClass(paymode);
            MessageBox.Show("该二级类别删除成功！", "提示");
            BindPaymode();
            ReflashProperty();
        }
        #endregion

        #region 支出付款方
        /// <summary>
        /// 编辑支出付款方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditPayer_Click(object sender, EventArgs e)
        {
            // Payer rows use the in_date2 and paydesc1 columns; the header follows the same rule
            // of adding the date only when the date cell is not empty.
            btnEditPayer.Visible = false;
            btnUpdatePayer.Visible = true;
            btnAddPayer.Visible = false;
            if (gridListPayer.SelectedItem == null)
            {
                return;
            }
            string inDate = gridListPayer.SelectedItem.Cells["in_date2"].Value.ToString();
            if (string.IsNullOrEmpty(inDate))
            {
                PropPayer.Text = gridListPayer.SelectedItem.Cells["payer"].Value.ToString();
            }
            else
            {
                PropPayer.Text = gridListPayer.SelectedItem.Cells["payer"].Value.ToString() + "  录入时间:" + inDate;
            }
            txbUpdatePayer.Text = gridListPayer.SelectedItem.Cells["paydesc1"].Value.ToString();
        }

        /// <summary>
        /// 更新支出付款方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdatePayer_Click(object sender, EventArgs e)
        {
            Common();
            if (gridListPayer.SelectedItem == null)
            {
                return;
            }
            var payer = gridListPayer.SelectedItem.Cells["payer"].Value.ToString();
            // The arguments are payer key, local account, then the new description; the update is
            // scoped to ICommon.GLocalAcc.
            if (new PayerBLL().UpdatePayerData(payer, ICommon.GLocalAcc, txbUpdatePayer.Text))
            {
                MessageBox.Show("更新成功", "提示");
                BindPayer();
                ReflashProperty();
            }
        }
        /// <summary>
        /// 支出付款方单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridListPayer_CellClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            // View mode for payers: only Edit is shown and the panel is filled from the clicked
            // row.
            btnEditPayer.Visible = true;
            btnUpdatePayer.Visible = false;
            btnAddPayer.Visible = false;
            string inDate = gridListPayer.SelectedItem.Cells["in_date2"].Value.ToString();
            if (string.IsNullOrEmpty(inDate))
            {
                PropPayer.Text = gridListPayer.SelectedItem.Cells["payer"].Value.ToString();
            }
            else
            {
                PropPayer.Text = gridListPayer.SelectedItem.Cells["payer"].Value.ToString() + "  录入时间:" + inDate;
            }
            txbUpdatePayer.Text = gridListPayer.SelectedItem.Cells["paydesc1"].Value.ToString();
        }

        /// <summary>
        /// 删除支出付款方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelPayer_Click(object sender, EventArgs e)
        {
            if (gridListPayer.SelectedItem == null)
            {
                return;
            }
            var payer = gridListPayer.SelectedItem.Cells["payer"].Value.ToString();       
            // A payer reported as in use is never offered for deletion.
            if (new PayerBLL().PayerIsUsed(payer))
            {
                MessageBox.Show("该付款方已投入使用，不能删除!", "提示");
                return;
            }
            DialogResult dr = MsgBoxHelper.Question("删除付款方 付款方:" + payer + " 是否确认", "提示");
            if (dr != DialogResult.OK)
            {
                return;
            }
            // Deletion is keyed by payer and local account together, and its result is not checked
            // before the success message.
            new PayerBLL().DeletePayerData(payer, ICommon.GLocalAcc);
            MessageBox.Show("该付款方删除成功", "提示");
            BindPayer();
            ReflashProperty();

        }

        /// <summary>
        /// 查询支出付款方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelPayer_Click(object sender, EventArgs e)
        {
            // Searches within the current local account only, and the result replaces the payer
            // grid source.
            gridListPayer.DataSource = new PayerBLL().SearchPayer(txbPayer.Text, ICommon.GLocalAcc);
        }

        /// <summary>
        /// 添加支出付款方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddPayer_Click(object sender, EventArgs e)
        {
            // Common trims only the selected grid row; the new payer comes from txbAddPayer
            // untrimmed, and only a return value of 1 triggers the message and rebind.
            Common();
            if (new PayerBLL().InsertPayerData(txbAddPayer.Text, ICommon.GLocalAcc)== 1)
            {
                MessageBox.Show("添加成功", "提示");
                BindPayer();
                ReflashProperty();
            }
        }

        /// <summary>
        /// 复制到粘贴板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // GridListEx.SetTextToClipboard copies the payer grid's content.
            gridListPayer.SetTextToClipboard();
        }
        #endregion

        #region 导出csv文件
        /// <summary>
        /// 导出csv文件
        /// </summary>
        private void btnToCsv_Click(object sender, EventArgs e)
        {
            // Each export button is tied to one grid: this one to gridListPaypro, btnToCsv2 to
            // gridListPaymode and btnToCsv3 to gridListPayer.
            gridListPaypro.ToCsv();
        }
        /// <summary>
        /// 导出csv文件
        /// </summary>
        private void btnToCsv2_Click(object sender, EventArgs e)
        {
            gridListPaymode.ToCsv();
        }

        /// <summary>
        /// 导出csv文件
        /// </summary>
        private void btnToCsv3_Click(object sender, EventArgs e)
        {
            gridListPayer.ToCsv();
        }

        #endregion


        #region 公用方法

        /// <summary>
        /// 去除最后一个空字符
        /// </summary>
        private void Common()
        {
            // Without a selected payer row this does nothing, so the callers go on unchanged.
            if (gridListPayer.SelectedItem == null)
                return;
            // At most one trailing space is removed, e.g. "ab  " becomes "ab ". An empty value is
            // skipped by the length check, and the value is written back even when nothing
            // changed.
            string s = (string)gridListPayer.SelectedItem.Cells["payer"].Value.ToString();
            StringBuilder sb = new StringBuilder(s);
            if (s.Length > 0 && sb[s.Length - 1] == ' ')
                sb.Remove(s.Length - 1, 1);
            gridListPayer.SelectedItem.Cells["payer"].Value = sb.ToString();
        }

        #endregion
    }

}
