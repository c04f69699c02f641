using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// The plainest layout of the fields that FrmImport uses (the file, the import button and the
    /// progress), and the worker's handlers of the other build (FrmImport.ObfuscatedWorker.cs) under this build's
    /// names.
    /// </summary>
    public partial class FrmImport
    {
        /// <summary>
        /// The kind of records to import, set before the form is built.
        /// </summary>
        public static BillType BillType { get; set; }

        /// <summary>
        /// The rows that were reported and not stored.
        /// </summary>
        private readonly List<string> skipped = new List<string>();

        private void InitializeComponent()
        {
            components = new Container();
            gbxFile = new GroupBoxEx();
            lblFile = new LabelEx();
            tbxFile = new UCTextBox();
            btnSelect = new DSkinButton();
            btnImport = new DSkinButton();
            btnClose = new DSkinButton();
            pbrImport = new DSkinProgressBar();
            lblProgress = new LabelEx();
            bgwImport = new BackgroundWorker();
            gbxFile.SuspendLayout();
            SuspendLayout();

            gbxFile.Controls.Add(lblFile);
            gbxFile.Controls.Add(tbxFile);
            gbxFile.Controls.Add(btnSelect);
            gbxFile.Location = new Point(15, 50);
            gbxFile.Name = "gbxFile";
            gbxFile.Size = new Size(560, 90);
            gbxFile.Text = "导入文件";
            lblFile.Location = new Point(10, 40);
            lblFile.Size = new Size(60, 24);
            lblFile.Text = "文件";
            tbxFile.Location = new Point(75, 36);
            tbxFile.Name = "tbxFile";
            tbxFile.Size = new Size(370, 32);
            btnSelect.Location = new Point(455, 35);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(90, 34);
            btnSelect.Text = "请选择";
            btnSelect.Click += FrmImportSetting;

            pbrImport.Location = new Point(15, 155);
            pbrImport.Name = "pbrImport";
            pbrImport.Size = new Size(560, 20);
            lblProgress.Location = new Point(15, 185);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(560, 60);
            lblProgress.MouseHover += lblProgress_MouseHover;

            btnImport.Enabled = false;
            btnImport.Location = new Point(385, 255);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(90, 34);
            btnImport.Text = "导入";
            btnImport.Click += StartImport;
            btnClose.Location = new Point(485, 255);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 34);
            btnClose.Text = "返回";
            btnClose.Click += btnClose_Click;

            bgwImport.WorkerReportsProgress = true;
            bgwImport.WorkerSupportsCancellation = true;
            bgwImport.DoWork += bgwImport_DoWork;
            bgwImport.ProgressChanged += bgwImport_ProgressChanged;
            bgwImport.RunWorkerCompleted += bgwImport_RunWorkerCompleted;

            ClientSize = new Size(590, 305);
            Controls.Add(gbxFile);
            Controls.Add(pbrImport);
            Controls.Add(lblProgress);
            Controls.Add(btnImport);
            Controls.Add(btnClose);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmImport";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "导入";
            Load += FrmImport_Load;
            gbxFile.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The user is only asked to confirm when an import is running; otherwise closing goes
            // ahead without a prompt.
            if (bgwImport.IsBusy)
            {
                if (MessageBox.Show("正在导入，确定要取消导入吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                bgwImport.CancelAsync();
            }
            Close();
        }

        private DataTable GetTableByType(DataTable table, string columnName, string value)
        {
            // Only the rows of the given kind; an empty table of the same columns when none is.
            DataTable rows = table.Clone();
            foreach (DataRow m in table.Rows)
            {
                if (m[columnName].ToString() == value)
                {
                    rows.ImportRow(m);
                }
            }
            return rows;
        }

        /// <summary>
        /// A row without an item or with an amount that is no number is reported, not stored; it
        /// is reported by its number among the rows of its kind.
        /// </summary>
        private bool IsBadRow(DataRow row, int i, int n, object sender, out double money)
        {
            string name = row[1].ToString();
            money = 0d;
            if (name.Trim() != "" && double.TryParse(row[5].ToString(), out money))
            {
                return false;
            }
            skipped.Add(string.Format("\r\n第{0}行：{1} , 格式不正确。", i + 1, name));
            bgwImport.ReportProgress((i + 1) * 100 / n, sender);
            return true;
        }

        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            bool flag = false;
            skipped.Clear();
            // The sheet in the template's form: a title row, a header row, then the records.
            DataTable dataTable = ExcelHelper.ReadExcelToDataTable(tbxFile.Text, "");
            if (BillType == BillType.PayOut)
            {
                ImportPayout(sender, e, dataTable, ref flag);
            }
            else if (BillType == BillType.Income)
            {
                ImportIncome(sender, e, dataTable, ref flag);
            }
            e.Cancel = flag;
        }

        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblProgress.Text = " 正在进行导入... ";
            pbrImport.Value = e.ProgressPercentage;
        }

        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                lblProgress.Text = lblProgress.Text + " 已撤回当前导入记录";
                return;
            }
            // Cancelled and Error are checked first because reading Result throws when either is
            // set.
            if (e.Error != null)
            {
                lblProgress.Text = " 导入失败," + e.Error.Message;
                return;
            }
            lblProgress.Text = string.Format(" 导入已完成，共{0}行。", e.Result) + string.Concat(skipped);
            RefreshData?.Invoke();
        }

        private void lblProgress_MouseHover(object sender, EventArgs e)
        {
            // Only texts longer than 36 characters get a tooltip.
            if (lblProgress.Text.Length > 36)
            {
                new ToolTip(components).SetToolTip(lblProgress, lblProgress.Text);
            }
        }
    }
}
