/*
 * Imports payout and income records from a user-chosen file on a background worker. Choosing a
 * file enables the Import button. Confirming the import starts bgwImport. ImportPayout and
 * ImportIncome take the worker's DoWork arguments and a DataTable. For each row of their type they
 * ensure the default class, the row's project, the default account and the pay mode exist, read
 * the account balance and register one tally. Each method reports progress per row and stores the
 * number of registered tallies in e.Result. On cancellation they instead set the ref flag and
 * return early.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DSkin.Controls;
using DSkin.DirectUI;

using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    public partial class FrmImport : FrmBase
    {
        private IContainer components;
        private DSkinButton btnClose;
        private DSkinButton btnImport;
        private GroupBoxEx gbxTemplate;
        private LabelEx lblTemplate;
        private LinkLabel lnkTemplate;
        private LabelEx lblNote;
        private UCRichTextBox rtbNote;
        private GroupBoxEx gbxNote;
        private GroupBoxEx gbxFile;
        private UCTextBox tbxFile;
        private LabelEx lblFile;
        private DSkinButton btnSelect;
        private BackgroundWorker bgwImport;
        private DSkinProgressBar pbrImport;
        private LabelEx lblStep1;
        private LabelEx lblStep2;
        private LabelEx lblStep3;
        private LabelEx lblStep4;
        private PictureBoxEx pbxStep1;
        private PictureBoxEx pbxStep2;
        private PictureBoxEx pbxStep3;
        private LabelEx lblProgress;
        private DuiButton duiBtnMin;
        private DuiButton duiBtnClose;
        private DSkinToolTip toolTip;
        private LinkLabel lnkHelp;

        public event ICommon.ActionEventHandler RefreshData;

        private void FrmImport_Load(object sender, EventArgs e)
        {
        }

        //选择文件
        private void FrmImportSetting(object sender, EventArgs e)
        {
            // Starts empty and is passed by ref so the dialog can fill in the chosen path.
            string file = string.Empty;
            string title;
            // Transfer and Borrow bills share one dialog title; every other bill type gets the
            // mapping title.
            if (BillType == BillType.Transfer || BillType == BillType.Borrow)
            {
                title = Lang.File_Title_Transfer;
            }
            else
            {
                title = Lang.File_Title_Mapping;
            }
            // If the dialog is cancelled, the text box and the Import button keep their previous
            // state, including any earlier chosen file.
            if (!FileEx.OpenDialog(ref file, title, ""))
            {
                return;
            }
            btnImport.Enabled = true;
            tbxFile.Text = file;
        }

        //开始导入
        private void StartImport(object sender, EventArgs e)
        {
            // Only checks that some text is present, not that the file exists.
            if (string.IsNullOrEmpty(tbxFile.Text))
            {
                UCMessageTip.ShowInfo(this, Lang.Import_Info, 1000, false);
                return;
            }
            // Any answer other than Yes aborts. The question comes before the busy check, so
            // confirming while an import is running does nothing.
            if (MsgBoxHelper.Question(Lang.Stop_Import, Lang.Tip) != DialogResult.Yes)
            {
                return;
            }
            // RunWorkerAsync throws InvalidOperationException on a busy worker; this check
            // prevents that.
            if (bgwImport.IsBusy)
            {
                return;
            }
            bgwImport.RunWorkerAsync();
        }

        //导入支出
        private void ImportPayout(object sender, DoWorkEventArgs e, DataTable dt, ref bool b)
        {
            DataTable table = GetTableByType(dt, Lang.Column_Type, Lang.Payout);
            // With zero rows the loop never runs, the progress division is never evaluated, and
            // e.Result becomes 0.
            int n = table.Rows.Count;
            int count = 0;
            for (int i = 0; i < n; i++)
            {
                //结束导入
                if ((sender as BackgroundWorker).CancellationPending)
                {
                    // Returning here leaves e.Result unset, so on cancellation the caller must
                    // read the flag rather than a count.
                    b = true;
                    return;
                }

                DataRow row = table.Rows[i];
                // A row whose column 4 is not exactly Lang.Payout records nothing but still
                // advances the progress bar.
                if (row[4].Equals(Lang.Payout))
                {
                    //查找支出类型
                    string class_name = Lang.Default_Pay_Class;
                    string pro_name = row[1].ToString();
                    double money;
                    // IsBadRow also supplies the amount. The continue skips the ReportProgress
                    // call at the end of the loop, so a bad row does not move the bar itself.
                    if (IsBadRow(row, i, n, sender, out money))
                    {
                        continue;
                    }
                    // The class is inserted before the project because the project is attached to
                    // that class name. Every row uses the default class; only the project name
                    // from column 1 varies.
                    ICommon.g_payclassBLL.InsertPayclassData(class_name);
                    ICommon.g_payproBLL.InsertPayProData(class_name, pro_name);

                    //账户明细
                    AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
                    assetAccDtlModel.UserAcc = ICommon.GLocalAcc;
                    assetAccDtlModel.AccName = Lang.Default_Account;
                    assetAccDtlModel.Acccount = "";
                    assetAccDtlModel.BgnAmt = 0d;
                    assetAccDtlModel.AccBal = 0d;
                    assetAccDtlModel.Remark = Lang.Line1;
                    assetAccDtlModel.CurrType = Lang.Asset_Type;
                    assetAccDtlModel.Flag = 1; //是否可取
                    // Every payout row ensures a zero-money default account. This happens before
                    // the balance is read; an account that exists already is left as it is.
                    ICommon.g_assetAccDtlBLL.InsertAssetAccData(assetAccDtlModel);

                    //查找账户
                    string payMode = row[6].ToString().SplitEx(0, new char[] { '&' });
                    // The pay mode is the part SplitEx returns for index 0 of column 6 split on
                    // '&'.
                    ICommon.g_payModeBLL.InsertPayModeData(payMode);

                    //查找金额
                    string account = Lang.Default_Account;
                    AssetAccDtlModel accountModel = new AssetAccDtlModel();
                    accountModel.AccName = account;
                    accountModel.UserAcc = ICommon.GLocalAcc;
                    // The balance is stored on the tally exactly as read; this method does not
                    // subtract the row's amount.
                    double balance = ICommon.g_assetAccDtlBLL.GetAccBal(accountModel);

                    //支出类
                    PayoutTallyModel payoutTallyModel = new PayoutTallyModel();
                    // A fresh bill number is generated for every row.
                    payoutTallyModel.PayBillNo = ICommon.g_payoutTallyBLL.GenPayoutBillNo();
                    payoutTallyModel.UserAcc = ICommon.GLocalAcc;
                    // The raw text of column 0 is kept. The month below parses that text, so an
                    // unparsable date throws there, after the class, project, account and pay-mode
                    // inserts for the row.
                    payoutTallyModel.PayDateTime1 = Convert.ToString(row[0]);
                    payoutTallyModel.PayClass = class_name;
                    payoutTallyModel.PayPro = pro_name;
                    payoutTallyModel.PayAccName = Lang.Default_Account;
                    payoutTallyModel.PayAccbal = balance;
                    payoutTallyModel.PayAmt1 = money;
                    payoutTallyModel.PayMode = payMode;
                    payoutTallyModel.PayYearMonth = Convert.ToDateTime(row[0]).ToString(Lang.Date_Format);
                    payoutTallyModel.PayRemark = row[3].ToString();
                    // Only successful registrations are counted; a failed one is neither retried
                    // nor reported here.
                    if (ICommon.g_payoutTallyBLL.RegPayoutTally(payoutTallyModel))
                    {
                        count++;
                    }
                }

                //进度条
                bgwImport.ReportProgress((i + 1) * 100 / n, sender);
            }
            // The count is set only when every row has been visited.
            e.Result = count;
        }

        //导入收入
        private void ImportIncome(object sender, DoWorkEventArgs e, DataTable dt, ref bool b)
        {
            // Mirrors ImportPayout for income rows, with the income class, project and tally
            // services.
            DataTable table = GetTableByType(dt, Lang.Column_Type, Lang.Income);
            int n = table.Rows.Count;
            int count = 0;
            for (int i = 0; i < n; i++)
            {
                //结束导入
                if ((sender as BackgroundWorker).CancellationPending)
                {
                    b = true;
                    return;
                }

                DataRow row = table.Rows[i];
                // Rows not matching Lang.Income are skipped but still counted toward progress.
                if (row[4].Equals(Lang.Income))
                {
                    //查找收入类型与收款单位
                    string class_name = Lang.Default_Rcv_Class;
                    string ro_name = row[1].ToString();
                    double money;
                    // As in ImportPayout, a bad row skips the progress report at the end of the
                    // loop.
                    if (IsBadRow(row, i, n, sender, out money))
                    {
                        continue;
                    }
                    // The class is created first so the project below can refer to it. The project
                    // name comes from column 1.
                    ICommon.g_rcvclassBLL.InsertRcvclassData(class_name);
                    ICommon.g_rcvroBLL.InsertRcvProData(class_name, ro_name);

                    //账户明细
                    AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
                    assetAccDtlModel.UserAcc = ICommon.GLocalAcc;
                    assetAccDtlModel.AccName = Lang.Default_Account;
                    assetAccDtlModel.Acccount = "";
                    assetAccDtlModel.BgnAmt = 0d;
                    assetAccDtlModel.AccBal = 0d;
                    assetAccDtlModel.Remark = Lang.Line1;
                    assetAccDtlModel.CurrType = Lang.Asset_Type;
                    assetAccDtlModel.Flag = 1; //是否可取
                    ICommon.g_assetAccDtlBLL.InsertAssetAccData(assetAccDtlModel);

                    //查找账户
                    string payMode = row[6].ToString().SplitEx(0, new char[] { '&' });
                    ICommon.g_payModeBLL.InsertPayModeData(payMode);

                    //查找金额
                    string account = Lang.Default_Account;
                    AssetAccDtlModel accountModel = new AssetAccDtlModel();
                    accountModel.AccName = account;
                    accountModel.UserAcc = ICommon.GLocalAcc;
                    // Recorded on the tally as read; the income amount is not added to it here.
                    double balance = ICommon.g_assetAccDtlBLL.GetAccBal(accountModel);

                    //收入类
                    IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
                    // A new income bill number is generated per row.
                    incomeTallyModel.RcvBillNo = ICommon.g_incomeTallyBLL.GenIncomeBillNo();
                    incomeTallyModel.UserAcc = ICommon.GLocalAcc;
                    incomeTallyModel.RcvDateTime1 = Convert.ToString(row[0]);
                    incomeTallyModel.RcvClass = class_name;
                    incomeTallyModel.RcvPro = ro_name;
                    incomeTallyModel.RcvAccName = Lang.Default_Account;
                    incomeTallyModel.RcvAccbal = balance;
                    incomeTallyModel.RcvAmt1 = money;
                    incomeTallyModel.RcvMode = payMode;
                    // A row whose date cannot be converted throws here, after its account entry
                    // has already been inserted. The month is stored as UCIncome stores it.
                    incomeTallyModel.RcvYearMonth = Convert.ToDateTime(row[0]).ToString(Lang.Rcv_Date_Format);
                    incomeTallyModel.RcvRemark = row[3].ToString();
                    // Only rows that RegIncomeTally accepts increase the count.
                    if (ICommon.g_incomeTallyBLL.RegIncomeTally(incomeTallyModel))
                    {
                        count++;
                    }
                }

                //进度条
                bgwImport.ReportProgress((i + 1) * 100 / n, sender);
            }
            // Reached only without cancellation; a cancelled run leaves e.Result unset.
            e.Result = count;
        }
    }
}
