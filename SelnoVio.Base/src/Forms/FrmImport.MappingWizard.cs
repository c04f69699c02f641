/*
 * Imports spreadsheet rows into account, bank and corporation records through a two-panel wizard
 * form. Loading a workbook fills dataSet and both sheet combo boxes. Choosing a sheet, by hand or
 * by automatic pre-selection, rebuilds a grid that pairs each first-row cell with a chosen sheet
 * column. The OK handler turns each grid into a dictionary, hides the form, shows the progress
 * panel and hands both sheets and both dictionaries to _worker. The worker walks the main sheet
 * under a shared database lock, importing each row and, for the combined type, matching
 * account-sheet rows by account number or corporation ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.Forms;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Common.Globals;
using SelnoVio.Common.Models;
using SelnoVio.Common.Utils;
using Clipboard = SelnoVio.Common.Clipboard;

namespace SelnoVio.Base.Forms
{
    public partial class FrmImport : FrmBase
    {
        #region 初始化
        /// <summary>
        /// InitializeComponent must run first, because the picture-box buttons whose tips are
        /// attached below are created there.
        /// </summary>
        public FrmImport()
        {
            InitializeComponent();
            // Each button shows the text of its own ToolTip property through a separately built
            // skinned tip.
            addToolTip(pbAddNode, pbAddNode.ToolTip);
            addToolTip(pbEditNode, pbEditNode.ToolTip);
            addToolTip(pbRemveNode, pbRemveNode.ToolTip);
            addToolTip(pbImport, pbImport.ToolTip);
            addToolTip(pbExport, pbExport.ToolTip);
            addToolTip(pbMove, pbMove.ToolTip);
            addToolTip(pbOk, pbOk.ToolTip);
            addToolTip(pbCancel, pbCancel.ToolTip);
            addToolTip(pbTop, pbTop.ToolTip);
        }

        
        /// <summary>
        /// 添加ToolTip提示
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="tipStr"></param>
        private void addToolTip(Control ctrl, string tipStr)
        {
            // Each call builds a new DSkinToolTip, so every control gets its own tip instance with
            // the same styling. The zero delays make the tip appear at once, and AutoPopDelay
            // hides it again after 2000 ms.
            DSkinToolTip skinToolTip = new DSkinToolTip();
            skinToolTip.BackColor = Color.Black;
            skinToolTip.BackColor2 = Color.Transparent;
            skinToolTip.Border = Color.FromArgb(255, 53, 53, 53);
            skinToolTip.Font = new Font("Microsoft YaHei", 9F);
            skinToolTip.ImageSize = new Size(32, 32);
            skinToolTip.AutomaticDelay = 0;
            skinToolTip.AutoPopDelay = 2000;
            skinToolTip.InitialDelay = 0;
            skinToolTip.OwnerDraw = true;
            skinToolTip.ReshowDelay = 0;
            skinToolTip.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            skinToolTip.TipFore = Color.White;
            skinToolTip.TitleFont = new Font("Microsoft YaHei", 11F, FontStyle.Bold);
            // The title colour copies the RGB of ThemeColor.MainColor but forces alpha to 255, so
            // a translucent theme colour still gives an opaque title.
            skinToolTip.TitleFore = Color.FromArgb(255, ThemeColor.MainColor.R, ThemeColor.MainColor.G, ThemeColor.MainColor.B);
            skinToolTip.SetToolTip(ctrl, tipStr);
        }
        #endregion

        #region 事件
        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmImport_Load(object sender, EventArgs e)
        {
            // Each form type sets the first sheet label and attaches the shared sheet handler.
            // This has to happen before a workbook is loaded, because the pre-selection in
            // btnSelectFile_Click relies on SelectedIndexChanged to build the grids.
            if (_formType == ModuleViewType.Account)
            {
                lblNodeOne.Text = "请选择账号信息所在的数据表:";
                lblNodeOne.Location = new Point(10, 30);
                cbxTableSheet.SelectedIndexChanged += cbxTableSheet_SelectedIndexChanged;
            }
            else if (_formType == ModuleViewType.Bank)
            {
                lblNodeOne.Text = "请选择开户行地址信息所在的数据表:";
                lblNodeOne.Location = new Point(10, 30);
                cbxTableSheet.SelectedIndexChanged += cbxTableSheet_SelectedIndexChanged;
            }
            else if (_formType == ModuleViewType.Corporation)
            {
                lblNodeOne.Text = "请选择企业相关信息所在的数据表:";
                lblNodeOne.Location = new Point(10, 30);
                cbxTableSheet.SelectedIndexChanged += cbxTableSheet_SelectedIndexChanged;
            }
            else if (_formType == ModuleViewType.CorporationAccount)
            {
                // The combined type is the only one that wires the second combo box, so only in
                // this mode does choosing a second sheet rebuild gvSheet2.
                lblNodeOne.Text = "请选择企业相关信息所在的数据表:";
                lblNodeOne.Location = new Point(10, 30);
                cbxTableSheet.SelectedIndexChanged += cbxTableSheet_SelectedIndexChanged;
                lblNodetwo.Text = "请选择账号信息所在的数据表:";
                lblNodetwo.Location = new Point(10, 110);
                cbxTableSheetTwo.SelectedIndexChanged += cbxTableSheet_SelectedIndexChanged;
            }
            // The wizard has two panels. Index 0 is the sheet and mapping step, and index 1 is the
            // import and progress step that NextStep reveals when the import starts.
            stepIndex = 0;
            stepControls.Add(spnlTable);
            stepControls.Add(spnlImportAndExport);
            // This overwrites any caption set earlier by the FormType setter.
            this.Text = "模板导入导出参数配置";
            this.cbxFileType.SelectedIndex = 0;
            // BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the UI thread that
            // called RunWorkerAsync, so updating barProgress and closing the form happen there.
            this._worker.ProgressChanged += ((o, pchg) =>
                                             {
                                                 Console.WriteLine(pchg.ToString());
                                                 this.barProgress.Value = pchg.ProgressPercentage;
                                             });
            // An exception thrown in DoWork, such as a missing mapping key or a missing relation
            // table, arrives here as v.Error. In either case the form closes after the message.
            this._worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((o, v) =>
            {
                if (v.Error != null)
                    MessageBox.Show(v.Error.Message, "提示");
                else
                    MessageBox.Show("导入成功");
                this.Close();
            });
            // Because stepIndex was just reset to 0, PreStep returns at once, and both panels keep
            // the visibility set in the designer.
            PreStep();
        }
        /// <summary>
        /// Both sheet combo boxes share this handler, and sender decides whether gvSheet1 or
        /// gvSheet2 is rebuilt. Column 0 shows a cell from the sheet's first row, and column 1 is a
        /// drop-down of all the sheet's column names. The row Tag keeps that cell's text, which
        /// btnOk_Click uses as the dictionary key. The first row must therefore hold the field sign
        /// names that DoWork looks up, such as NC_AB_BANK.CODE.
        /// </summary>
        void cbxTableSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewTextBoxColumn gdclumn = new DataGridViewTextBoxColumn();
            gdclumn.HeaderText = "标签显示名称";
            gdclumn.Name = "showname";
            gdclumn.Width = 230;
            // A new combo column is made on every selection, so drop-down items from a previously
            // chosen sheet never carry over.
            DataGridViewComboBoxColumn gdcclum = new DataGridViewComboBoxColumn();
            if (sender == cbxTableSheet)
            {
                // Clearing the columns also removes every row, so switching sheets starts from an
                // empty grid.
                gvSheet1.Columns.Clear();
                gvSheet1.Columns.Add(gdclumn);
                gvSheet1.Columns.Add(gdcclum);
                gvSheet1.Columns[1].Resizable = DataGridViewTriState.True;
                gvSheet1.Columns[1].Width = 250;
                var x = cbxTableSheet.SelectedIndex;
                DataTable dtSheet = null;
                if (x >= 0)
                {
                    dtSheet = datatables[x];
                    // An empty sheet has no first row to map, so the whole form closes instead of
                    // showing an empty grid.
                    if (dtSheet.Rows.Count == 0)
                    {
                        MessageBox.Show("数据表中没有数据！");
                        Close();
                        return;
                    }
                    foreach (DataColumn dc in dtSheet.Columns)
                    {
                        gdcclum.Items.Add(dc.ColumnName);
                    }
                    // The grid gets one row per cell of row 0. For example, a sheet with 12
                    // columns gives 12 mapping rows, and each row offers all 12 column names.
                    foreach (object cell in dtSheet.Rows[0].ItemArray)
                    {
                        int idx = gvSheet1.Rows.Add(new object[] { cell });
                        gvSheet1.Rows[idx].Tag = cell.ToString();
                    }
                }
                // When no saved init info exists, the default relation tables from
                // ModuleViewConfig are bound. btnOk_Click reads this DataSource back as
                // NcStationingAccountInfo, and DoWork needs it to contain the NC_ACCOUNT_INFO,
                // NC_CORPORATION and NC_AB_BANK tables.
                if (_formType == ModuleViewType.Account)
                {
                    if (_accountInitInfo == null)
                        gvSheet1.DataSource = ModuleViewConfig.AccountInfoRelTables();
                    else
                        gvSheet1.DataSource = _accountInitInfo;
                }
                else if (_formType == ModuleViewType.Bank)
                {
                    if (_bankInitInfo == null)
                        gvSheet1.DataSource = ModuleViewConfig.BankInfoRelTables();
                    else
                        gvSheet1.DataSource = _bankInitInfo;
                }
                else if (_formType == ModuleViewType.Corporation)
                    if (_corporationInitInfo == null)
                        gvSheet1.DataSource = ModuleViewConfig.CorporationInfoRelTables();
                    else
                        gvSheet1.DataSource = _corporationInitInfo;
                else if (_formType == ModuleViewType.CorporationAccount)
                {
                    var x2 = cbxTableSheetTwo.SelectedIndex;

                    // When both combos point at the same sheet, gvSheet2 is rebuilt here from that
                    // sheet as well. It gets a cloned text column and a new combo column, because
                    // a DataGridView column object can belong to only one grid.
                    if (x == x2)
                    {
                        gvSheet2.Columns.Clear();
                        gvSheet2.Columns.Add((DataGridViewColumn)gdclumn.Clone());
                        gvSheet2.Columns.Add(new DataGridViewComboBoxColumn());
                        gvSheet2.Columns[1].Resizable = DataGridViewTriState.True;
                        gvSheet2.Columns[1].Width = 250;
                        // This copies gvSheet1's DataSource as it stands before the assignment
                        // further down, which is whatever value was left from before this call.
                        gvSheet2.DataSource = gvSheet1.DataSource;

                        // dtSheet stays null when no sheet is selected, and then only the empty
                        // columns are built for gvSheet2.
                        if (dtSheet != null)
                        {
                            foreach (DataColumn dc in dtSheet.Columns)
                            {
                                ((DataGridViewComboBoxColumn)gvSheet2.Columns[1]).Items.Add(dc.ColumnName);
                            }
                            foreach (object cell in dtSheet.Rows[0].ItemArray)
                            {
                                int idx = gvSheet2.Rows.Add(new object[] { cell });
                                gvSheet2.Rows[idx].Tag = cell.ToString();
                            }
                        }
                    }
                    if (_corporationInitInfo == null)
                        gvSheet1.DataSource = ModuleViewConfig.CorporationInfoRelTables();
                    else
                        gvSheet1.DataSource = _corporationInitInfo;
                }
                // Update only repaints the grid and does not rebind anything.
                gvSheet1.Update();
            }
            else if (sender == cbxTableSheetTwo)
            {
                // The second grid binds account relation tables whatever the form type, since it
                // maps the account sheet.
                gvSheet2.Columns.Clear();
                gvSheet2.Columns.Add(gdclumn);
                gvSheet2.Columns.Add(gdcclum);
                gvSheet2.Columns[1].Resizable = DataGridViewTriState.True;
                gvSheet2.Columns[1].Width = 250;
                var x = cbxTableSheetTwo.SelectedIndex;
                if (x >= 0)
                {
                    DataTable dtSheet = datatables[x];
                    if (dtSheet.Rows.Count == 0)
                    {
                        MessageBox.Show("数据表中没有数据！");
                        Close();
                        return;
                    }
                    foreach (DataColumn dc in dtSheet.Columns)
                    {
                        gdcclum.Items.Add(dc.ColumnName);
                    }
                    foreach (object cell in dtSheet.Rows[0].ItemArray)
                    {
                        int idx = gvSheet2.Rows.Add(new object[] { cell });
                        gvSheet2.Rows[idx].Tag = cell.ToString();
                    }

                }
                if (_accountInitInfo == null)
                    gvSheet2.DataSource = ModuleViewConfig.AccountInfoRelTables();
                else
                    gvSheet2.DataSource = _accountInitInfo;
                // The second grid is only wired in the combined mode, but this branch does not
                // check the form type itself.
                gvSheet2.Update();
            }



        }
        #endregion

        #region 成员字段
        /// <summary>
        /// Holds every sheet of the loaded workbook. btnOk_Click looks tables up here by the name
        /// selected in each combo box.
        /// </summary>
        private DataSet dataSet;

        private ModuleViewType _formType;
        private string _path;
        /// <summary>
        /// After a file is loaded, this holds the last three characters of its name, "xls" or "lsx"
        /// for .xlsx, and the sheet pre-selection compares against them. The initial text and the
        /// "excel" set by InitData match neither value.
        /// </summary>
        private string fileType = "Excel文件";

        /// <summary>
        /// Holds the wizard panels in order; they are added in FrmImport_Load. stepIndex points at
        /// the panel currently shown.
        /// </summary>
        private List<Control> stepControls = new List<Control>();
        private int stepIndex = 0;
        /// <summary>
        /// Holds saved mapping configurations per module. When one is null, the grids bind the
        /// ModuleViewConfig defaults instead.
        /// </summary>
        NcStationingAccountInfo _accountInitInfo = null, _bankInitInfo = null, _corporationInitInfo = null, _corporationInitInfobk = null;

        public Node curRootNode;


		#endregion

		#region 属性

		/// <summary>
		/// 导入模板类型
		/// </summary>
		public ModuleViewType FormType
        {
            get { return _formType; }
            // Setting the type also sets the caption. A value outside the four cases leaves the
            // caption unchanged.
            set
            {
                _formType = value;
                switch (_formType)
                {
                    case ModuleViewType.Account:
                        this.Text = "账号信息模板导入参数设置";
                        break;
                    case ModuleViewType.Bank:
                        this.Text = "开户行信息模板导入参数设置";
                        break;
                    case ModuleViewType.Corporation:
                        this.Text = "企业信息模板导入参数设置";
                        break;
                    case ModuleViewType.CorporationAccount:
                        this.Text = "企业账号信息模板导入参数设置";
                        break;
                }
            }
        }




        #endregion

        #region 方法

        #region//文件操作

        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="isClearFile">是否清空文件</param>
        private void InitData(bool isClearFile = true)
        {
            // The file is deleted only when clearing is requested. A failed delete is only written
            // to the console, so the reset still continues.
            if (isClearFile && _path != null)//上传文件改变--异常
            {
                try
                {
                    File.Delete(_path);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            this.dataSet = null;
            this.txtFilePath.Text = "";
            // Only the first sheet combo is cleared here. btnSelectFile_Click clears both once a
            // workbook with tables has loaded.
            this.cbxTableSheet.Items.Clear();
            this.cbxTableSheet.Text = "";
            this.fileType="excel";
        }

        /// <summary>
        /// The new modifier hides an inherited FrmBase member of the same name, so calls inside
        /// this class reach this version. Stepping back hides the current panel and shows the
        /// previous one; at index 0 nothing changes.
        /// </summary>
        private new void PreStep()
        {
            if (stepIndex == 0)
                return;
            else
            {
                stepIndex--;
                stepControls[stepIndex + 1].Visible = false;
            }
            stepControls[stepIndex].Visible = true;
        }
        /// <summary>
        /// At the last panel this does nothing. With two panels, going from index 0 to 1 hides
        /// spnlTable and shows spnlImportAndExport.
        /// </summary>
        private new void NextStep()
        {
            if (stepIndex == (stepControls.Count - 1))
                return;
            else
            {
                stepIndex++;
                stepControls[stepIndex - 1].Visible = false;
            }
            stepControls[stepIndex].Visible = true;
        }
        #endregion


        #endregion

        #region 选择文件
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (true)
                {
                    // InitData(false) resets the form state but keeps the file at _path on disk.
                    InitData(false);
                    // When no file exists at _path, the handler stops quietly, leaving the combos
                    // as InitData left them.
                    txtFilePath.Text = _path; if (!File.Exists(_path)) return;

                    // For example, "data.xls" gives "xls" and the legacy reader, while "data.xlsx"
                    // gives "lsx" and the 2007 reader, which is why the checks below compare
                    // against "lsx". A path shorter than three characters makes Substring throw,
                    // and the catch below shows that error.
                    fileType = _path.Substring(_path.Length - 3, 3);
                    #region
                    if (fileType == "xls")
                    {
                        dataSet = ExcelHelper.ExcelToDataSet(_path, false);
                    }
                    else
                    {
                        dataSet = ExcelHelper.ExcelToDataSet2007(_path, false);
                    }
                    #endregion
                    // A workbook that yields no tables leaves both combos as they were and builds
                    // no grid.
                    if (dataSet != null && dataSet.Tables.Count > 0)
                    {
                        this.cbxTableSheet.Items.Clear();
                        this.cbxTableSheetTwo.Items.Clear();
                        foreach (DataTable dt in dataSet.Tables)
                        {
                            // Helper tables with these names are not offered. Every other sheet is
                            // added to both combos in the same order, so an index means the same
                            // sheet in each.
                            if (dt.TableName != "Column" && dt.TableName != "KeepStatus" && dt.TableName != "RuleAutoCfm" && dt.TableName != "RuleAfderHour" && dt.TableName != "CorporationKeepStatus")
                            {
                                this.cbxTableSheet.Items.Add(dt.TableName);
                                this.cbxTableSheetTwo.Items.Add(dt.TableName);
                                // Pre-selection picks the sheet with the expected name and enough
                                // columns for the file format. Setting SelectedIndex fires the
                                // handler wired in Load, which builds the grid. If several sheets
                                // match, the last one wins.
                                if (_formType == ModuleViewType.Account)
                                {
                                    if (dt.TableName == "账户信息" && dt.Columns.Count >= 8 && fileType == "xls")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                    else if (dt.TableName == "账户信息" && dt.Columns.Count >= 6 && fileType == "lsx")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                }
                                else if (_formType == ModuleViewType.Bank)
                                {
                                    if (dt.TableName == "开户行信息" && dt.Columns.Count >= 6 && fileType == "xls")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                    else if (dt.TableName == "开户行信息" && dt.Columns.Count >= 3 && fileType == "lsx")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                }
                                else if (_formType == ModuleViewType.Corporation)
                                {
                                    // Unlike the other checks, the corporation check for .xls
                                    // needs exactly 11 columns rather than a minimum.
                                    if (dt.TableName == "企业信息" && dt.Columns.Count == 11 && fileType == "xls")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                    else if (dt.TableName == "企业信息" && dt.Columns.Count >= 7 && fileType == "lsx")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                }
                                else if (_formType == ModuleViewType.CorporationAccount)
                                {
                                    if (dt.TableName == "企业信息" && dt.Columns.Count >= 13 && fileType == "xls")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                    else if (dt.TableName == "企业信息" && dt.Columns.Count >= 10 && fileType == "lsx")
                                        cbxTableSheet.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                    else if (dt.TableName == "账户信息" && dt.Columns.Count >= 9 && fileType == "xls")
                                        cbxTableSheetTwo.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                    else if (dt.TableName == "账户信息" && dt.Columns.Count >= 6 && fileType == "lsx")
                                        cbxTableSheetTwo.SelectedIndex = cbxTableSheet.Items.Count - 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any reader failure is shown as a message, and dataSet stays null from InitData.
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnPreImport_Click(object sender, EventArgs e)
        {
            PreStep();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // This handler checks the inputs, turns each grid into a map from first-row text to
            // the chosen sheet column, and starts the import.
            if (string.IsNullOrEmpty(txtFilePath.Text))
            {
                MessageBox.Show("请选择文件", "提示");
                return;
            }
            // The combined type needs both sheets selected, while every other type needs only the
            // first one.
            if (((cbxTableSheet.SelectedItem == null) && (_formType != ModuleViewType.CorporationAccount))
                || ((cbxTableSheet.SelectedItem == null || cbxTableSheetTwo.SelectedItem == null) && (_formType == ModuleViewType.CorporationAccount)))
            {
                MessageBox.Show("选择workbook的工作表", "提示");
                return;
            }
            // dataSet is null when loading failed, and then the click does nothing further.
            if (this.dataSet == null) return;//数据未初始化
            DataTable dtmain = this.dataSet.Tables[this.cbxTableSheet.SelectedItem.ToString()];
            DataTable dtsmall = null;
            // The second table is taken whenever the second combo has a selection, even for
            // non-combined types, and that decides which branch DoWork takes.
            if (cbxTableSheetTwo.SelectedItem != null)
                dtsmall = this.dataSet.Tables[this.cbxTableSheetTwo.SelectedItem.ToString()];
            //关系型导入

            var corporationInfoRelTable = this.gvSheet1.DataSource as NcStationingAccountInfo;
            // Each entry's key is the row Tag, the first-row cell text, and its value is the
            // column name picked in the combo cell, or null when none was picked. ToDictionary
            // throws ArgumentException on two equal Tag texts, so duplicate cells in row 0 stop
            // the import here.
            var column = gvSheet1.Rows.Cast<DataGridViewRow>().Select(x => new { sqlColumm = x.Tag.ToString(), sheetColumn = x.Cells[1].Value }).ToDictionary(o => o.sqlColumm, o => o.sheetColumn);
            var accountInfoRelTable = this.gvSheet2.DataSource as NcStationingAccountInfo;
            // For non-combined types gvSheet2 may hold no rows, and column1 is then an empty
            // dictionary.
            var column1 = gvSheet2.Rows.Cast<DataGridViewRow>().Select(x => new { sqlColumm = x.Tag.ToString(), sheetColumn = x.Cells[1].Value }).ToDictionary(o => o.sqlColumm, o => o.sheetColumn);

            // The chained assignment sets every target to false. The last target is the form's own
            // Visible, so the whole form is hidden while the worker runs, and the completion
            // handler closes it.
            btnOk.Enabled = btnCancel.Enabled = gvSheet1.Enabled = gvSheet2.Enabled = btnPreImport.Visible = cbxTableSheet.Enabled = cbxTableSheetTwo.Enabled = btnSelectFile.Visible = Visible = false;
            NextStep();
            // An anonymous object carries the inputs, and DoWork reads its properties through
            // dynamic, so these property names must match the ones read there. Because the OK
            // button is disabled, RunWorkerAsync is not called again while the worker is busy,
            // which would throw.
            this._worker.RunWorkerAsync(new { dtmain, dtsmall, corporationInfoRelTable, accountInfoRelTable, column, column1 });
        }
        #endregion

        #region 导入
        /// <summary>
        /// Progress reporting is enabled so that ProgressChanged can drive barProgress; both
        /// handlers are attached in FrmImport_Load.
        /// </summary>
        BackgroundWorker _worker = new BackgroundWorker() { WorkerReportsProgress = true };
        /// <summary>
        /// This runs off the UI thread. For each main-sheet row it builds a parameter object from
        /// the mappings and imports it, and for the combined type it then searches the account
        /// sheet. Any exception ends the loop and reaches RunWorkerCompleted as v.Error.
        /// </summary>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // These strings live across rows. ToAccountNamle keeps the last matched account name,
            // so log lines for later rows show it until another match replaces it.
            var Corporationshow = "";
            var ToAccountNamle = "";
            var ActivityKeep = "";
            var totalcounter = 0;
            dynamic cfg = e.Argument;
            ///企业信息
            DataTable dtmain = cfg.dtmain, dtsmall = cfg.dtsmall;
            var corporationInfoRelTable = cfg.corporationInfoRelTable as NcStationingAccountInfo;//自动封装
            // First() throws InvalidOperationException when the relation set has no table with
            // that database name, and that ends the whole import.
            var account = corporationInfoRelTable.Tables.Where(t => t.GetDbTableName == "NC_ACCOUNT_INFO").First();//账户信息
            var corporation = corporationInfoRelTable.Tables.Where(t => t.GetDbTableName == "NC_CORPORATION").First();//企业信息
            var bank = corporationInfoRelTable.Tables.Where(t => t.GetDbTableName == "NC_AB_BANK").First();//开户行信息
            // Keys are first-row texts and values are sheet column names. A key missing from the
            // dictionary makes the lookups below throw KeyNotFoundException.
            var column = cfg.column as Dictionary<string, object>;
            //账户信息
            var accountInfoRelTable = cfg.accountInfoRelTable as NcStationingAccountInfo;
            var column2 = cfg.column1 as Dictionary<string, object>;
            ///然后再去读取数据

            lock (PublicConst.DbLockCommon)
            {
                //corporationInfoRelTable.NameFkId:企业相关表关联外键ID
                var nameFkId = corporationInfoRelTable.NameFkId;
                // The whole loop runs inside the PublicConst.DbLockCommon lock, so other code
                // taking that lock waits until every row has been processed.
                foreach (DataRow dr in dtmain.Rows)
                {
                    // The post-increment reports the count before this row. With 4 rows the values
                    // are 0, 25, 50 and 75, so 100 is not reached inside the loop.
                    this._worker.ReportProgress((int)((float)totalcounter++ / dtmain.Rows.Count * 100));
                    // A row is skipped when any of these mapped cells reads DBNull, which is how a
                    // cell that is empty in the sheet usually reads.
                    if (dr[(string)column["NC_AB_BANK.CODE"]] is DBNull || dr[(string)column["NC_AB_BANK.CODE"]] is DBNull || dr[(string)column["NC_AB_CORPORATION.ID"]] is DBNull || dr[(string)column["NC_ACCOUNT_INFO.AccountName"]] is DBNull || dr[(string)column["NC_ACCOUNT_INFO.BankAccountNumber"]] is DBNull || dr[(string)column["NC_ACCOUNT_INFO.BankId"]] is DBNull || dr[(string)column["NC_ACCOUNT_INFO.ID"]] is DBNull || dr[(string)column["NC_AB_CORPORATION.ID"]] is DBNull)
                    {
                        if (totalcounter == dtmain.Rows.Count - 1)
                            this._worker.ReportProgress((int)((float)dtmain.Rows.Count - 1) / dtmain.Rows.Count + 1);
                        continue;
                    }
                    // rels holds every account field except ID, keyed by FieldName and read from
                    // the sheet column mapped to the field's SignName. extra carries the
                    // corporation ID as pk, plus the full bank and corporation field sets.
                    dynamic @params = new
                    {
                        rels = account.Fields.Where(f => f.FieldName != "ID").ToDictionary(f => f.FieldName, f => dr[(string)column[f.SignName]]),//账户信息表
                        extra = new
                        {
                            pk = dr[(string)column["NC_AB_CORPORATION.ID"]],
                            bfields = bank.Fields.ToDictionary(f => f.FieldName, f => dr[(string)column[f.SignName]]),//开户行信息表
                            cfields = corporation.Fields.ToDictionary(f => f.FieldName, f => dr[(string)column[f.SignName]]),//企业信息
                        },
                        nameFkId = nameFkId,
                        insectFields = corporationInfoRelTable.InsectFields,//关联字段
                        isInsertOnly = false
                    };
                    Corporationshow = dr[(string)column["NC_AB_CORPORATION.ID"]].ToString();
                    // ProcessInfo returns a value that is passed on to each later import call as
                    // isGoOn. When full logging is off, a second line with the corporation ID and
                    // account name is written.
                    var isGoOn = LogHelper.ProcessInfo(Corporationshow + " | " + ToAccountNamle, "数据开始导入");
                    if (!LogHelper.CurrentConfig.IsFullLog)
                        LogHelper.ProcessInfo(dr[(string)column["NC_AB_CORPORATION.ID"]] + " | " + dr[(string)column["NC_ACCOUNT_INFO.AccountName"]], "数据开始导入");
                    // The business-layer sync runs when there is no account sheet or the type is
                    // Corporation. btnOk_Click requires a second sheet for the combined type, so
                    // this call is skipped there and only the account-sheet branch runs.
                    if (dtsmall == null || this._formType == ModuleViewType.Corporation)//单账户增量导入
                    {
                        var result = new StationingAccountInfoBLL().BasicAccountInfoSyc(@params, isGoOn);//账户信息
                        if (!result.IsSuccess)
                        {
                            // A failed row shows a message box, and the loop goes on with the next
                            // main row.
                            MessageBox.Show(result.Message, "提示");
                        }
                        else
                        {
                            LogHelper.ProcessInfo(Corporationshow + " | " + ToAccountNamle, "数据成功导入");
                        }
                    }
                    if (this._formType == ModuleViewType.CorporationAccount)//单账户
                    {
                        // For the combined type, every account-sheet row is checked against the
                        // current main row.
                        foreach (DataRow dr1 in dtsmall.Rows)
                        {
                            // The first branch runs only when no account-name mapping exists. Its
                            // own lines take the account name from the main sheet.
                            if (!column2.ContainsKey("NC_ACCOUNT_INFO.AccountName"))
                            {
                                ActivityKeep = "自动及时冻结--企业:" + dr[(string)column["NC_CORPORATION.Name"]] + ",账户名:" + dr[(string)column["NC_ACCOUNT_INFO.AccountName"]];
                                isGoOn = LogHelper.ProcessInfo(Corporationshow + " | " + ToAccountNamle, "账户信息导入中....");
                                // No break follows in this branch, so each row of the account
                                // sheet leads to one insert for this main row. Contact, region,
                                // status and note come from dr1, while name, number and bank come
                                // from the main row dr.
                                var result = this._dalIvrTable.InsertAccountInfo(new
                                {
                                    rels = new
                                    {
                                        ContactPeople = dr1[(string)column2["NC_ACCOUNT_INFO.ContactPeople"]],
                                        ContactPhone = dr1[(string)column2["NC_ACCOUNT_INFO.ContactPhone"]],
                                        Personal = dr1[(string)column2["NC_ACCOUNT_INFO.Personal"]],
                                        AccountName = dr[(string)column["NC_ACCOUNT_INFO.AccountName"]],
                                        BankAccountNumber = dr[(string)column["NC_ACCOUNT_INFO.BankAccountNumber"]],
                                        BankId = dr[(string)column["NC_ACCOUNT_INFO.BankId"]],
                                        Province = dr1[(string)column2["NC_ACCOUNT_INFO.Province"]],
                                        City = dr1[(string)column2["NC_ACCOUNT_INFO.City"]],
                                        KeepStatusId = dr1[(string)column2["NC_ACCOUNT_INFO.KeepStatusId"]],
                                    },
                                    extra = new
                                    {
                                        ActivityKeep = ActivityKeep,
                                        LocalKeepContent = dr1[(string)column2["NC_ACCOUNT_INFO.LocalKeepContent"]],
                                        CreateUser = LogHelper.CurrentUser,
                                        pk = dr[(string)column["NC_AB_CORPORATION.ID"]],
                                    },
                                    nameFkId = nameFkId,
                                    isInsertOnly = false
                                }, isGoOn);
                                if (!result.IsSuccess)
                                {
                                    MessageBox.Show(result.Message + "账户:" + dr[(string)column["NC_ACCOUNT_INFO.AccountName"]], "提示");
                                }
                                else
                                {
                                    LogHelper.ProcessInfoFinish(Corporationshow + " | " + ToAccountNamle, "账户成功导入!");
                                }
                            }
                            else if (dr[(string)column["NC_ACCOUNT_INFO.BankAccountNumber"]].ToString() == dr1[(string)column2["NC_ACCOUNT_INFO.BankAccountNumber"]].ToString())
                            {
                                // This branch is reached when account names are mapped. The first
                                // account row whose bank account number text equals the main
                                // row's, for example both "1001", is imported, and break ends the
                                // scan. If no account row matches, nothing is imported for this
                                // main row.
                                ToAccountNamle = "\"" + dr[(string)column["NC_ACCOUNT_INFO.AccountName"]].ToString() + "\"";
                                ActivityKeep = "自动及时冻结--企业:" + dr[(string)column["NC_CORPORATION.Name"]] + ",账户:" + ToAccountNamle;
                                isGoOn = LogHelper.ProcessInfo(Corporationshow + " | " + ToAccountNamle, "账户信息导入中....");

                                var result = this._dalIvrTable.InsertAccountInfo(new
                                {
                                    rels = new
                                    {
                                        ContactPeople = dr1[(string)column2["NC_ACCOUNT_INFO.ContactPeople"]],
                                        ContactPhone = dr1[(string)column2["NC_ACCOUNT_INFO.ContactPhone"]],
                                        Personal = dr1[(string)column2["NC_ACCOUNT_INFO.Personal"]],
                                        AccountName = dr[(string)column["NC_ACCOUNT_INFO.AccountName"]],
                                        BankAccountNumber = dr[(string)column["NC_ACCOUNT_INFO.BankAccountNumber"]],
                                        BankId = dr[(string)column["NC_ACCOUNT_INFO.BankId"]],
                                        Province = dr1[(string)column2["NC_ACCOUNT_INFO.Province"]],
                                        City = dr1[(string)column2["NC_ACCOUNT_INFO.City"]],
                                        KeepStatusId = dr1[(string)column2["NC_ACCOUNT_INFO.KeepStatusId"]],
                                    },
                                    extra = new
                                    {
                                        ActivityKeep = ActivityKeep,
                                        LocalKeepContent = dr1[(string)column2["NC_ACCOUNT_INFO.LocalKeepContent"]],
                                        CreateUser = LogHelper.CurrentUser,
                                        pk = dr[(string)column["NC_AB_CORPORATION.ID"]],
                                    },
                                    nameFkId = nameFkId,
                                    isInsertOnly = false
                                }, isGoOn);
                                if (!result.IsSuccess)
                                {
                                    MessageBox.Show(result.Message + "账户:" + dr1[(string)column2["NC_ACCOUNT_INFO.AccountName"]], "提示");
                                }
                                else
                                {
                                    LogHelper.ProcessInfoFinish(Corporationshow + " | " + ToAccountNamle, "账户成功导入!");
                                }
                                // Because of the break, later account rows with the same number
                                // are not imported for this main row.
                                break;
                            }
                        }
                    }
                    else if (dtsmall != null)
                    {
                        foreach (DataRow dr1 in dtsmall.Rows)//增量新建导入：企业已有-账户同企业账户不一致
                        {
                            // Corporation IDs are compared after trimming, so " C01 " in the
                            // account sheet matches "C01" in the main sheet.
                            var dk = dr[(string)column["NC_AB_CORPORATION.ID"]];
                            if (dr1[(string)column2["NC_AB_CORPORATION.ID"]] != null && (dk.ToString().Trim() == dr1[(string)column2["NC_AB_CORPORATION.ID"]].ToString().Trim()))
                            {
                                // Inside a match, the import happens when there is no account-name
                                // mapping, when the account names agree, or when the match is the
                                // last row of the account sheet. Otherwise the scan moves on.
                                if (!column2.ContainsKey("NC_ACCOUNT_INFO.AccountName") || dr1[(string)column2["NC_ACCOUNT_INFO.AccountName"]].ToString().Trim() == dr[(string)column["NC_ACCOUNT_INFO.AccountName"]].ToString().Trim() || (dtsmall.Rows.IndexOf(dr1) == dtsmall.Rows.Count - 1))
                                {
                                    ActivityKeep = "自动及时冻结--企业:" + dr[(string)column["NC_CORPORATION.Name"]] + ",账户名:" + dr[(string)column["NC_ACCOUNT_INFO.AccountName"]];
                                    isGoOn = LogHelper.ProcessInfo(Corporationshow + " | " + ToAccountNamle, "账户信息导入中....");
                                    var result = this._dalIvrTable.InsertAccountInfo(new
                                    {
                                        rels = new
                                        {
                                            ContactPeople = dr1[(string)column2["NC_ACCOUNT_INFO.ContactPeople"]],
                                            ContactPhone = dr1[(string)column2["NC_ACCOUNT_INFO.ContactPhone"]],
                                            Personal = dr1[(string)column2["NC_ACCOUNT_INFO.Personal"]],
                                            AccountName = dr[(string)column["NC_ACCOUNT_INFO.AccountName"]],
                                            BankAccountNumber = dr[(string)column["NC_ACCOUNT_INFO.BankAccountNumber"]],
                                            BankId = dr[(string)column["NC_ACCOUNT_INFO.BankId"]],
                                            Province = dr1[(string)column2["NC_ACCOUNT_INFO.Province"]],
                                            City = dr1[(string)column2["NC_ACCOUNT_INFO.City"]],
                                            KeepStatusId = dr1[(string)column2["NC_ACCOUNT_INFO.KeepStatusId"]],
                                        },
                                        extra = new
                                        {
                                            ActivityKeep = ActivityKeep,
                                            LocalKeepContent = dr1[(string)column2["NC_ACCOUNT_INFO.LocalKeepContent"]],
                                            CreateUser = LogHelper.CurrentUser,
                                            pk = dr[(string)column["NC_AB_CORPORATION.ID"]],
                                        },
                                        nameFkId = nameFkId,
                                        isInsertOnly = false
                                    }, isGoOn);
                                    if (!result.IsSuccess)
                                    {
                                        MessageBox.Show(result.Message, "提示");
                                    }
                                    else
                                    {
                                        LogHelper.ProcessInfoFinish(Corporationshow + " | " + ToAccountNamle, "账户成功导入!");
                                    }
                                    // Because of the break, only one account row is imported per
                                    // main row on this path.
                                    break;
                                }
                                // A corporation match that fails the name test moves on to the
                                // next account row rather than trying the branches below.
                                continue;
                            }
                            else if (!column2.ContainsKey("NC_ACCOUNT_INFO.AccountName") && !dtsmall.Rows[dtsmall.Rows.Count - 1].Equals(dr1))
                            {
                                // This row belongs to another corporation, so the unknown account takes the
                                // main row's own details, as on the last row below, and is tried once.
                                ActivityKeep = "自动及时冻结--企业:" + dr[(string)column["NC_CORPORATION.Name"]] + ",账户:账户名未知";
                                isGoOn = LogHelper.ProcessInfo(Corporationshow + "|未知账户", "账户信息导入中....");
                                var result = this._dalIvrTable.InsertAccountInfo(new
                                {
                                    rels = new
                                    {
                                        ContactPeople = dr[(string)column["NC_ACCOUNT_INFO.ContactPeople"]],
                                        ContactPhone = dr[(string)column["NC_ACCOUNT_INFO.ContactPhone"]],
                                        Personal = dr[(string)column["NC_ACCOUNT_INFO.Personal"]],
                                        AccountName = "账户名未知",
                                        BankAccountNumber = dr[(string)column["NC_ACCOUNT_INFO.BankAccountNumber"]],
                                        BankId = dr[(string)column["NC_ACCOUNT_INFO.BankId"]],
                                        Province = dr[(string)column["NC_ACCOUNT_INFO.Province"]],
                                        City = dr[(string)column["NC_ACCOUNT_INFO.City"]],
                                        KeepStatusId = dr[(string)column["NC_ACCOUNT_INFO.KeepStatusId"]],
                                    },
                                    extra = new
                                    {
                                        ActivityKeep = ActivityKeep,
                                        LocalKeepContent = dr[(string)column["NC_ACCOUNT_INFO.LocalKeepContent"]],
                                        CreateUser = LogHelper.CurrentUser,
                                        pk = dr[(string)column["NC_AB_CORPORATION.ID"]],
                                    },
                                    nameFkId = nameFkId,
                                    isInsertOnly = false
                                }, isGoOn);
                                if (!result.IsSuccess)
                                {
                                    MessageBox.Show(result.Message, "提示");
                                }
                                else
                                {
                                    LogHelper.ProcessInfoFinish(Corporationshow + "|未知账户", "账户成功导入!");
                                }
                                break;
                            }
                            else if (!column2.ContainsKey("NC_ACCOUNT_INFO.AccountName") && dtsmall.Rows[dtsmall.Rows.Count - 1].Equals(dr1))
                            {
                                // Equals on DataRow compares the row objects themselves, so this
                                // branch is the last account row when no name mapping exists, and
                                // no break is needed because the loop ends there. When names are
                                // mapped and the corporation differs, no branch runs and the
                                // account row is passed over.
                                ActivityKeep = "自动及时冻结--企业:" + dr[(string)column["NC_CORPORATION.Name"]] + ",账户:账户名未知";
                                isGoOn = LogHelper.ProcessInfo(Corporationshow + "|未知账户", "账户信息导入中....");
                                var result = this._dalIvrTable.InsertAccountInfo(new
                                {
                                    rels = new
                                    {
                                        ContactPeople = dr[(string)column["NC_ACCOUNT_INFO.ContactPeople"]],
                                        ContactPhone = dr[(string)column["NC_ACCOUNT_INFO.ContactPhone"]],
                                        Personal = dr[(string)column["NC_ACCOUNT_INFO.Personal"]],
                                        AccountName = "账户名未知",
                                        BankAccountNumber = dr[(string)column["NC_ACCOUNT_INFO.BankAccountNumber"]],
                                        BankId = dr[(string)column["NC_ACCOUNT_INFO.BankId"]],
                                        Province = dr[(string)column["NC_ACCOUNT_INFO.Province"]],
                                        City = dr[(string)column["NC_ACCOUNT_INFO.City"]],
                                        KeepStatusId = dr[(string)column["NC_ACCOUNT_INFO.KeepStatusId"]],
                                    },
                                    extra = new
                                    {
                                        ActivityKeep = ActivityKeep,
                                        LocalKeepContent = dr[(string)column["NC_ACCOUNT_INFO.LocalKeepContent"]],
                                        CreateUser = LogHelper.CurrentUser,
                                        pk = dr[(string)column["NC_AB_CORPORATION.ID"]],
                                    },
                                    nameFkId = nameFkId,
                                    isInsertOnly = false
                                }, isGoOn);
                                if (!result.IsSuccess)
                                {
                                    MessageBox.Show(result.Message, "提示");
                                }
                                else
                                {
                                    LogHelper.ProcessInfoFinish(Corporationshow + "|未知账户", "账户成功导入!");
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion




    }
}
