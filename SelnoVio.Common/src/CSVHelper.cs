/*
 * Exports a DataTable to a text file at a path chosen in a save dialog. It writes an optional
 * title line, a line of column names, then one line per row. Each field is wrapped in single
 * quotes and followed by a pipe, so every line ends with a separator. The method returns false if
 * the dialog is cancelled or writing fails, and true otherwise.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;

namespace SelnoVio.Common
{
    public class CSVHelper
    {

        /// <summary>
        /// 创建csv格式的文件
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CSVWrite(string filename, DataTable dt,string title="")
        {
            string filter = "CSV Excel(*.csv)|*.csv";
            // The filename is passed by reference to the dialog; a false result returns before any
            // file is opened.
            if (FileEx.SaveDialog(ref filename, filter, "导出文件") == false)
                return false;
            //分割符
            string split = ("|");

            try
            {
                using (var stream = FileEx.WriteStream(filename))
                using (var writer = new System.IO.StreamWriter(stream, Encoding.UTF8))
                {
                    //写入描述信息
                    if (!title.IsEmpty()) { 
                        writer.WriteLine(title);
                    }
                    //写列标题
                    string value = string.Empty;
                    //列标题
                    foreach (DataColumn column in dt.Columns)
                    {
                        value += "'" + column.ColumnName + "'" + split;
                    }
                    writer.WriteLine(value);
                    //写数据内容
                    var rowCount = dt.Rows.Count;
                    var colCount = dt.Columns.Count;
                    for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                    {
                        value = string.Empty;
                        for (int colIndex = 0; colIndex < colCount; colIndex++)
                        {
                            // A row holding 1 and "abc" becomes '1'|'abc'|; a DBNull value formats
                            // as empty text, giving ''|.
                            value += string.Format("'{0}'{1}", dt.Rows[rowIndex][colIndex], split);
                        }
                        writer.WriteLine(value);
                    }
                };
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being rethrown; the using blocks
                // have already closed the stream by then.
                MsgBoxHelper.Show(ex.Message);
                return false;
            }
            return true;
        }
    }
}
