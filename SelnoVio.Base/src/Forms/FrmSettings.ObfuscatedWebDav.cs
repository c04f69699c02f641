/*
 * Runs the WebDAV backup panel of the settings form. Folder, account and password from the text
 * boxes are copied into static fields on oBi0Wigakv, and then a call on z3J0ljATkL checks the
 * connection, uploads, downloads or deletes a remote file. Saving writes the same values to
 * ICommon.g_config, with the password passed through ICommon.Encrypt. The backup and delete
 * handlers ask for confirmation and then hand their work to ICommon.ShowProcessing. The grid
 * bStTRrJu4u lists remote files, and the first cell of its selected row names the file to restore
 * or delete.
 */
using DSkin.Controls;
using DSkin.Core;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmSettings : FrmBase
    {
        #region 窗体控件事件
        /// <summary>
        /// 测试连接
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // Values are trimmed, so a box holding only spaces fails the empty checks below.
            string folder = this.HGWTAAk9M4.Text.Trim();
            string userName = this.TVgTpkjOlW.Text.Trim();
            string passWord = this.liuT4QowBQ.Text.Trim();
            if (string.IsNullOrEmpty(folder))
            {
                UCMessageTip.ShowInfo(this, "WebDAV目录不能为空！", 1000);
                return;
            }
            if (string.IsNullOrEmpty(userName))
            {
                UCMessageTip.ShowInfo(this, "账号不能为空！", 1000);
                return;
            }
            if (string.IsNullOrEmpty(passWord))
            {
                UCMessageTip.ShowInfo(this, "密码不能为空！", 1000);
                return;
            }
            // These fields are filled right before CheckConnection, and nothing is written to
            // ICommon.g_config, so a successful test does not save the values.
            oBi0Wigakv.webDAVFolder = folder;
            oBi0Wigakv.userName = userName;
            oBi0Wigakv.passWord = passWord;
            if (!this.z3J0ljATkL.CheckConnection())
            {
                UCMessageTip.ShowError(this, "连接失败！", 1000);
                return;
            }
            UCMessageTip.ShowOK(this, "连接成功！", 1000);
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the password goes through ICommon.Encrypt; folder and user name are stored as
            // trimmed text, and nothing here rejects empty values.
            string passWord = ICommon.Encrypt(this.liuT4QowBQ.Text.Trim());
            ICommon.g_config.WebDAVFolder = this.HGWTAAk9M4.Text.Trim();
            ICommon.g_config.UserName = this.TVgTpkjOlW.Text.Trim();
            ICommon.g_config.PassWord = passWord;
            // Save runs once, after all three config values have been assigned.
            ICommon.g_config.Save();
            UCMessageTip.ShowOK(this, "保存成功！", 1000);
            // After a save, MXYTZvde6g and bHCTrlLR1y are disabled and drawn in RGB 75, 85, 95.
            this.MXYTZvde6g.Enabled = false;
            this.bHCTrlLR1y.Enabled = false;
            this.MXYTZvde6g.ForeColor = Color.FromArgb(75, 85, 95);
            this.bHCTrlLR1y.ForeColor = Color.FromArgb(75, 85, 95);
        }
        /// <summary>
        /// 数据备份
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Only account and password are checked here; an empty folder box passes this test.
            if (string.IsNullOrEmpty(this.TVgTpkjOlW.Text.Trim()) || string.IsNullOrEmpty(this.liuT4QowBQ.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, "请先设置账号和密码！", 1000);
                return;
            }
            if (PubMessageBox.ShowOkCancel("提示", "确定要备份数据吗？") != DialogResult.Yes)
            {
                return;
            }
            // The work runs through ICommon.ShowProcessing with the H8T0jcgYFO delegate.
            ICommon.ShowProcessing(this, new Action(this.H8T0jcgYFO));
            UCMessageTip.ShowInfo(this, "正在备份数据，请稍候……", 1000);
        }
        /// <summary>
        /// 数据备份（菜单）
        /// </summary>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // Unlike btnCopy_Click, the menu path asks for confirmation without checking account
            // and password.
            if (PubMessageBox.ShowOkCancel("提示", "确定要备份数据吗？") != DialogResult.Yes)
            {
                return;
            }
            ICommon.ShowProcessing(this, new Action(this.IXT0S0PyZg));
            UCMessageTip.ShowInfo(this, "正在备份数据，请稍候……", 1000);
        }
        /// <summary>
        /// 数据备份（执行业务逻辑）
        /// </summary>
        private void BackupData()
        {
            DataTable table = null;
            // The database is closed first and is not reopened in this method; its file at
            // ICommon.DBFileName then becomes the upload source.
            ICommon.g_dbInitBLL.CloseDataBase();
            oBi0Wigakv.localFile = ICommon.DBFileName;
            // The remote target name comes from ICommon.GetBackupFileName.
            oBi0Wigakv.webDAVFile = ICommon.GetBackupFileName();
            if (!this.z3J0ljATkL.Upload())
            {
                UCMessageTip.ShowError(this, "备份数据失败！", 1000);
                return;
            }
            // GetFileList is cast directly to DataTable, so any other result type throws here.
            table = (DataTable)this.z3J0ljATkL.GetFileList();
            try
            {
                // AcceptChanges marks every row as unchanged before the table is bound to the
                // grid.
                table.AcceptChanges();
                this.bStTRrJu4u.DataSource = table;
                this.bStTRrJu4u.SetGridListFormat(null);
                UCMessageTip.ShowOK(this, "备份数据成功！", 1000);
            }
            finally
            {
                // Disposal sits in finally, so it runs whether binding and formatting succeed or
                // throw.
                table?.Dispose();
            }
        }
        /// <summary>
        /// 恢复数据
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // An empty grid and a missing selection produce separate warnings.
            if (this.bStTRrJu4u.Rows.Count == 0)
            {
                UCMessageTip.ShowWarning(this, "列表数据已清空！", 1000);
                return;
            }
            if (this.bStTRrJu4u.SelectedItem == null)
            {
                UCMessageTip.ShowWarning(this, "请先选择一行数据！", 1000);
                return;
            }
            if (PubMessageBox.ShowOkCancel("恢复数据", "确定要恢复数据么？（恢复后当前数据将被覆盖）") != DialogResult.Yes)
            {
                return;
            }
            // The first cell of the selected row becomes the remote file name, and the local
            // database path is the download target that the prompt says will be overwritten.
            string fileName = ((DSkinGridListRow)this.bStTRrJu4u.SelectedItem).Cells[0].Value.ToString();
            oBi0Wigakv.webDAVFile = fileName;
            oBi0Wigakv.localFile = ICommon.DBFileName;
            // On success or failure the grid is left as it is; only a tip is shown.
            if (!this.z3J0ljATkL.Download())
            {
                UCMessageTip.ShowError(this, "恢复数据失败！", 1000);
                return;
            }
            UCMessageTip.ShowOK(this, "恢复数据成功！", 1000);
        }
        /// <summary>
        /// 恢复数据（菜单）
        /// </summary>
        private void tsmiRestore_Click(object sender, EventArgs e)
        {
            // The menu version checks the selection but not the row count.
            if (this.bStTRrJu4u.SelectedItem == null)
            {
                UCMessageTip.ShowWarning(this, "请先选择一行数据！", 1000);
                return;
            }
            if (PubMessageBox.ShowOkCancel("恢复数据", "确定要恢复数据么？（恢复后当前数据将被覆盖）") != DialogResult.Yes)
            {
                return;
            }
            string selectedFile = ((DSkinGridListRow)this.bStTRrJu4u.SelectedItem).Cells[0].Value.ToString();
            oBi0Wigakv.webDAVFile = selectedFile;
            oBi0Wigakv.localFile = ICommon.DBFileName;
            if (this.z3J0ljATkL.Download())
            {
                UCMessageTip.ShowOK(this, "恢复数据成功！", 1000);
            }
            else
            {
                UCMessageTip.ShowError(this, "恢复数据失败！", 1000);
            }
        }
        /// <summary>
        /// 刷新备份列表
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // This list comes from ICommon.GetBackupList, not from z3J0ljATkL.GetFileList, and
            // AcA0OtqlDp runs after the grid is formatted.
            this.bStTRrJu4u.DataSource = ICommon.GetBackupList();
            this.bStTRrJu4u.SetGridListFormat(null);
            this.AcA0OtqlDp();
        }
        /// <summary>
        /// 删除选中行
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only an empty grid is rejected here; the selection check runs later, inside Delete,
            // after the user has confirmed.
            if (this.bStTRrJu4u.Rows.Count == 0)
            {
                UCMessageTip.ShowWarning(this, "列表数据为空！", 1000);
                return;
            }
            if (PubMessageBox.ShowOkCancel("提示！", "你确定要删除么？") != DialogResult.Yes)
            {
                return;
            }
            ICommon.ShowProcessing(this, new Action(this.gV90d5VjUx));
        }
        /// <summary>
        /// 删除选中行（菜单）
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            if (PubMessageBox.ShowOkCancel("提示！", "你确定要删除么？") == DialogResult.Yes)
            {
                ICommon.ShowProcessing(this, new Action(this.zrg0qRcjRe));
            }
        }
        /// <summary>
        /// 删除选中行（执行业务逻辑）
        /// </summary>
        private void Delete()
        {
            DataTable table = null;
            // Because this check runs after confirmation, a user can confirm and then still get
            // the selection warning.
            if (this.bStTRrJu4u.SelectedItem == null)
            {
                UCMessageTip.ShowWarning(this, "请先选择一行数据！", 1000);
                return;
            }
            string id = ((DSkinGridListRow)this.bStTRrJu4u.SelectedItem).Cells[0].Value.ToString();
            // Only webDAVFile is set; the other oBi0Wigakv fields keep whatever values they were
            // given last.
            oBi0Wigakv.webDAVFile = id;
            if (!this.z3J0ljATkL.Delete())
            {
                UCMessageTip.ShowError(this, "删除失败！", 1000);
                return;
            }
            // Success is reported before the list is reloaded, so a failure while reloading
            // follows a success tip.
            UCMessageTip.ShowOK(this, "删除成功！", 1000);
            table = (DataTable)this.z3J0ljATkL.GetFileList();
            try
            {
                table.AcceptChanges();
                this.bStTRrJu4u.DataSource = table;
                this.bStTRrJu4u.SetGridListFormat(null);
            }
            finally
            {
                table?.Dispose();
            }
        }
        #endregion

        #region 设置皮肤属性
        /// <summary>
        /// 设置皮肤触动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPageSetting_MouseClick(object sender, MouseEventArgs e)
        {
            // The check box always mirrors the global flag; when the flag is off the method
            // returns before Bp8T27gqhZ is touched.
            bool skinActive = ICommon.GetSkinActive();
            this.ko7K5kpfZY.Checked = skinActive;
            if (!skinActive)
            {
                UCMessageTip.ShowInfo(this, "皮肤效果已关闭！", 1000);
                return;
            }
            this.Bp8T27gqhZ.Enabled = true;
            // Bp8T27gqhZ is enabled and gets PsATXkUP0r as its UpSkin before each tagged check box
            // is refreshed.
            this.Bp8T27gqhZ.UpSkin = this.PsATXkUP0r;
            this.settingSkinProperty();
        }
        /// <summary>
        /// 皮肤属性设置
        /// </summary>
        private void settingSkinProperty()
        {
            // Only direct children of wWyKH7JhaC are visited, so check boxes inside nested
            // containers are skipped.
            foreach (Control control in this.wWyKH7JhaC.Controls)
            {
                string name;
                if (control is CheckBoxEx)
                {
                    CheckBoxEx checkBoxEx = control as CheckBoxEx;
                    // Check boxes without a Tag, or with a Tag other than "Skin", are left
                    // unchanged.
                    if (checkBoxEx.Tag == null || !string.Equals(checkBoxEx.Tag.ToString(), "Skin"))
                    {
                        continue;
                    }
                    // The INI key is the config type name joined to the box text. For example, a
                    // type named Config and a box labelled Music give "ConfigMusic".
                    name = ICommon.g_config.GetType().Name + checkBoxEx.Text;
                    checkBoxEx.SkinActive = (string.IsNullOrEmpty(name) || OperateIniFile.ReadIniBool(name));
                    // Each tagged box is enabled only while ko7K5kpfZY is checked.
                    checkBoxEx.Enabled = this.ko7K5kpfZY.Checked;
                }
            }
        }
        #endregion

        /// <summary>
        /// FJJ0Y64Xx3 is disposed only on an explicit Dispose (disposing true) and before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.FJJ0Y64Xx3 != null)
            {
                this.FJJ0Y64Xx3.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
