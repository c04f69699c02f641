/*
 * Event handlers for the hotkey, backup, address and option parts of the settings form. Most edits
 * enable btnSave and paint it with _highlightColor, so the form's own save step persists them; the
 * backup folder is the exception and is written to _Config as soon as it is picked. Backups are
 * created and listed through ICommon, and a restore copies a listed file over ICommon.DBFileName.
 * chkEnableAddress is gated by CanEditAddress, and RefreshAddressState then enables or greys the
 * address panel and clears its grid.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmSettings : FrmBase
    {
        /// <summary>
        /// 快捷键捕获
        /// </summary>
        private void txtTMPStartStopKey_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode holds only the key, without modifiers, so Ctrl+F5 is stored as "F5"; each
            // key-down replaces the text, so the last key pressed wins.
            string keyText = e.KeyCode.ToString();
            txtTMPStartStopKey.Text = keyText;
            // Keeps the caret after the newly written key name.
            txtTMPStartStopKey.SelectionStart = txtTMPStartStopKey.Text.Length;
        }

        private void txtHotKey_KeyUp(object sender, KeyEventArgs e)
        {
            // This handler is shared by several hotkey boxes, so the box is taken from sender.
            UCTextBox tb = sender as UCTextBox;
            // When the box holds the literal "[36344]" or is empty, it is reset to "[988]", the
            // value the TextChanged handlers treat as the unset state.
            if (tb.Text == "[36344]" || string.IsNullOrEmpty(tb.Text))
            {
                tb.Text = "[988]";
                tb.SelectionStart = tb.Text.Length;
            }
        }

        private void txtHotKey1_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
            // The check picture shows Style Two for any text other than "[988]" and Style One for
            // exactly "[988]"; the four handlers below apply the same rule to their own box.
            ckbHotKey1.Style = txtHotKey1.Text != "[988]" ? CheckPictureEx.ImageStyle.Two : CheckPictureEx.ImageStyle.One;
        }

        private void txtHotKey2_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
            ckbHotKey2.Style = txtHotKey2.Text != "[988]" ? CheckPictureEx.ImageStyle.Two : CheckPictureEx.ImageStyle.One;
        }

        private void txtHotKey3_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
            ckbHotKey3.Style = txtHotKey3.Text != "[988]" ? CheckPictureEx.ImageStyle.Two : CheckPictureEx.ImageStyle.One;
        }

        private void txtHotKey5_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
            ckbHotKey5.Style = txtHotKey5.Text != "[988]" ? CheckPictureEx.ImageStyle.Two : CheckPictureEx.ImageStyle.One;
        }

        private void txtTMPStartStopKey_TextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
            chkTMPStartStopKey.Style = txtTMPStartStopKey.Text != "[988]" ? CheckPictureEx.ImageStyle.Two : CheckPictureEx.ImageStyle.One;
        }

        /// <summary>
        /// 恢复默认快捷键
        /// </summary>
        private void btnDefaultHotKeys_Click(object sender, EventArgs e)
        {
            // Each assignment fires that box's TextChanged handler, so restoring defaults also
            // enables save and updates all five check pictures.
            txtHotKey1.Text = "[36224]";
            txtHotKey2.Text = "[36256]";
            txtHotKey3.Text = "[36276]";
            txtTMPStartStopKey.Text = "[36294]";
            txtHotKey5.Text = "[36318]";
        }

        /// <summary>
        /// 启用快捷键(开关)
        /// </summary>
        private void chkUseTMP_MouseDown(object sender, MouseEventArgs e)
        {
            // The Checked value read at mouse-down is applied to all five hotkey boxes and the
            // label; the light and dark colours are the same pair used for the address controls.
            bool isUse = chkUseTMP.Checked;
            txtHotKey1.Enabled = isUse;
            txtHotKey2.Enabled = isUse;
            txtHotKey3.Enabled = isUse;
            txtTMPStartStopKey.Enabled = isUse;
            txtHotKey5.Enabled = isUse;
            lblUseTmp.Enabled = isUse;
            lblUseTmp.ForeColor = isUse ? Color.FromArgb(151, 176, 199) : Color.FromArgb(75, 85, 95);
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
        }

        /// <summary>
        /// 打开备份目录
        /// </summary>
        private void btnOpenBackupPath_Click(object sender, EventArgs e)
        {
            // Hands the path in the text box to the shell, which opens it.
            Process.Start(txtBackupPath.Text);
        }

        /// <summary>
        /// 选择备份目录
        /// </summary>
        private void btnBackupPath_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.Description = "[36354]";
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // The literal "[1046]" is appended to the chosen folder, and the path is saved to
                // _Config at once rather than waiting for btnSave.
                txtBackupPath.Text = folderBrowserDialog.SelectedPath + "[1046]";
                _Config.BackupPath = txtBackupPath.Text;
                _Config.Save();
            }
        }

        private void contextMenuAddress_Opening(object sender, CancelEventArgs e)
        {
            // With zero rows in the address grid, all three menu items are disabled.
            int count = gridAddress.Rows.Count;
            menuItem1.Enabled = count > 0;
            menuItem2.Enabled = count > 0;
            menuItem3.Enabled = count > 0;
        }

        /// <summary>
        /// 备份
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            // The list returned by BackupFile(true) replaces the grid's contents before the grid
            // is reformatted and a tip is shown for 1000 ms.
            gridBackups.DataSource = ICommon.BackupFile(true);
            gridBackups.SetGridListFormat(null);
            UCMessageTip.ShowOK(this, T.BackupFileSuccess, 1000, false);
        }

        /// <summary>
        /// 还原
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Returns if no backup row is selected; the first cell of the selected row is taken as
            // the backup file name.
            if (gridBackups.SelectedItem == null)
            {
                return;
            }
            string fileName = gridBackups.SelectedItem.Cells[0].Value.ToString();
            // The restore source is built from the current backup folder text, so it only finds
            // the file if that folder matches the one the grid was listed from.
            string backupFile = txtBackupPath.Text + "[1064]" + fileName;
            string dbPath = ICommon.DBFileName;
            // The copy runs only when the dialog returns Yes; the overwrite flag lets it replace
            // the existing database file.
            if (UCMessageTip.ShowOKCancel(Get.MainForm, T.TheSelectedDataDelete + fileName, T.Delete) == System.Windows.Forms.DialogResult.Yes)
            {
                File.Copy(backupFile, dbPath, true);
                MessageBox.Show("[36452]" + fileName, T.Delete);
            }
        }

        private void lnkHelp_Click(object sender, EventArgs e)
        {
            Process.Start("[47420]");
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
            // Any edit re-enables both address labels, and chkUseAddress follows only the box that
            // changed: checked when its trimmed text is non-empty.
            lblAddress1.Enabled = true;
            lblAddress2.Enabled = true;
            lblAddress1.ForeColor = Color.FromArgb(151, 176, 199);
            lblAddress2.ForeColor = Color.FromArgb(151, 176, 199);
            chkUseAddress.Checked = !string.IsNullOrEmpty((sender as UCTextBox).Text.Trim());
        }

        private void chkEnableAddress_MouseDown(object sender, MouseEventArgs e)
        {
            // Checked is forced to the CanEditAddress result; when editing is refused, a tip is
            // shown and neither btnSave nor the panel state changes.
            bool isAllowed = CanEditAddress();
            chkEnableAddress.Checked = isAllowed;
            if (!isAllowed)
            {
                UCMessageTip.ShowInfo(this, "[47524]", 1000, false);
                return;
            }
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
            RefreshAddressState();
        }

        private void RefreshAddressState()
        {
            bool isEnabled = chkEnableAddress.Checked;
            // Only GridListEx controls and controls whose Tag is "[47578]" are switched; other
            // controls in pnlAddress keep their state.
            foreach (Control control in pnlAddress.Controls)
            {
                if (control is GridListEx)
                {
                    control.ForeColor = isEnabled ? Color.White : Color.Gray;
                    control.Enabled = isEnabled;
                    (control as GridListEx).ItemForeColor = isEnabled ? Color.FromArgb(151, 176, 199) : Color.FromArgb(75, 85, 95);
                }
                else if (control.Tag != null && control.Tag.ToString() == "[47578]")
                {
                    control.ForeColor = isEnabled ? Color.FromArgb(151, 176, 199) : Color.FromArgb(75, 85, 95);
                    control.Enabled = isEnabled;
                }
            }
            if (!isEnabled)
            {
                chkUseAddress.Checked = false;
                chkUseAddress.ForeColor = Color.FromArgb(175, 175, 176);
                // Clone copies the DataTable's columns but not its rows, so disabling empties the
                // grid while keeping its layout.
                if (gridAddress.Rows.Count > 0)
                {
                    gridAddress.DataSource = (gridAddress.DataSource as DataTable).Clone();
                }
            }
            else
            {
                chkUseAddress.ForeColor = Color.WhiteSmoke;
            }
            chkUseAddress.Enabled = isEnabled;
            // Without a context menu, contextMenuAddress_Opening cannot run while the section is
            // disabled.
            gridAddress.ContextMenuStrip = isEnabled ? contextMenuAddress : null;
        }

        private void chkUseAddress_MouseDown(object sender, MouseEventArgs e)
        {
            // Both address boxes must hold non-blank text; for example, if txtAddress2 holds only
            // spaces, the check is forced off and the tip is shown.
            bool isEmpty = string.IsNullOrEmpty(txtAddress1.Text.Trim()) || string.IsNullOrEmpty(txtAddress2.Text.Trim());
            chkUseAddress.Checked = !isEmpty;
            if (isEmpty)
            {
                UCMessageTip.ShowInfo(this, "[47596]", 1000, false);
                return;
            }
            btnSave.Enabled = true;
            btnSave.BaseColor = _highlightColor;
        }

        private void chkOption1_CheckedChanged(object sender, EventArgs e)
        {
            // The three option handlers swap between each option's On and Off resource image to
            // match Checked.
            chkOption1.Image = chkOption1.Checked ? Properties.Resources.Option1On : Properties.Resources.Option1Off;
        }

        private void chkOption2_CheckedChanged(object sender, EventArgs e)
        {
            chkOption2.Image = chkOption2.Checked ? Properties.Resources.Option2On : Properties.Resources.Option2Off;
        }

        private void chkOption3_CheckedChanged(object sender, EventArgs e)
        {
            chkOption3.Image = chkOption3.Checked ? Properties.Resources.Option3On : Properties.Resources.Option3Off;
        }
    }
}
