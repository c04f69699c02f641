/*
 * Exports the rows shown in the dgvData grid to an Excel file. The click handler copies every grid
 * row into a new DataTable whose columns mirror the grid's column names. It then passes that table
 * to ExcelHelper.WriteToExcel and reports the outcome with a sound and a message box. The grid's
 * column names must match the names used here, because cells are looked up by name.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelnoVio.Model;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Base.Common;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    public partial class UCIncomeDtl : UserControlEx
    {
		private async void btnExecl_Click(object sender, EventArgs e)
        {
            // The column order here must match the argument order of dt.Rows.Add below, because
            // values are placed by position, not by name.
            DataTable dt = new DataTable("dt");
            dt.Columns.Add(" ", typeof(string));   //流水号
            // DateTime and decimal columns convert each string passed to Rows.Add when it is
            // inserted, so text that can't be parsed as that type makes Add throw.
            dt.Columns.Add("  ", typeof(DateTime));   //流水时间文件传入
            dt.Columns.Add("   ", typeof(decimal));   //交易金额
            dt.Columns.Add("    ", typeof(string));   //交易货币文件传入
            dt.Columns.Add("     ", typeof(decimal));   //交易平台汇率
            dt.Columns.Add("      ", typeof(decimal));   //源交易手续费
            dt.Columns.Add("       ", typeof(decimal));   //净收入换美金
            dt.Columns.Add("        ", typeof(decimal));   //账面余额
            dt.Columns.Add("         ", typeof(DateTime));   //交易/提现日期文件传入
            dt.Columns.Add("          ", typeof(string));//平台
            dt.Columns.Add("           ", typeof(string));   //账户邮箱
            dt.Columns.Add("            ", typeof(string));   //卡号文件传入
            dt.Columns.Add("             ", typeof(string));   //公开名称（店铺名）文件传入
            dt.Columns.Add("              ", typeof(string));   //平台订单编号
            dt.Columns.Add("               ", typeof(string));   //交易/提现编号文件传入
            dt.Columns.Add("                ", typeof(string));   //交易摘要/提现备注文件传入
            dt.Columns.Add("                 ", typeof(string));   //付款方地址文件传入
            dt.Columns.Add("                  ", typeof(string));   //收款方身份文件传入
            dt.Columns.Add("                   ", typeof(string));   //汇率转化来源文件传入
            dt.Columns.Add("                    ", typeof(string));   //支付方式文件传入
            dt.Columns.Add("                     ", typeof(string));   //订单名称（awb）
            dt.Columns.Add(")(* ", typeof(string));   //付款方（姓名+账号）
            dt.Columns.Add("ZEC+++", typeof(string));   //收款方（姓名+账号）

            // Every grid row is copied, and each cell is found by column name, so renaming a grid
            // column without changing the matching name here breaks the lookup.
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                // An empty grid leaves dt with no rows, and the message shown then depends only on
                // what WriteToExcel returns.
                dt.Rows.Add(
                    row.Cells[" "].Value.ToString(),//流水号
                    row.Cells["  "].Value.ToString(),//流水时间
                    row.Cells["   "].Value.ToString(),//交易金额
                    row.Cells["    "].Value.ToString(),//交易货币
                    row.Cells["     "].Value.ToString(),//交易平台汇率
                    row.Cells["      "].Value.ToString(),//源交易手续费
                    row.Cells["       "].Value.ToString(),//净收入换美金
                    row.Cells["        "].Value.ToString(),//账面余额
                    row.Cells["         "].Value.ToString(),//交易/提现日期
                    row.Cells["          "].Value.ToString(),//平台
                    row.Cells["           "].Value.ToString(),//账户邮箱
                    row.Cells["            "].Value.ToString(),//卡号
                    row.Cells["             "].Value.ToString(),//公开名称（店铺名）
                    row.Cells["              "].Value.ToString(),//平台订单编号
                    row.Cells["               "].Value.ToString(),//交易/提现编号
                    row.Cells["                "].Value.ToString(),//交易摘要/提现备注
                    row.Cells["                 "].Value.ToString(),//付款方地址
                    row.Cells["                  "].Value.ToString(),//收款方身份
                    row.Cells["                   "].Value.ToString(),//汇率转化来源
                    row.Cells["                    "].Value.ToString(),//支付方式
                    row.Cells["                     "].Value.ToString(),//订单名称（awb）
                    row.Cells[")(* "].Value.ToString(),//付款方（姓名+账号）
                    row.Cells["ZEC+++"].Value.ToString()//收款方（姓名+账号）
               );
            }
            // The same text is used as the file name and as the third argument to WriteToExcel.
            string filename = "平台账户列表";
            // StartNew runs the delegate on a thread-pool thread, and await resumes the handler
            // once that delegate has finished.
            await Task.Factory.StartNew(() =>
            {
                // Invoke marshals the write, the sound and the message boxes back onto the
                // control's UI thread, and blocks the pool thread until they finish.
                this.Invoke(new Action(() =>
                {
                    if (ExcelHelper.WriteToExcel(dt, filename, "平台账户列表"))
                    {
                        using (System.Media.SoundPlayer player = new System.Media.SoundPlayer())
                        {
                            // The sound comes from an embedded resource stream, which has to be
                            // assigned before Play is called.
                            player.Stream = Properties.Resources.navigation_forward_sound;
                            player.Play();
                            MsgBoxHelper.Show("导出Excel成功！", "提示");
                        }
                    }
                    else
                    {
                        // Any false result from WriteToExcel is reported as having no data to
                        // export, whatever made the write fail.
                        MsgBoxHelper.Show("没有数据可以导出！", "提示");
                    }
                }));
            });
        }
    }
}
