/*
 * Provides a settings window with two working pages, one for local database backups and one for
 * backups on a WebDAV server. On load it fills the account boxes from the saved configuration,
 * decrypting the password, copies them into a static WebDAV model, and binds both file grids. Each
 * cloud action first writes the fields it needs, such as URL, account, password, server file and
 * local file, onto that shared model and then calls the WebDAV helper built over it, whose calls
 * take no arguments. Both restore paths close the database before its file is overwritten, by
 * File.Copy for local backups and by a download for cloud ones. A tab bar with hidden page headers
 * switches the pages and restyles its items.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Skin;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Helper;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public partial class FrmSettings : FrmBase
    {
        /// <summary>
        /// Holds the single form handed out by GetSingtonInstance; it is replaced only once it has
        /// been disposed.
        /// </summary>
        private static FrmSettings _instance;

        private readonly FolderBrowserDialog _fbd;

        /// <summary>
        /// Static, so every FrmSettings instance and its WebDAVHelper share this one model; values
        /// set by an earlier instance remain until Load or a handler overwrites them.
        /// </summary>
        private static readonly WebDAVModel WebDavModel = new WebDAVModel();

        /// <summary>
        /// Built in the constructor over WebDavModel; since its calls take no arguments, the model
        /// fields set just before each call are the only input shown.
        /// </summary>
        private readonly WebDAVHelper _webdav;

        /// <summary>
        /// Container released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private DSkinTabBar tabBarSettings;
        private DSkinTabControl tabControlSettings;
        private DSkinTabPage tabPage1;
        private DSkinButton dSkinButton1;
        private DSkinTabPage tabPage2;
        private DSkinTabPage tabPage3;
        private DSkinTabPage tabPage4;
        private LabelEx labelEx1;
        private DSkinTabItem tabItem1;
        private DSkinTabItem tabItem2;
        private DSkinTabItem tabItem4;
        private DSkinTabItem tabItem5;
        private DSkinButton dSkinButton2;
        private DSkinButton dSkinButton3;
        private LabelEx labelEx2;
        private CheckBoxEx checkBoxEx1;
        private CheckBoxEx checkBoxEx2;
        private RadioButtonEx radioButtonEx1;
        private RadioButtonEx radioButtonEx2;
        private RadioButtonEx radioButtonEx3;
        private RadioButtonEx radioButtonEx4;
        private LabelEx labelEx3;
        private DSkinPanelEx panelEx1;
        private LabelEx labelEx4;
        private GroupBoxEx groupBoxEx1;
        private GroupBoxEx groupBoxEx2;
        private LabelEx labelEx5;
        private LabelEx labelEx6;
        private DSkinPanelEx panelEx2;
        private LabelEx labelEx7;
        private GroupBoxEx groupBoxEx3;
        private RadioButtonEx radioButtonEx5;
        private RadioButtonEx radioButtonEx6;
        private UCTextBox ucTextBox1;
        private LabelEx labelEx8;
        private LabelEx labelEx9;
        private DSkinButton dSkinButton4;
        private ButtonSkin buttonSkin1;
        private ButtonSkin buttonSkin2;
        private DSkinPanelEx panelEx3;
        private GroupBoxEx groupBoxEx4;
        private RadioButtonEx radioButtonEx7;
        private RadioButtonEx radioButtonEx8;
        private LabelEx labelEx10;
        private CheckPictureEx checkPictureEx1;
        private UCTextBox ucTextBox2;
        private LabelEx labelEx11;
        private CheckPictureEx checkPictureEx2;
        private CheckPictureEx checkPictureEx3;
        private UCTextBox ucTextBox3;
        private LabelEx labelEx12;
        private SwitchButton switchButton1;
        private CheckBoxEx checkBoxEx3;
        private LabelEx labelEx13;
        private UCTextBox ucTextBox4;
        private DSkinButton dSkinButton5;
        private LabelEx labelEx14;
        private NumericUpDownEx numericUpDownEx1;
        private LabelEx labelEx15;
        private LabelEx labelEx16;
        private DSkinButton dSkinButton6;
        private DSkinButton dSkinButton7;
        private DSkinButton dSkinButton8;
        private DSkinPanelEx panelEx4;
        private GridListEx gridBackupFiles;
        private CheckBoxEx checkBoxEx4;
        private UCTextBox ucTextBox5;
        private LabelEx labelEx17;
        private UCTextBox ucTextBox6;
        private LabelEx labelEx18;
        private CheckPictureEx checkPictureEx4;
        private CheckPictureEx checkPictureEx5;
        private LabelEx labelEx19;
        private LabelEx labelEx20;
        private LabelEx labelEx21;
        private UCTextBox txtWebDavUrl;
        private UCTextBox txtWebDavUser;
        private UCTextBox txtWebDavPassword;
        private LabelEx labelEx22;
        private SwitchButton switchButton2;
        private LabelEx labelEx23;
        private DSkinButton dSkinButton9;
        private DSkinButton dSkinButton10;
        private DSkinButton dSkinButton11;
        private DSkinPanelEx panelEx5;
        private GridListEx gridWebDavFiles;
        private LabelEx labelEx24;
        private DSkinButton dSkinButton12;
        private DSkinButton dSkinButton13;
        private DSkinButton dSkinButton14;
        private SwitchButton switchButton3;
        private LabelEx labelEx25;
        private ContextMenuStripEx contextMenuStripEx1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private DSkinTabPage tabPage5;
        private LabelEx labelEx26;
        private DSkinTabItem tabItem3;
        private CheckBoxEx checkBoxEx5;
        private CheckBoxEx checkBoxEx6;
        private CheckBoxEx checkBoxEx7;
        private CheckBoxEx checkBoxEx8;
        private CheckBoxEx checkBoxEx9;
        private LabelEx labelEx27;
        private CheckBoxEx checkBoxEx10;
        private CheckBoxEx checkBoxEx11;
        private DSkinPanelEx panelEx6;
        private DSkinPanelEx panelEx7;
        private DSkinPanelEx panelEx8;
        private DSkinPanelEx panelEx9;
        private LabelEx labelEx28;
        private LabelEx labelEx29;
        private LabelEx labelEx30;
        private LabelEx labelEx31;
        private CheckBoxEx checkBoxEx12;
        private CheckBoxEx checkBoxEx13;
        private CheckBoxEx checkBoxEx14;
        private CheckBoxEx checkBoxEx15;
        private CheckBoxEx checkBoxEx16;
        private CheckBoxEx checkBoxEx17;
        private CheckBoxEx checkBoxEx18;
        private CheckBoxEx checkBoxEx19;
        private CheckBoxEx checkBoxEx20;
        private CheckBoxEx checkBoxEx21;
        private CheckBoxEx checkBoxEx22;
        private CheckBoxEx checkBoxEx23;
        private CheckBoxEx checkBoxEx24;
        private CheckBoxEx checkBoxEx25;
        private CheckBoxEx checkBoxEx26;
        private LabelEx labelEx32;
        private SwitchButton switchButton4;
        private LabelEx labelEx33;
        private CheckBoxEx checkBoxEx27;
        private CheckBoxEx checkBoxEx28;

        /// <summary>
        /// Controls are created first, then the helper is bound to the shared static model, so a
        /// new form reuses the model rather than getting a fresh one.
        /// </summary>
        public FrmSettings()
        {
            InitializeComponent();
            _webdav = new WebDAVHelper(WebDavModel);
        }

        /// <summary>
        /// Returns the cached form, and creates a new one when none exists yet or the old one is
        /// disposed, as a closed modeless form is in WinForms.
        /// </summary>
        public static FrmSettings GetSingtonInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new FrmSettings();
            }
            return _instance;
        }

        /// <summary>
        /// Order matters: InitSettings must fill the text boxes before they are copied into
        /// WebDavModel, or the model would get empty strings; the local grid is listed through
        /// BackupFile(false), and tab 1 is highlighted last.
        /// </summary>
        private void FrmSettings_Load(object sender, EventArgs e)
        {
            InitSettings();
            BindFileList(gridBackupFiles, ICommon.BackupFile(false));
            gridBackupFiles.SetGridListFormat(null);
            // The password copied here is the decrypted plain text from InitSettings, not the
            // encrypted value kept in g_config.
            WebDavModel.AppPasswd = txtWebDavPassword.Text.Trim();
            WebDavModel.ServerAcc = txtWebDavUser.Text.Trim();
            WebDavModel.ServerUrl = txtWebDavUrl.Text.Trim();
            // The remote grid is bound only when the store is usable. Otherwise it stays unbound,
            // but it is still formatted below.
            if (ICommon.IsWebDAVEnabled())
            {
                BindFileList(gridWebDavFiles, _webdav.GetCloudFileList());
            }
            gridWebDavFiles.SetGridListFormat(null);
            InitOptions();
        }

        /// <summary>
        /// 读取设置: the saved WebDAV account, its password decrypted
        /// </summary>
        private void InitSettings()
        {
            // Reads the same three g_config fields that btnSave_Click writes.
            txtWebDavUrl.Text = ICommon.g_config.WebDAVFolder;
            txtWebDavUser.Text = ICommon.g_config.UserName;
            // The stored value is what btnSave_Click produced with DESHelper.Encrypt from the
            // trimmed text, so this reverses that step.
            txtWebDavPassword.Text = DESHelper.Decrypt(ICommon.g_config.PassWord);
        }

        /// <summary>
        /// Only sets DataSource; every caller follows it with SetGridListFormat(null) so the grid's
        /// format is applied to the new rows.
        /// </summary>
        private void BindFileList(GridListEx grid, DataTable table)
        {
            grid.DataSource = table;
        }

        /// <summary>
        /// The first tab is shown selected.
        /// </summary>
        private void InitOptions()
        {
            SelectTabItem(tabItem1);
        }

        private void LogOptionStates()
        {
            foreach (Control control in tabPage5.Controls)
            {
                if (!(control is CheckBoxEx))
                {
                    continue;
                }
                CheckBoxEx checkBox = control as CheckBoxEx;
                if (!checkBox.Visible)
                {
                    continue;
                }
                string text = checkBox.Text;
                bool isChecked = checkBox.Checked;
                string value = isChecked.ToString();
                Logger.Info(string.Concat(text, value));
            }
        }

        /// <summary>
        /// Two passes: every item in the bar is first reset to grey text with a transparent 1-pixel
        /// bottom border, then only the given item gets blue text, Checked and a 3-pixel blue
        /// underline; resetting first is what clears the previous highlight.
        /// </summary>
        private void SelectTabItem(DSkinTabItem selectedItem)
        {
            foreach (DSkinTabItem item in tabBarSettings.Items)
            {
                item.ForeColor = Color.FromArgb(200, 200, 200);
                item.Checked = false;
                item.Borders.BottomWidth = 1;
                item.Borders.BottomColor = Color.Transparent;
            }
            selectedItem.ForeColor = Color.FromArgb(24, 161, 251);
            selectedItem.Checked = true;
            selectedItem.Borders.BottomWidth = 3;
            selectedItem.Borders.BottomColor = Color.FromArgb(24, 161, 251);
        }

        /// <summary>
        /// Maps the bar's SelectedIndex, read after the click, to the item to highlight; index 1
        /// highlights tabItem2, and an index outside 0 to 4 leaves the styling unchanged. The page
        /// switch itself comes from the bar's TabControl link, not from here.
        /// </summary>
        private void tabBarSettings_ItemClick(object sender, DSkinTabBarEventArgs e)
        {
            int selectedIndex = tabBarSettings.SelectedIndex;
            switch (selectedIndex)
            {
                case 0:
                    SelectTabItem(tabItem1);
                    break;
                case 1:
                    SelectTabItem(tabItem2);
                    break;
                case 2:
                    SelectTabItem(tabItem3);
                    break;
                case 3:
                    SelectTabItem(tabItem4);
                    break;
                case 4:
                    SelectTabItem(tabItem5);
                    break;
            }
        }

        #region 窗体控件事件
        /// <summary>
        /// 测试连接
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // All three values are trimmed, so a box holding only spaces counts as empty; checks
            // run folder, account, password, and the first empty one shows its tip and ends the
            // test.
            string folder = this.txtWebDavUrl.Text.Trim();
            string userName = this.txtWebDavUser.Text.Trim();
            string passWord = this.txtWebDavPassword.Text.Trim();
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
            // The typed values are placed on WebDavModel before the check, so the test uses what is
            // on screen rather than the saved settings. The password goes in as plain text here,
            // and nothing is written to g_config.
            WebDavModel.ServerUrl = folder;
            WebDavModel.ServerAcc = userName;
            WebDavModel.AppPasswd = passWord;
            if (!this._webdav.CheckConnection())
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
            // The password is trimmed and encrypted before it is stored, and no field is
            // validated, so empty boxes are saved as they are. WebDavModel is not updated here, so
            // cloud actions keep the values from Load or the last connection test.
            string passWord = DESHelper.Encrypt(this.txtWebDavPassword.Text.Trim());
            ICommon.g_config.WebDAVFolder = this.txtWebDavUrl.Text.Trim();
            ICommon.g_config.UserName = this.txtWebDavUser.Text.Trim();
            ICommon.g_config.PassWord = passWord;
            ICommon.g_config.Save();
            UCMessageTip.ShowOK(this, "保存成功！", 1000);
            // After a save both the test button (dSkinButton9) and the save button (dSkinButton10)
            // are disabled and drawn in a dim colour.
            this.dSkinButton9.Enabled = false;
            this.dSkinButton10.Enabled = false;
            this.dSkinButton9.ForeColor = Color.FromArgb(75, 85, 95);
            this.dSkinButton10.ForeColor = Color.FromArgb(75, 85, 95);
        }
        /// <summary>
        /// 数据备份
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // This checks the text boxes, but BackupData uploads with WebDavModel, whose account
            // comes from Load or the last test rather than from what is typed now; the folder box
            // is not checked.
            if (string.IsNullOrEmpty(this.txtWebDavUser.Text.Trim()) || string.IsNullOrEmpty(this.txtWebDavPassword.Text.Trim()))
            {
                UCMessageTip.ShowInfo(this, "请先设置账号和密码！", 1000);
                return;
            }
            if (MsgBoxHelper.Question("确定要备份数据吗？", "提示") != DialogResult.Yes)
            {
                return;
            }
            // The tip is shown once ShowProcessing returns; the menu path below repeats these
            // steps.
            ICommon.ShowProcessing(this, new Action(this.BackupData));
            UCMessageTip.ShowInfo(this, "正在备份数据，请稍候……", 1000);
        }
        /// <summary>
        /// 数据备份（菜单）
        /// </summary>
        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            // Unlike btnCopy_Click, no account or password check comes before the confirmation.
            if (MsgBoxHelper.Question("确定要备份数据吗？", "提示") != DialogResult.Yes)
            {
                return;
            }
            ICommon.ShowProcessing(this, new Action(this.BackupData));
            UCMessageTip.ShowInfo(this, "正在备份数据，请稍候……", 1000);
        }
        /// <summary>
        /// 数据备份（执行业务逻辑）
        /// </summary>
        private void BackupData()
        {
            DataTable table = null;
            // The database is closed before its file is named as the upload source; the upload
            // sends DBFileName under the remote name GenCloudFileName.
            ICommon.g_dbInitBLL.CloseDataBase();
            WebDavModel.LocalFile = ICommon.DBFileName;
            WebDavModel.ServerFile = ICommon.GenCloudFileName;
            // On failure only the error tip is shown and the cloud grid keeps its old list.
            if (!this._webdav.UploadFileToCloud())
            {
                UCMessageTip.ShowError(this, "备份数据失败！", 1000);
                return;
            }
            // After a successful upload the server list is fetched again so the new backup appears
            // in the grid.
            table = (DataTable)this._webdav.GetCloudFileList();
            try
            {
                table.AcceptChanges();
                this.gridWebDavFiles.DataSource = table;
                this.gridWebDavFiles.SetGridListFormat(null);
                UCMessageTip.ShowOK(this, "备份数据成功！", 1000);
            }
            finally
            {
                table?.Dispose();
            }
        }
        /// <summary>
        /// 恢复数据
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Guards run in order: empty grid, then no selection, then the overwrite confirmation;
            // each one ends the restore, with a tip or silently on No.
            if (this.gridWebDavFiles.Rows.Count == 0)
            {
                UCMessageTip.ShowWarning(this, "列表数据已清空！", 1000);
                return;
            }
            if (!WebDavRowSelected())
            {
                return;
            }
            if (MsgBoxHelper.Question("确定要恢复数据么？（恢复后当前数据将被覆盖）", "恢复数据") != DialogResult.Yes)
            {
                return;
            }
            // The first cell holds the backup file name, which is used as the remote file to
            // download over the local database.
            string fileName = ((DSkinGridListRow)this.gridWebDavFiles.SelectedItem).Cells[0].Value.ToString();
            // That first column is bound to the href field of the listing table in
            // InitializeComponent, and its value is assigned as the server file unchanged.
            WebDavModel.ServerFile = fileName;
            WebDavModel.LocalFile = ICommon.DBFileName;
            // The pooled connections are closed first, so the program then reads the restored file.
            ICommon.g_dbInitBLL.CloseDataBase();
            // The download goes to DBFileName after the close; success and failure only show a
            // tip, and the grid is not refreshed.
            if (!this._webdav.DownloadCloudFile())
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
            // Same steps as btnRestore_Click except the empty-grid check; WebDavRowSelected is the
            // only guard before the confirmation.
            if (!WebDavRowSelected())
            {
                return;
            }
            if (MsgBoxHelper.Question("确定要恢复数据么？（恢复后当前数据将被覆盖）", "恢复数据") != DialogResult.Yes)
            {
                return;
            }
            string selectedFile = ((DSkinGridListRow)this.gridWebDavFiles.SelectedItem).Cells[0].Value.ToString();
            WebDavModel.ServerFile = selectedFile;
            WebDavModel.LocalFile = ICommon.DBFileName;
            // Model fields are set before the database is closed and the download starts, in the
            // same order as btnRestore_Click.
            ICommon.g_dbInitBLL.CloseDataBase();
            if (this._webdav.DownloadCloudFile())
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
            // Unlike Load, this lists the server without checking IsWebDAVEnabled first.
            this.gridWebDavFiles.DataSource = this._webdav.GetCloudFileList();
            this.gridWebDavFiles.SetGridListFormat(null);
        }
        /// <summary>
        /// 删除选中行
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The selection is checked only later, inside Delete, so the user can confirm before
            // learning that no row is selected.
            if (this.gridWebDavFiles.Rows.Count == 0)
            {
                UCMessageTip.ShowWarning(this, "列表数据为空！", 1000);
                return;
            }
            if (MsgBoxHelper.Question("你确定要删除么？", "提示！") != DialogResult.Yes)
            {
                return;
            }
            ICommon.ShowProcessing(this, new Action(this.Delete));
        }
        /// <summary>
        /// 删除选中行（菜单）
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // No empty-grid check here; Delete's own selection check is the only guard.
            if (MsgBoxHelper.Question("你确定要删除么？", "提示！") == DialogResult.Yes)
            {
                ICommon.ShowProcessing(this, new Action(this.Delete));
            }
        }
        /// <summary>
        /// Whether a backup row of the cloud list is selected; tells the user to select one if not.
        /// </summary>
        private bool WebDavRowSelected()
        {
            // Shared by both restore paths and Delete; it returns false after showing the warning
            // when nothing is selected.
            if (this.gridWebDavFiles.SelectedItem != null)
            {
                return true;
            }
            UCMessageTip.ShowWarning(this, "请先选择一行数据！", 1000);
            return false;
        }
        /// <summary>
        /// 删除选中行（执行业务逻辑）
        /// </summary>
        private void Delete()
        {
            DataTable table = null;
            // Runs inside the action passed to ShowProcessing, after the user has already
            // confirmed.
            if (!WebDavRowSelected())
            {
                return;
            }
            string id = ((DSkinGridListRow)this.gridWebDavFiles.SelectedItem).Cells[0].Value.ToString();
            // The first cell, bound to href, names the remote file to delete.
            WebDavModel.ServerFile = id;
            if (!this._webdav.DeleteCloudFile())
            {
                UCMessageTip.ShowError(this, "删除失败！", 1000);
                return;
            }
            // The success tip is shown before the list is fetched again, and the grid is rebound
            // after it.
            UCMessageTip.ShowOK(this, "删除成功！", 1000);
            table = (DataTable)this._webdav.GetCloudFileList();
            try
            {
                table.AcceptChanges();
                this.gridWebDavFiles.DataSource = table;
                this.gridWebDavFiles.SetGridListFormat(null);
            }
            finally
            {
                table?.Dispose();
            }
        }
        #endregion

        #region 本地备份
        /// <summary>
        /// 备份
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Load makes the same call with false; here it is called with true, and the table it
            // returns replaces the grid's source.
            gridBackupFiles.DataSource = ICommon.BackupFile(true);
            gridBackupFiles.SetGridListFormat(null);
            UCMessageTip.ShowOK(this, "备份数据成功！", 1000, false);
        }

        /// <summary>
        /// 还原
        /// </summary>
        private void btnRestoreFile_Click(object sender, EventArgs e)
        {
            if (gridBackupFiles.Rows.Count == 0)
            {
                UCMessageTip.ShowWarning(this, "列表数据为空！", 1000);
                return;
            }
            // A missing selection returns without any tip, unlike the cloud grid, which warns
            // through WebDavRowSelected.
            if (gridBackupFiles.SelectedItem == null)
            {
                return;
            }
            // The first cell of the selected row is the backup file name, in the backup folder.
            string fileName = gridBackupFiles.SelectedItem.Cells[0].Value.ToString();
            // Path.Combine joins the configured folder and the name, so folder D:\bak and name
            // a.db give D:\bak\a.db; if the cell held a rooted path, Combine would return that
            // path alone.
            string backupFile = Path.Combine(SelnoVio.Common.Properties.Settings.Default.BackupDirectory, fileName);
            string dbPath = ICommon.DBFileName;
            if (MsgBoxHelper.Question("确定要恢复数据么？（恢复后当前数据将被覆盖）", "恢复数据") == DialogResult.Yes)
            {
                // The database is closed only after the user confirms; File.Copy with overwrite
                // true then replaces the file at DBFileName, and it throws if the backup file does
                // not exist.
                ICommon.g_dbInitBLL.CloseDataBase();
                File.Copy(backupFile, dbPath, true);
                UCMessageTip.ShowOK(this, "恢复数据成功！", 1000);
            }
        }
        #endregion

        /// <summary>
        /// Builds two pages. DataPropertyName ties each grid column to a DataTable column by name,
        /// so the local table must have columns 备份文件名, 文件长度 and 最后修改时间, and the cloud table href,
        /// getcontentlength and getlastmodified, which are WebDAV PROPFIND property names; both
        /// grids get the same display names. The context menu items route to the tsmi handlers, and
        /// layout is suspended on the containers while children are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DSkinGridListColumn colFileName = new DSkinGridListColumn();
            DSkinGridListColumn colFileLength = new DSkinGridListColumn();
            DSkinGridListColumn colFileTime = new DSkinGridListColumn();
            DSkinGridListColumn colCloudName = new DSkinGridListColumn();
            DSkinGridListColumn colCloudLength = new DSkinGridListColumn();
            DSkinGridListColumn colCloudTime = new DSkinGridListColumn();
            this.tabBarSettings = new DSkinTabBar();
            this.tabItem1 = new DSkinTabItem();
            this.tabItem2 = new DSkinTabItem();
            this.tabControlSettings = new DSkinTabControl();
            this.tabPage1 = new DSkinTabPage();
            this.tabPage2 = new DSkinTabPage();
            this.gridBackupFiles = new GridListEx();
            this.dSkinButton6 = new DSkinButton();
            this.dSkinButton7 = new DSkinButton();
            this.labelEx19 = new LabelEx();
            this.labelEx20 = new LabelEx();
            this.labelEx21 = new LabelEx();
            this.txtWebDavUrl = new UCTextBox();
            this.txtWebDavUser = new UCTextBox();
            this.txtWebDavPassword = new UCTextBox();
            this.dSkinButton9 = new DSkinButton();
            this.dSkinButton10 = new DSkinButton();
            this.dSkinButton11 = new DSkinButton();
            this.dSkinButton12 = new DSkinButton();
            this.dSkinButton13 = new DSkinButton();
            this.dSkinButton14 = new DSkinButton();
            this.gridWebDavFiles = new GridListEx();
            this.contextMenuStripEx1 = new ContextMenuStripEx();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.tabControlSettings.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStripEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabBarSettings: one item for each page
            // 
            this.tabBarSettings.BackColor = Color.Transparent;
            this.tabBarSettings.Items.Add(this.tabItem1);
            this.tabBarSettings.Items.Add(this.tabItem2);
            this.tabBarSettings.Location = new Point(15, 45);
            this.tabBarSettings.Name = "tabBarSettings";
            this.tabBarSettings.Size = new Size(730, 40);
            this.tabBarSettings.TabControl = this.tabControlSettings;
            this.tabBarSettings.ItemClick += new EventHandler<DSkinTabBarEventArgs>(this.tabBarSettings_ItemClick);
            this.tabItem1.Size = new Size(140, 40);
            this.tabItem1.TabPage = this.tabPage1;
            this.tabItem1.Text = "数据备份";
            this.tabItem2.Size = new Size(140, 40);
            this.tabItem2.TabPage = this.tabPage2;
            this.tabItem2.Text = "云备份";
            // 
            // tabControlSettings: a one-pixel ItemSize hides the headers; the bar switches pages
            // 
            this.tabControlSettings.Controls.Add(this.tabPage1);
            this.tabControlSettings.Controls.Add(this.tabPage2);
            this.tabControlSettings.ItemSize = new Size(0, 1);
            this.tabControlSettings.Location = new Point(15, 90);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.Size = new Size(730, 455);
            this.tabControlSettings.SizeMode = TabSizeMode.Fixed;
            // 
            // tabPage1: the local backups
            // 
            this.tabPage1.BackColor = Color.FromArgb(46, 49, 55);
            this.tabPage1.Controls.Add(this.gridBackupFiles);
            this.tabPage1.Controls.Add(this.dSkinButton6);
            this.tabPage1.Controls.Add(this.dSkinButton7);
            this.tabPage1.Name = "tabPage1";
            colFileName.DataPropertyName = "备份文件名";
            colFileName.Name = "备份文件名";
            colFileName.Width = 300;
            colFileLength.DataPropertyName = "文件长度";
            colFileLength.Name = "文件长度";
            colFileLength.Width = 90;
            colFileTime.DataPropertyName = "最后修改时间";
            colFileTime.Name = "最后修改时间";
            colFileTime.Width = 180;
            this.gridBackupFiles.Columns.AddRange(new DSkinGridListColumn[] { colFileName, colFileLength, colFileTime });
            this.gridBackupFiles.Location = new Point(10, 10);
            this.gridBackupFiles.Name = "gridBackupFiles";
            this.gridBackupFiles.Size = new Size(590, 420);
            this.SetButton(this.dSkinButton6, "备份", new Point(615, 10), this.btnBackup_Click);
            this.SetButton(this.dSkinButton7, "还原", new Point(615, 60), this.btnRestoreFile_Click);
            // 
            // tabPage2: the WebDAV account and the backups on the server
            // 
            this.tabPage2.BackColor = Color.FromArgb(46, 49, 55);
            this.tabPage2.Controls.Add(this.labelEx19);
            this.tabPage2.Controls.Add(this.labelEx20);
            this.tabPage2.Controls.Add(this.labelEx21);
            this.tabPage2.Controls.Add(this.txtWebDavUrl);
            this.tabPage2.Controls.Add(this.txtWebDavUser);
            this.tabPage2.Controls.Add(this.txtWebDavPassword);
            this.tabPage2.Controls.Add(this.dSkinButton9);
            this.tabPage2.Controls.Add(this.dSkinButton10);
            this.tabPage2.Controls.Add(this.gridWebDavFiles);
            this.tabPage2.Controls.Add(this.dSkinButton11);
            this.tabPage2.Controls.Add(this.dSkinButton12);
            this.tabPage2.Controls.Add(this.dSkinButton13);
            this.tabPage2.Controls.Add(this.dSkinButton14);
            this.tabPage2.Name = "tabPage2";
            this.SetLabel(this.labelEx19, "WebDAV目录", new Point(10, 16));
            this.SetLabel(this.labelEx20, "账号", new Point(10, 56));
            this.SetLabel(this.labelEx21, "密码", new Point(10, 96));
            this.txtWebDavUrl.Location = new Point(120, 10);
            this.txtWebDavUrl.Name = "txtWebDavUrl";
            this.txtWebDavUrl.Size = new Size(380, 34);
            this.txtWebDavUser.Location = new Point(120, 50);
            this.txtWebDavUser.Name = "txtWebDavUser";
            this.txtWebDavUser.Size = new Size(380, 34);
            this.txtWebDavPassword.Location = new Point(120, 90);
            this.txtWebDavPassword.Name = "txtWebDavPassword";
            this.txtWebDavPassword.Size = new Size(380, 34);
            this.txtWebDavPassword.UseSystemPasswordChar = true;
            this.SetButton(this.dSkinButton9, "测试连接", new Point(515, 10), this.btnTest_Click);
            this.SetButton(this.dSkinButton10, "保存设置", new Point(515, 60), this.btnSave_Click);
            colCloudName.DataPropertyName = "href";
            colCloudName.Name = "备份文件名";
            colCloudName.Width = 300;
            colCloudLength.DataPropertyName = "getcontentlength";
            colCloudLength.Name = "文件长度";
            colCloudLength.Width = 90;
            colCloudTime.DataPropertyName = "getlastmodified";
            colCloudTime.Name = "最后修改时间";
            colCloudTime.Width = 180;
            this.gridWebDavFiles.Columns.AddRange(new DSkinGridListColumn[] { colCloudName, colCloudLength, colCloudTime });
            this.gridWebDavFiles.ContextMenuStrip = this.contextMenuStripEx1;
            this.gridWebDavFiles.Location = new Point(10, 140);
            this.gridWebDavFiles.Name = "gridWebDavFiles";
            this.gridWebDavFiles.Size = new Size(590, 290);
            this.SetButton(this.dSkinButton12, "数据备份", new Point(615, 140), this.btnCopy_Click);
            this.SetButton(this.dSkinButton13, "恢复数据", new Point(615, 190), this.btnRestore_Click);
            this.SetButton(this.dSkinButton14, "删除", new Point(615, 240), this.btnDelete_Click);
            this.SetButton(this.dSkinButton11, "刷新", new Point(615, 290), this.btnRefresh_Click);
            // 
            // contextMenuStripEx1: the grid's menu
            // 
            this.contextMenuStripEx1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3 });
            this.contextMenuStripEx1.Name = "contextMenuStripEx1";
            this.toolStripMenuItem1.Text = "数据备份";
            this.toolStripMenuItem1.Click += new EventHandler(this.tsmiCopy_Click);
            this.toolStripMenuItem2.Text = "恢复数据";
            this.toolStripMenuItem2.Click += new EventHandler(this.tsmiRestore_Click);
            this.toolStripMenuItem3.Text = "删除";
            this.toolStripMenuItem3.Click += new EventHandler(this.tsmiDelete_Click);
            // 
            // FrmSettings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(46, 49, 55);
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = Color.FromArgb(151, 176, 199);
            this.CaptionFont = new Font("微软雅黑", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.ClientSize = new Size(760, 560);
            this.Controls.Add(this.tabBarSettings);
            this.Controls.Add(this.tabControlSettings);
            this.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.Text = "小兔系统设置";
            this.Load += new EventHandler(this.FrmSettings_Load);
            this.tabControlSettings.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStripEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One style for every button: a fixed 100x38 size, a corner radius of 10 and the theme
        /// colours. The handler is attached with +=, so styling a button twice would attach it
        /// twice.
        /// </summary>
        private void SetButton(DSkinButton button, string text, Point location, EventHandler click)
        {
            button.BaseColor = Color.FromArgb(55, 62, 71);
            button.ForeColor = Color.FromArgb(151, 176, 199);
            button.Location = location;
            button.Radius = 10;
            button.Size = new Size(100, 38);
            button.Text = text;
            button.Click += click;
        }

        /// <summary>
        /// One label style with a fixed 105x24 size and the theme's text colour; the caller
        /// supplies only the text and position.
        /// </summary>
        private void SetLabel(LabelEx label, string text, Point location)
        {
            label.ForeColor = Color.FromArgb(151, 176, 199);
            label.Location = location;
            label.Size = new Size(105, 24);
            label.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on the disposing path, and the base Dispose always runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
