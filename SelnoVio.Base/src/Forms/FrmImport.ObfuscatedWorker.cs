/*
 * Runs a spreadsheet or text-file import on a BackgroundWorker and shows its progress and outcome
 * in the status label hVYg8R4PBB. The DoWork handler sends a ".txt" path to DbfHelper.OpenDbf and
 * one of four handlers, chosen by ImportWay and BillType. Any other path is read as an Excel
 * workbook: each sheet's headers are checked against the lines of obdgbKBIHy, then each row is
 * written and progress is reported. The progress and completion handlers update the bar and label,
 * and the cancel handler stops a running import after the user confirms.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
	/// <summary>
	/// 导入
	/// </summary>
	public partial class FrmImport : FrmBase
	{
		/// <summary>
		/// Does nothing when no import is running; otherwise, after a Yes answer, it requests
		/// cancellation and closes the form, and DoWork sees the request at its next per-row check.
		/// </summary>
		private void iho8hscBuu(object sender, EventArgs e)
		{
			if (!CKMgkF9FIg.IsBusy)
			{
				return;
			}
			if (MessageBox.Show("正在导入，确定要取消导入吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			CKMgkF9FIg.CancelAsync();
			Close();
		}

		/// <summary>
		/// Writes one sheet row as income, reading nine cells at offsets from startColumn: bill
		/// date, class, item, account, amount, pay mode, payer, memo and summary. With startColumn
		/// 3, the bill date is in column 3 and the summary in column 11.
		/// </summary>
		private void euY83rs2lk(DataTable table, int rowIndex, int startColumn)
		{
			DataRow row = table.Rows[rowIndex];
			string clsType = row[startColumn + 1].ToString();
			string item = row[startColumn + 2].ToString();
			ICommon.g_rcvclassBLL.CheckClsType(clsType);
			ICommon.g_rcvroBLL.UpdateAsset(clsType, item);

			AssetAccDtlModel assetAccDtlModel = new AssetAccDtlModel();
			assetAccDtlModel.BG_DATE = DateTime.Now;
			// Keeps only the text before the first '(', so "Cash(CNY)" gives "Cash"; text without
			// '(' is kept whole, while ACC_ID is looked up with the full cell text.
			assetAccDtlModel.PAY_MODE = row[startColumn + 3].ToString().Split('(')[0];
			assetAccDtlModel.MEMO = "";
			assetAccDtlModel.AMT_DEBIT = 0.0;
			assetAccDtlModel.AMT_CREDIT = 0.0;
			assetAccDtlModel.ACC_ID = ICommon.g_accTypeBLL.GetIDByACC_TYPE(row[startColumn + 3].ToString());
			assetAccDtlModel.CLS_TYPE = "收入";
			assetAccDtlModel.STATE = 1;
			ICommon.g_assetAccDtlBLL.Add(assetAccDtlModel);

			string payMode = row[startColumn + 5].ToString();
			ICommon.g_payModeBLL.CheckPayMode(payMode);
			string payer = row[startColumn + 6].ToString();
			ICommon.g_payerBLL.ChecKPayer(payer, DateTime.Now);

			string account = row[startColumn + 3].ToString();
			AssetAccDtlModel balanceQuery = new AssetAccDtlModel();
			balanceQuery.PAY_MODE = account;
			balanceQuery.BG_DATE = DateTime.Now;
			double balance = Convert.ToDouble(ICommon.g_assetAccDtlBLL.GetBalance(balanceQuery));

			IncomeTallyModel incomeTallyModel = new IncomeTallyModel();
			incomeTallyModel.ID = ICommon.g_incomeTallyBLL.GetMaxIDInLastWeek();
			incomeTallyModel.CREATE_DATE = DateTime.Now;
			// A cell that is not a date or number throws here, and the exception reaches DoWork's
			// catch, which rethrows it to the completion handler.
			incomeTallyModel.BILL_DATE = Convert.ToDateTime(row[startColumn]);
			incomeTallyModel.CLS_TYPE = row[startColumn + 1].ToString();
			incomeTallyModel.ITEM = row[startColumn + 2].ToString();
			incomeTallyModel.ACCOUNT = row[startColumn + 3].ToString();
			incomeTallyModel.BALANCE = balance;
			incomeTallyModel.AMOUNT = Convert.ToDouble(row[startColumn + 4]);
			incomeTallyModel.PAY_MODE = row[startColumn + 5].ToString();
			incomeTallyModel.PAYER = row[startColumn + 6].ToString();
			incomeTallyModel.MEMO = row[startColumn + 7].ToString();
			incomeTallyModel.SMRY = row[startColumn + 8].ToString();
			ICommon.g_incomeTallyBLL.AddIncomeTally(incomeTallyModel);
		}

		private DataTable AEV8cu5Tcg(DataTable table, string columnName, string value)
		{
			// The matching rows are copied into an empty table of the same columns, which stays
			// empty when no row matches; a failed filter shows its message and returns the empty
			// table, never the unfiltered one.
			DataTable result = table.Clone();
			try
			{
				(from m in table.AsEnumerable()
					where m[columnName].ToString() == value
					select m).CopyToDataTable(result, LoadOption.OverwriteChanges);
			}
			catch (Exception ex)
			{
				MessageHelper.ShowInfo(ex.Message);
			}
			return result;
		}

		private void Rl88R0jJJs(object sender, DoWorkEventArgs e)
		{
			try
			{
				bool flag = false;
				// Starts as an empty string so the completion handler's ToString call has a value
				// when a text-file branch leaves the result unset.
				e.Result = string.Empty;
				hVYg8R4PBB.DeclineColor = Color.FromArgb(43, 127, 239);
				LjSgONss7g.Enabled = false;
				hVYg8R4PBB.Text = " 开始导入";
				string path = AxEgCKGigu.Text;
				// Only a ".txt" extension takes the text-file path; every other extension is
				// opened as an Excel workbook.
				if (StringHelper.GetExtinsion(FileHelper.GetFileName(path)) == ".txt")
				{
					DataTable dataTable = DbfHelper.OpenDbf(path);
					if (ImportWay == ImportType.按列导入)
					{
						if (BillType == BillType.获取支出记录)
						{
							IDD8JWB945(sender, e, dataTable, ref flag);
						}
						else if (BillType == BillType.获取收入记录)
						{
							GTE8VOb6fL(sender, e, dataTable, ref flag);
						}
						else
						{
							e.Result = "您没有选择导入类型！\n请返回上一步。";
						}
					}
					else if (ImportWay == ImportType.按行导入)
					{
						if (BillType == BillType.获取支出记录)
						{
							Snf8Zqb4y7(sender, e, dataTable, ref flag);
						}
						else if (BillType == BillType.获取收入记录)
						{
							wR78myW3Fx(sender, e, dataTable, ref flag);
						}
						else
						{
							e.Result = "您没有选择导入类型！\n请返回上一步。";
						}
					}
					if ((sender as BackgroundWorker).CancellationPending)
					{
						e.Result = flag;
						MessageHelper.ShowInfo("导入完成");
					}
				}
				else
				{
					DataSet dataSet = ExcelHelper.ExcelToDataSet(path);
					try
					{
						int totalRows = 0;
						foreach (DataTable dataTable2 in dataSet.Tables)
						{
							int rowCount = dataTable2.Rows.Count;
							totalRows += rowCount;
							// Income sheets start their data at the fourth column, and expense
							// sheets at the first.
							int startColumn = 0;
							if (BillType == BillType.收入)
							{
								startColumn = 3;
							}
							// Each non-empty line is an expected header, compared in order from
							// startColumn. With startColumn 3, a mismatch on the second line
							// reports position 1+3+1 = 5.
							string[] array = obdgbKBIHy.Text.Split(new string[1]
							{
								"\r\n"
							}, StringSplitOptions.RemoveEmptyEntries);
							for (int i = 0; i < array.Length; i++)
							{
								if (array[i] != dataTable2.Columns[i + startColumn].ColumnName)
								{
									hVYg8R4PBB.Text = string.Format("\r\n第{0}行：{1} , 格式不正确。", i + startColumn + 1, array[i]);
									e.Result = hVYg8R4PBB.Text;
									// Stops the whole import, including later sheets; the
									// completion handler recognises the message by its "格式不正确"
									// text.
									return;
								}
							}
							for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
							{
								if ((sender as BackgroundWorker).CancellationPending)
								{
									e.Result = true;
									MessageHelper.ShowInfo("导入完成");
									return;
								}
								if (BillType == BillType.支出 || BillType == BillType.收入)
								{
									if (ImportWay == ImportType.按列导入)
									{
										Xgm8rqWkBt(dataTable2, rowIndex, startColumn);
									}
									else if (ImportWay == ImportType.按行导入)
									{
										euY83rs2lk(dataTable2, rowIndex, startColumn);
									}
								}
								// The percentage restarts for each sheet: with 4 rows it reports
								// 25, 50, 75 and 100. An empty sheet never enters the loop, so it
								// never divides by zero.
								CKMgkF9FIg.ReportProgress((rowIndex + 1) * 100 / rowCount, sender);
							}
						}
						// The total row count across all sheets, shown by the completion handler.
						e.Result = totalRows;
					}
					finally
					{
						// Runs also on the early returns for a header mismatch or cancellation,
						// and when a row throws.
						if (dataSet != null)
						{
							dataSet.Dispose();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Shows and logs the message, then rethrows so RunWorkerCompleted receives it in
				// e.Error.
				hVYg8R4PBB.Text = ex.Message;
				LogHelper.WriteError(ex.Message, ex);
				MessageHelper.ShowError(ex.Message);
				throw;
			}
		}

		private void HkQ8MYZGW6(object sender, ProgressChangedEventArgs e)
		{
			hVYg8R4PBB.Text = " 正在进行导入... ";
			oCng72Bu4M.Value = e.ProgressPercentage;
		}

		private void UoE8GP7GDv(object sender, RunWorkerCompletedEventArgs e)
		{
			// Error is checked before Result is read, because BackgroundWorker throws when Result
			// is read after a failed run.
			if (e.Cancelled)
			{
				hVYg8R4PBB.DeclineColor = Color.Red;
				hVYg8R4PBB.Text = hVYg8R4PBB.Text + " 已撤回当前导入记录";
				return;
			}
			if (e.Error != null)
			{
				hVYg8R4PBB.DeclineColor = Color.Red;
				hVYg8R4PBB.Text = " 导入失败," + e.Error.Message;
				return;
			}
			if (e.Result.ToString().Contains("格式不正确"))
			{
				hVYg8R4PBB.DeclineColor = Color.Red;
				hVYg8R4PBB.Text = e.Result.ToString();
				return;
			}
			// Only a successful run re-enables LjSgONss7g and PDLgyKrhUE and calls coB8oWBm0A.
			hVYg8R4PBB.DeclineColor = Color.FromArgb(43, 127, 239);
			LjSgONss7g.Enabled = true;
			PDLgyKrhUE.Enabled = true;
			hVYg8R4PBB.Text = string.Format(" 导入已完成，共{0}行。", e.Result);
			coB8oWBm0A();
		}

		private void d058UE3SDP(object sender, EventArgs e)
		{
			// Adds the full text as a tooltip only when it is longer than 36 characters.
			if (hVYg8R4PBB.Text.Length > 36)
			{
				aXpgv0j1bw.SetToolTip(hVYg8R4PBB, hVYg8R4PBB.Text);
			}
		}

		private void FLt81nfomH(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("高级开发人员工具");
		}

		private void MTy8n9cQ9X(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("System.Data.OleDb");
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		/// <param name="disposing">是否释放了资源。</param>
		protected override void Dispose(bool disposing)
		{
			// QKG8etxaIc is disposed only on an explicit dispose, not from a finalizer.
			if (disposing && QKG8etxaIc != null)
			{
				QKG8etxaIc.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
