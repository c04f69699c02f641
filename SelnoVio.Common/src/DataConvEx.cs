using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using SelnoVio.Common.Properties;

namespace SelnoVio.Common
{
    /// <summary>
    /// 数据转换扩展
    /// </summary>
    public static class DataConvEx
    {

        #region int转换扩展

        /// <summary>
        /// 方法扩展
        /// </summary>
        /// <param name="oValue">值</param>
        /// <returns>int类型数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ToInt32(this object oValue)
        {
            try
            {
                // Null gives 0 here, and a double is rounded to the nearest even integer, so 2.5
                // becomes 2. A string like "3.7" or any value outside the int range throws, and
                // the catch maps that to 0.
                return Convert.ToInt32(oValue);
            }
            catch
            {
                // A failed conversion therefore looks the same to the caller as a real zero.
                return 0;
            }
        }
        #endregion

        #region  bool转换扩展

        /// <summary>
        /// 方法扩展
        /// </summary>
        /// <param name="oValue">值</param>
        /// <returns>bool类型数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ToBoolean(this object oValue)
        {
            try
            {
                // True/False strings in any letter case and nonzero numbers convert directly, and
                // null gives false. A string such as "1" throws and ends up as false.
                return Convert.ToBoolean(oValue);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 字节大小转换扩展

        /// <summary>
        /// 字节数显示为 B、KB、MB 或 GB, e.g. 1536 gives "1.5 KB"
        /// </summary>
        public static string FormatByteSize(this object oValue)
        {
            double size = oValue.ToDouble();
            string[] units = { "B", "KB", "MB", "GB" };
            int unit = 0;
            // The loop stops at GB, so larger sizes stay in GB: 2199023255552 bytes shows as "2048
            // GB".
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            // "0.##" keeps at most two decimals and drops trailing zeros, using the current
            // culture's separator. 1000 stays "1000 B" because division starts only at 1024.
            return size.ToString("0.##") + " " + units[unit];
        }
        #endregion

        #region double转换扩展

        /// <summary>
        /// 方法扩展
        /// </summary>
        /// <param name="oValue">值</param>
        /// <returns>double类型数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ToDouble(this object oValue)
        {
            try
            {
                // The || short-circuit returns 0 for null before ToString can be called on it.
                if (oValue == null || oValue.ToString().IsEmpty())
                {
                    return 0;
                }
                double result;
                try
                {
                    // This uses current-culture parsing. On failure the retry with
                    // NumberStyles.Currency also accepts a currency symbol and parentheses, so
                    // "(12.5)" becomes -12.5. DBNull fails both attempts and gives 0.
                    result = Convert.ToDouble(oValue);
                }
                catch
                {
                    result = double.Parse(oValue.ToString(), NumberStyles.Currency);
                }
                return result;
            }
            catch
            {
                // Reached when even the currency parse fails.
                return 0;
            }
        }
        #endregion

        #region short转换扩展

        /// <summary>
        /// 方法扩展
        /// </summary>
        /// <param name="oValue">值</param>
        /// <returns>short类型数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static short ToShort(this object oValue)
        {
            try
            {
                // This parses the value's text rather than converting the value. A double 3.0
                // prints "3" and parses, but "3.5", anything outside -32768..32767 and null, whose
                // ToString throws, all return 0.
                return short.Parse(oValue.ToString());
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region 数据转换扩展

        /// <summary>
        /// 扩展方法
        /// </summary>
        /// <param name="num1">num1</param>
        /// <param name="num2">num2</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SwapNum(ref int num1, ref int num2)
        {
            // 不使用第三变量进行两数的交换
            // 使用异或操作进行操作,简单的运算速度快
            num1 = num1 ^ num2;
            // After the first XOR num1 holds a^b, this gives (a^b)^b = a, and the next gives
            // (a^b)^a = b. With 5 and 3: num1=6, then num2=5, then num1=3.
            num2 = num1 ^ num2;
            num1 = num1 ^ num2;
        }
        #endregion

        #region 数据表操作扩展

        /// <summary>
        /// 扩展方法
        /// </summary>
        /// <param name="table">数据表</param>
        /// <param name="IsStrPercent">字符串是否为百分数</param>
        /// <returns>返回数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetNewDataTable(this DataTable table, bool IsStrPercent = false)
        {
            try
            {
                //新建要返回的表
                DataTable newTable = table.Clone();
                //将Percent列及Image列修改为字符串
                foreach (DataColumn col in newTable.Columns)
                {
                    // The match is a case-sensitive substring test, so "PassPercent" matches but
                    // "percent" does not. The retyping works because the clone has no rows yet.
                    if (col.ColumnName.Contains("Percent") || col.ColumnName.Contains("Image"))
                    {
                        col.DataType = typeof(string);
                    }
                }
                //将原始表中的数据遍历并转换到新表中
                foreach (DataRow row in table.Rows)
                {
                    DataRow newRow = newTable.NewRow();
                    // The source columns share names with the clone, so indexing newRow by name
                    // lines up. Non-string percent cells go through "0.00%", which multiplies by
                    // 100: 0.3333 gives "33.33%", and DBNull gives "0.00%".
                    foreach (DataColumn col in table.Columns)
                    {
                        //百分数特殊处理
                        if (col.ColumnName.Contains("Percent"))
                        {
                            // A percent that the query already wrote as text, e.g. "33.33%", is kept.
                            newRow[col.ColumnName] = row[col.ColumnName] is string ? row[col.ColumnName] : row[col.ColumnName].ToDouble().ToString("0.00%");
                        }
                        else if (col.ColumnName.Contains("Image") && IsStrPercent)
                        {
                            // This applies only when IsStrPercent is set. The clone has already
                            // made Image columns strings, so the number's text is stored, and
                            // DBNull becomes "0".
                            newRow[col.ColumnName] = string.Format("{0}", row[col.ColumnName].ToDouble());
                        }
                        else
                        {
                            newRow[col.ColumnName] = row[col.ColumnName];
                        }
                    }
                    // The row is added only after every column is filled.
                    newTable.Rows.Add(newRow);
                }
                return newTable;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                // Rethrowing with throw; keeps the original stack trace after logging.
                throw;
            }
        }
        #endregion

        #region 数据表操作扩展
        /// <summary>
        /// 扩展方法
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>返回数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetNewDataTableWithImage(this DataTable table)
        {
            try
            {
                //新建要返回的表
                DataTable newTable = table.Clone();
                //将bitmap列及Image列设置为图片
                foreach (DataColumn col in newTable.Columns)
                {
                    if (col.ColumnName.Contains("bitmap") || col.ColumnName.Contains("Image"))
                    {
                        // The new columns hold Image objects, while the source columns still hold
                        // the file path text.
                        col.DataType = typeof(Image);
                    }
                }
                //将原始表中的数据遍历并转换到新表中
                foreach (DataRow row in table.Rows)
                {
                    DataRow newRow = newTable.NewRow();
                    string xPath = "";
                    // The image is reset to the placeholder at the start of each row.
                    Image image = Resources.nophoto;
                    foreach (DataColumn col in table.Columns)
                    {
                        if (col.ColumnName.Contains("bitmap") || col.ColumnName.Contains("Image"))
                        {
                            xPath = row[col.ColumnName].ToString();
                            // An empty path or a missing file gets the placeholder instead of an
                            // exception.
                            if (!xPath.IsEmpty() && File.Exists(xPath))
                            {
                                Stream strImage = FileEx.ReadStream(xPath);
                                // Image.FromStream needs its stream alive for the image's
                                // lifetime. Copying into a new Bitmap detaches the pixels, so the
                                // temporary image can be disposed and the stream closed.
                                using (Image tmpImage = Image.FromStream(strImage, true))
                                {
                                    image = new Bitmap(tmpImage);
                                }
                                strImage.Close();
                            }
                            else
                            {
                                image = Resources.nophoto;
                            }
                            newRow[col.ColumnName] = image;
                        }
                        else
                        {
                            newRow[col.ColumnName] = row[col.ColumnName];
                        }
                    }
                    newTable.Rows.Add(newRow);
                }
                // The Bitmaps created above are referenced only by the returned table's rows.
                return newTable;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                throw;
            }
        }
        #endregion
    }
}
