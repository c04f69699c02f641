/*
 * Imports spreadsheet rows, already loaded into a DataTable, as income and payout tally records
 * through the shared BLL objects on ICommon. Snf8Zqb4y7 and IDD8JWB945 run as BackgroundWorker
 * jobs. Each narrows the table with AEV8cu5Tcg and walks it row by row, checking for cancellation
 * on every row. Before each tally it writes the supporting records (pay class, pay project, fund
 * account, pay mode), reports percentage progress, and returns the count of added tallies through
 * e.Result. Xgm8rqWkBt writes one payout tally from a single row at a caller-chosen column offset.
 * Every record is stamped with the operator ID from XmlOperate.GetOperID.
 */
using DSkin.DirectUI;
using SelnoVio.BLL;
using SelnoVio.BLL.Station;
using SelnoVio.Common;
using SelnoVio.Model;
using SelnoVio.Model.Station;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 导入窗体
    /// </summary>
    public partial class FrmImport : FrmBase
    {
        /// <summary>
        /// 导入兼容收入表excel数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Snf8Zqb4y7(object sender, DoWorkEventArgs e, DataTable dtExcel, ref bool _flag)
        {
            // Only rows of the table returned by AEV8cu5Tcg are walked; its second string argument
            // is the same marker that column 0 is compared with below.
            DataTable dtExcelJR = AEV8cu5Tcg(dtExcel, jrLoIkZ5j5oLb7AKmi6(26508), jrLoIkZ5j5oLb7AKmi6(14206));
            int rowCountExcel = dtExcelJR.Rows.Count;
            // Counts only rows whose tally Add returns true; supporting records written earlier in
            // the same pass are not counted.
            int successNum = 0;
            for (int j = 0; j < rowCountExcel; j++)
            {
                // sender must be the BackgroundWorker running this job; cancellation is polled
                // once per row, before the row is touched.
                BackgroundWorker worker = sender as BackgroundWorker;
                //检查任务是否已经被取消
                if (worker.CancellationPending)
                {
                    // On cancel, _flag tells the caller the import stopped early and e.Result is
                    // left unset; records already written in earlier passes are not undone here.
                    _flag = true;
                    return;
                }
                DataRow row = dtExcelJR.Rows[j];
                // Rows whose first cell differs from the marker string, including DBNull cells,
                // are skipped but still advance the progress report.
                if (row[0].Equals(jrLoIkZ5j5oLb7AKmi6(14206)))
                {
                    string payclass = jrLoIkZ5j5oLb7AKmi6(26588);
                    string ticketNum = row[7].ToString();
                    ICommon.g_payclassBLL.Add(payclass);
                    ICommon.g_payproBLL.Add(payclass, ticketNum);

                    AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();//资金账户
                    assetAccDtlModel.OperID = XmlOperate.GetOperID();
                    assetAccDtlModel.Accounter = jrLoIkZ5j5oLb7AKmi6(1724);
                    assetAccDtlModel.Contractnum = "";
                    assetAccDtlModel.Amountin = 0;
                    assetAccDtlModel.Amounyout = 0;
                    assetAccDtlModel.Accname = jrLoIkZ5j5oLb7AKmi6(26530);
                    assetAccDtlModel.Accnumber = jrLoIkZ5j5oLb7AKmi6(26540);
                    assetAccDtlModel.CusID = 1;
                    // The account record is written before the balance query below; every matching
                    // row repeats this Add with the same values.
                    ICommon.g_assetAccDtlBLL.Add(assetAccDtlModel);

                    string paymode = mNZWAPZ36LsvMW3EaaJ(row[4].ToString(), 0, new char[] { '&' });
                    ICommon.g_payModeBLL.Add(paymode);

                    AssetAccDtlModel accQuery = new AssetAccDtlModel();
                    accQuery.Accounter = jrLoIkZ5j5oLb7AKmi6(1724);
                    accQuery.OperID = XmlOperate.GetOperID();
                    double balance = Convert.ToDouble(PxaZEEZov7Zm7vL47jc(ICommon.g_assetAccDtlBLL, accQuery));

                    IncomeTallyModel entity = new IncomeTallyModel();
                    wnhVWbEAmjjqadkDtwh(entity, xvKG46EvCt64nQbwXCp(ICommon.g_incomeTallyBLL));
                    entity.OperID = XmlOperate.GetOperID();
                    uhHMSoE4ogCvmiJkksh(entity, foRaieZehv51ArHVl36(row[10]));
                    entity.Payclass = payclass;
                    entity.TicketNum = row[7].ToString();
                    Ul0QmVEqZC5nSQrhtfT(entity, jrLoIkZ5j5oLb7AKmi6(1724));
                    JKLP32EKi4bvAB79ybX(entity, balance);
                    // Column 5 must convert to double; an empty or text cell throws, and rows
                    // added before it stay in place.
                    jhkWypE5IfNM3bgmici(entity, Convert.ToDouble(row[5]));
                    entity.Paymode = paymode;
                    eSvea2EY2QDgQKEOkEL(entity, Ne4g0UEup8nAV57yS9g());
                    // Column 10 feeds two fields: one through foRaieZehv51ArHVl36 above, and one
                    // as eHF9C1EyvvHpTwnCl1u's result formatted with the string from
                    // jrLoIkZ5j5oLb7AKmi6(13546).
                    iKxukjE7KuyA0CoQTuW(entity, eHF9C1EyvvHpTwnCl1u(row[10]).ToString(jrLoIkZ5j5oLb7AKmi6(13546)));
                    vZXgThEh6CdS1KLv8xv(entity, row[3].ToString());
                    if (ICommon.g_incomeTallyBLL.Add(entity))
                    {
                        successNum++;
                    }
                }
                // Integer percentage of rows processed: with 3 rows it reports 33, 66, then 100.
                // The loop guard keeps rowCountExcel above zero here, and sender is passed as the
                // user state.
                CKMgkF9FIg.ReportProgress((j + 1) * 100 / rowCountExcel, sender);
            }
            // With an empty table the loop never runs and the result is 0.
            e.Result = successNum;
        }

        /// <summary>
        /// 导入收款单表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Xgm8rqWkBt(DataTable dtExcel, int j, int i)
        {
            // Reads columns i through i+8 of row j, so with i = 2 it uses columns 2 to 10, and the
            // row must have that many columns. Unlike the two worker methods, there is no marker
            // check, cancellation check or progress report, and the tally Add's result is not
            // read.
            DataRow row = dtExcel.Rows[j];
            string payclass = row[i + 1].ToString();
            string ticket = row[i + 2].ToString();
            ICommon.g_payclassBLL.Add(payclass);
            ICommon.g_payproBLL.Add(payclass, ticket);

            AssetAccDtlModel entityAR;//资金账户
            entityAR = new AssetAccDtlModel();
            entityAR.OperID = XmlOperate.GetOperID();
            // Only the part of the cell at i+3 before the first '(' is used as the account holder.
            // The account lookup below uses the same trimmed name.
            entityAR.Accounter = mNZWAPZ36LsvMW3EaaJ(row[i + 3].ToString(), 0, new char[] { '(' });
            entityAR.Contractnum = "";
            entityAR.Amountin = 0;
            entityAR.Amounyout = 0;
            // Accname is resolved from the full, untrimmed cell, while Accounter uses the trimmed
            // part.
            entityAR.Accname = xpHwEbEtZKlhuWW972b(ICommon.g_accTypeBLL, row[i + 3].ToString());
            entityAR.Accnumber = jrLoIkZ5j5oLb7AKmi6(26540);
            entityAR.CusID = 1;
            ICommon.g_assetAccDtlBLL.Add(entityAR);

            string paymode = row[i + 5].ToString();
            ICommon.g_payModeBLL.Add(paymode);
            string payobject = row[i + 6].ToString();
            // The payer named in column i+6 is registered for the current operator before the
            // tally refers to it.
            ICommon.g_payerBLL.AddPayer(payobject, XmlOperate.GetOperID());

            string accounter = mNZWAPZ36LsvMW3EaaJ(row[i + 3].ToString(), 0, new char[] { '(' });
            AssetAccDtlModel accQuery = new AssetAccDtlModel();
            accQuery.Accounter = accounter;
            accQuery.OperID = XmlOperate.GetOperID();
            double balance = Convert.ToDouble(PxaZEEZov7Zm7vL47jc(ICommon.g_assetAccDtlBLL, accQuery));

            PayoutTallyModel entity = new PayoutTallyModel();
            YCfFeSZZAR4hrW5ulvj(entity, IZ4E7vZxwmx3GtdPnnR(ICommon.g_payoutTallyBLL));
            entity.OperID = XmlOperate.GetOperID();
            mLjVO3Z1eT8BH6CmOo9(entity, M0jaEgEM5ljlGCsWlly(row[i]));
            entity.Payclass = row[i + 1].ToString();
            EjuvhcZIKyyMDiNxkk1(entity, row[i + 2].ToString());
            // The tally receives the full i+3 cell, not the trimmed name used for the account
            // record and balance lookup.
            obJGDPZQs2y0pZQpolH(entity, row[i + 3].ToString());
            AjBdhxZzRQfRZjNuKOu(entity, balance);
            entity.SetMoney = Convert.ToDouble(row[i + 4]);
            entity.Paymode = row[i + 5].ToString();
            entity.Payobject = row[i + 6].ToString();
            GEsxQwEByJJoE9iTqZv(entity, row[i + 7].ToString());
            Cuwe8ME0XDJ7b8FBDB3(entity, row[i + 8].ToString());
            ICommon.g_payoutTallyBLL.Add(entity);
        }

        /// <summary>
        /// 导入支出收款单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IDD8JWB945(object sender, DoWorkEventArgs e, DataTable dtExcel, ref bool _flag)
        {
            // Follows the same steps as Snf8Zqb4y7 with a different marker string, but each row
            // becomes a payout tally instead of an income tally.
            DataTable dtExcelJR = AEV8cu5Tcg(dtExcel, jrLoIkZ5j5oLb7AKmi6(26508), jrLoIkZ5j5oLb7AKmi6(13944));
            int rowCountExcel = dtExcelJR.Rows.Count;
            int successNum = 0;
            for (int j = 0; j < rowCountExcel; j++)
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                //检查任务是否已经被取消
                if (worker.CancellationPending)
                {
                    _flag = true;
                    return;
                }
                DataRow row = dtExcelJR.Rows[j];
                if (row[0].Equals(jrLoIkZ5j5oLb7AKmi6(13944)))
                {
                    // Pay class is a fixed string, different from the one used in the income
                    // import; the ticket still comes from column 7.
                    string payclass = jrLoIkZ5j5oLb7AKmi6(26574);
                    string ticket = row[7].ToString();
                    ICommon.g_payclassBLL.Add(payclass);
                    ICommon.g_payproBLL.Add(payclass, ticket);

                    AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();//资金账户
                    assetAccDtlModel.OperID = XmlOperate.GetOperID();
                    assetAccDtlModel.Accounter = jrLoIkZ5j5oLb7AKmi6(1724);
                    assetAccDtlModel.Contractnum = "";
                    assetAccDtlModel.Amountin = 0;
                    assetAccDtlModel.Amounyout = 0;
                    assetAccDtlModel.Accname = jrLoIkZ5j5oLb7AKmi6(26530);
                    assetAccDtlModel.Accnumber = jrLoIkZ5j5oLb7AKmi6(26540);
                    assetAccDtlModel.CusID = 1;
                    ICommon.g_assetAccDtlBLL.Add(assetAccDtlModel);

                    string paymode = mNZWAPZ36LsvMW3EaaJ(row[4].ToString(), 0, new char[] { '&' });
                    ICommon.g_payModeBLL.Add(paymode);

                    AssetAccDtlModel accQuery = new AssetAccDtlModel();
                    accQuery.Accounter = jrLoIkZ5j5oLb7AKmi6(1724);
                    accQuery.OperID = XmlOperate.GetOperID();
                    double balance = Convert.ToDouble(PxaZEEZov7Zm7vL47jc(ICommon.g_assetAccDtlBLL, accQuery));

                    PayoutTallyModel entity = new PayoutTallyModel();
                    YCfFeSZZAR4hrW5ulvj(entity, IZ4E7vZxwmx3GtdPnnR(ICommon.g_payoutTallyBLL));
                    entity.OperID = XmlOperate.GetOperID();
                    // Columns match the income import: 10 for the two derived fields, 7 for the
                    // ticket, 5 for the amount, 4 for the pay mode and 3 for the last field.
                    mLjVO3Z1eT8BH6CmOo9(entity, foRaieZehv51ArHVl36(row[10]));
                    entity.Payclass = payclass;
                    EjuvhcZIKyyMDiNxkk1(entity, row[7].ToString());
                    obJGDPZQs2y0pZQpolH(entity, jrLoIkZ5j5oLb7AKmi6(1724));
                    AjBdhxZzRQfRZjNuKOu(entity, balance);
                    entity.SetMoney = Convert.ToDouble(row[5]);
                    entity.Paymode = paymode;
                    // Payobject takes the value that the income import passes to
                    // eSvea2EY2QDgQKEOkEL.
                    entity.Payobject = Ne4g0UEup8nAV57yS9g();
                    GEsxQwEByJJoE9iTqZv(entity, eHF9C1EyvvHpTwnCl1u(row[10]).ToString(jrLoIkZ5j5oLb7AKmi6(13546)));
                    Cuwe8ME0XDJ7b8FBDB3(entity, row[3].ToString());
                    // Only a true result from the payout Add raises the success count returned in
                    // e.Result.
                    if (ICommon.g_payoutTallyBLL.Add(entity))
                    {
                        successNum++;
                    }
                }
                CKMgkF9FIg.ReportProgress((j + 1) * 100 / rowCountExcel, sender);
            }
            e.Result = successNum;
        }
    }
}
