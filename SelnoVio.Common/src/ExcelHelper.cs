/*
 * Reads tabular data into ADO.NET tables and writes it back out as .xls workbooks through NPOI.
 * ReadCsvToDataTable skips lines until a marker line, takes that line's cells as column names and
 * splits every later line with ParseRow, which joins quoted pieces that contain commas. The
 * ReadExcel overloads fill one table per sheet, looking for the header row after the sheet's first
 * row and storing each data cell as text. On the export side, TableToXls and its callers build the
 * sheet with CreateExcelByDataTable: a title in row 0, column names in row 1 and data from row 2,
 * the same layout the readers skip over.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace SelnoVio.Common
{
    public static class ExcelHelper
    {
        #region
        /// <summary>
        /// 将CSV文件中的数据读出到DataTable内存表中
        /// </summary>
        /// <param name="csvfile">CSV文件的路径和文件名(包括文件后缀)</param>
        public static DataTable ReadCsvToDataTable(string csvfile)
        {
            try
            {
                DataTable dt = new DataTable();
                // FileEx.ReadStream opens the file, and both using blocks close it even when
                // parsing throws.
                using (FileStream fs = FileEx.ReadStream(csvfile))
                {
                    using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                    {
                        string streamReaderStr;
                        string[] csvString = null;
                        // i tracks the reader's position: 0 before any marker line, 1 on the
                        // marker line (which becomes the header), and 2 or more on data lines.
                        int k = 0; //colnmns
                        int i = 0; //rows
                        // Reading ends at the end of the file or at the first line
                        // StringEx.IsEmpty reports empty, even if more data follows it.
                        while (!StringEx.IsEmpty(streamReaderStr = sr.ReadLine()))
                        {
                            // The marker line is parsed as well, and its cells become the column
                            // names; a "sep=a,b" line, for example, gives the columns "sep=a" and
                            // "b".
                            if (streamReaderStr.StartsWith("sep=") || streamReaderStr.StartsWith("HEADER_PREFIX"))
                            {
                                i = 1;
                            }
                            else
                            {
                                // Lines before the first marker are dropped without parsing.
                                if (i < 1) continue;

                                i++;
                                // A line starting with END_PREFIX stops reading and is not added
                                // as a row.
                                if (streamReaderStr.StartsWith("END_PREFIX")) break;
                            }

                            csvString = ParseRow(streamReaderStr);
                            k = csvString.Length;//列数

                            if (i == 1)
                            {
                                for (int j = 0; j < k; j++)
                                {
                                    dt.Columns.Add(csvString[j]);
                                }
                            }
                            else
                            {
                                DataRow dr = dt.NewRow();

                                // Only as many cells are copied as there are columns: extra cells
                                // are dropped and missing ones stay DBNull.
                                for (int j = 0; j < k && j < dt.Columns.Count; j++)
                                {
                                    dr[j] = csvString[j];
                                }
                                dt.Rows.Add(dr);
                            }
                        }
                    }
                }
                return dt;

            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown with its stack intact, so callers still
                // see the failure.
                LogHelper.WriteLog(ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Splits one CSV line on commas, then joins back pieces that fall inside a quoted cell.
        /// Example: for a,"b,c",d the pieces are a, "b, c" and d; "b opens a quoted cell, c" closes
        /// it as "b,c", and the result is [a, b,c, d] once the quotes are removed.
        /// </summary>
        private static string[] ParseRow(Object o)
        {
            var str = string.Empty;
            var cellSign = string.Empty;

            var allSplitWithComma = new List<string>();
            var hasConcatedInQuotes = false;

            // The split itself knows nothing about quotes; the loop below puts back the commas it
            // removed inside quoted cells.
            var strsSplitWithComma = StringEx.SplitEx(o, new[] { "," });

            for (var i = 0; i < strsSplitWithComma.Length; i++)
            {
                var item = strsSplitWithComma[i];

                if (!StringEx.IsEmpty(item) && item.IndexOf('"') > -1)
                {
                    var firstSignInItem = item.Substring(0, 1);
                    cellSign = string.Empty;
                    if (item.Length > 0)
                        cellSign = item.Substring(item.Length - 1, 1);

                    // A piece that starts with a quote but does not end with one opens a quoted
                    // cell that goes on into the next pieces.
                    if (firstSignInItem.Equals("\"") && !cellSign.Equals("\""))
                    {
                        hasConcatedInQuotes = true;
                    }

                    // A piece ending in a quote closes the cell; for a cell that was open, the
                    // comma lost in the split is put back between the joined text and this piece.
                    if (cellSign.Equals("\""))
                    {
                        str = hasConcatedInQuotes ? str + "," + item : str + item;
                        hasConcatedInQuotes = false;
                    }
                }
                else if (StringEx.IsEmpty(str))
                {
                    str += item;
                }

                // While a quoted cell stays open, each piece is appended with a comma in front
                // (none before the first), and nothing is emitted yet.
                if (hasConcatedInQuotes)
                {
                    str = StringEx.IsEmpty(str) ? str + item : str + "," + item;
                }
                else
                {
                    // Once the cell is closed, all quotes and REMOVE_MARK text are removed and the
                    // value is trimmed; an empty piece gives an empty cell.
                    allSplitWithComma.Add(str.Replace("\"", "").Replace("REMOVE_MARK", "").Trim());
                    str = string.Empty;
                }
            }

            return allSplitWithComma.ToArray();
        }
        #endregion

        #region
        /// <summary>
        /// 读取excel
        /// </summary>
        /// <param name="strFileName">excel文件路径</param>
        /// <param name="sheetName">工作表名称</param>
        /// <param name="containsHeader">允许是否包含Header头</param>
        /// <returns></returns>
        public static DataTable ReadExcelToDataTable(string strFileName, string sheetName, bool containsHeader = true)
        {
            // Only a .xlsx extension (in any case) is read as the 2007 format; every other
            // extension, missing ones included, is read as 2003 (.xls).
            string fileExt = Path.GetExtension(strFileName) ?? string.Empty;
            byte[] bytes;
            if (fileExt.ToLower().Equals(".xlsx"))
            {
                using (FileStream fs = FileEx.ReadStream(strFileName))
                {
                    bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                }

                return ReadExcel(bytes, 2007, sheetName, containsHeader);
            }
            else
            {
                using (FileStream fs = FileEx.ReadStream(strFileName))
                {
                    bytes = new byte[fs.Length];
                    fs.Read(bytes, 0, bytes.Length);
                }
                return ReadExcel(bytes, 2003, sheetName, containsHeader);
            }
        }

        /// <summary>
        /// 读取Excel
        /// </summary>
        /// <param name="fileData">excel文件</param>
        /// <param name="version">excel版本</param>
        /// <param name="sheetName">工作表名称</param>
        /// <param name="containsHeader">是否包含头部</param>
        /// <returns></returns>
        public static DataTable ReadExcel(byte[] fileData, int version, string sheetName, bool containsHeader = true)
        {
            // A version other than 2003 or 2007 leaves this empty workbook in place.
            IWorkbook hssfworkbook = new HSSFWorkbook();

            if (version == 2003)
            {
                hssfworkbook = new HSSFWorkbook(new MemoryStream(fileData));
            }
            else if (version == 2007)
            {
                hssfworkbook = new XSSFWorkbook(new MemoryStream(fileData));
            }

            // By default, use first sheet if it has not identified with sheetname
            ISheet workSheet = sheetName == "" ? hssfworkbook.GetSheetAt(0) : hssfworkbook.GetSheet(sheetName) ?? hssfworkbook.GetSheetAt(0);

            DataTable table = new DataTable();

            // The table is named after the requested sheet name, even when it falls back to the
            // first sheet.
            table.TableName = sheetName;


            if (workSheet == null)
                return table;

            int firstRowNum = workSheet.FirstRowNum;
            int lastRowNum = workSheet.LastRowNum;
            // Starting past the last row means no data rows are read when no header row is found.
            int dataRowNum = lastRowNum + 1;

            // The search for the header starts one row after the sheet's first row, skipping a
            // title row such as the one CreateExcelByDataTable writes. For sheet rows 0..5 with
            // row 1 as the first non-null row, row 1 gives the columns and rows 2..5 the data.
            for (int i = firstRowNum + 1; i <= lastRowNum; i++)
            {
                IRow row = workSheet.GetRow(i);
                if (row != null)
                {
                    int firstCellNum = row.FirstCellNum;
                    int lastCellNum = row.LastCellNum;
                    for (int j = firstCellNum; j < lastCellNum; j++)
                    {
                        var cell = row.GetCell(j);
                        // An empty gap or a repeated name still takes a column, under a default
                        // name (Column1, ...), so each data cell lands under its header.
                        table.Columns.Add(cell == null || table.Columns.Contains(cell.StringCellValue) ? null : cell.StringCellValue);
                    }
                    // Only the first non-null row is used as the header; the loop stops there.
                    dataRowNum = i + 1;
                    break;
                }
            }

            // The data rows follow the header row. Cells are stored by their sheet column index j;
            // a cell past the header's last column has no column and is left out.
            for (int i = dataRowNum; i <= lastRowNum; i++)
            {
                IRow row = workSheet.GetRow(i);
                // A missing sheet row still adds an all-DBNull row, so the table keeps one row for
                // each sheet row in the range.
                DataRow dataRow = table.NewRow();
                if (row != null)
                {
                    int firstCellNum = row.FirstCellNum;
                    int lastCellNum = row.LastCellNum;
                    for (int j = firstCellNum; j < lastCellNum; j++)
                    {
                        ICell cell = row.GetCell(j);
                        if (cell != null && j < table.Columns.Count)
                        {
                            // Converting the cell to the string type lets StringCellValue also
                            // return numeric cells, for example 12.5 as "12.5"; only the in-memory
                            // workbook changes.
                            cell.SetCellType(CellType.String);
                            dataRow[j] = cell.StringCellValue;
                        }
                    }
                }
                table.Rows.Add(dataRow);
            }

            foreach (DataColumn column in table.Columns)
            {
                int ordinal = column.Ordinal;
                column.SetOrdinal(ordinal);
            }

            return table;
        }

        /// <summary>
        /// Reads every sheet of the workbook into its own table in a DataSet, with the same header
        /// and data rules as the single-sheet overload.
        /// </summary>
        public static DataSet ReadExcel(byte[] fileData, int version)
        {
            IWorkbook hssfworkbook = new HSSFWorkbook();

            DataSet dataSet = new DataSet();

            if (version == 2003)
            {
                hssfworkbook = new HSSFWorkbook(new MemoryStream(fileData));
            }
            else if (version == 2007)
            {
                hssfworkbook = new XSSFWorkbook(new MemoryStream(fileData));
            }

            int sheetCount = hssfworkbook.NumberOfSheets;

            for (int k = 0; k < sheetCount; k++)
            {

                ISheet workSheet = hssfworkbook.GetSheetAt(k);

                DataTable table = new DataTable();

                // Each table takes its sheet's name, so the DataSet's tables can be looked up by
                // sheet name.
                table.TableName = workSheet.SheetName;


                if (workSheet == null)
                    return dataSet;

                int firstRowNum = workSheet.FirstRowNum;
                int lastRowNum = workSheet.LastRowNum;
                int dataRowNum = lastRowNum + 1;

                // As above, the sheet's first row is skipped and the next non-null row gives the
                // column names.
                for (int i = firstRowNum + 1; i <= lastRowNum; i++)
                {
                    IRow row = workSheet.GetRow(i);
                    if (row != null)
                    {
                        int firstCellNum = row.FirstCellNum;
                        int lastCellNum = row.LastCellNum;
                        for (int j = firstCellNum; j < lastCellNum; j++)
                        {
                            var cell = row.GetCell(j);
                            table.Columns.Add(cell == null || table.Columns.Contains(cell.StringCellValue) ? null : cell.StringCellValue);
                        }
                        dataRowNum = i + 1;
                        break;
                    }
                }

                for (int i = dataRowNum; i <= lastRowNum; i++)
                {
                    IRow row = workSheet.GetRow(i);
                    DataRow dataRow = table.NewRow();
                    if (row != null)
                    {
                        int firstCellNum = row.FirstCellNum;
                        int lastCellNum = row.LastCellNum;
                        for (int j = firstCellNum; j < lastCellNum; j++)
                        {
                            ICell cell = row.GetCell(j);
                            if (cell != null && j < table.Columns.Count)
                            {
                                cell.SetCellType(CellType.String);
                                dataRow[j] = cell.StringCellValue;
                            }
                        }
                    }
                    table.Rows.Add(dataRow);
                }

                foreach (DataColumn column in table.Columns)
                {
                    int ordinal = column.Ordinal;
                    column.SetOrdinal(ordinal);
                }

                // Tables are added in sheet order, so table k matches sheet index k.
                dataSet.Tables.Add(table);
            }
            return dataSet;
        }
        /// <summary>
        /// 导出数据表: writes dt under the title to fileName.xls in the output folder
        /// (SaveImageEx.GetFoldername) and tells whether the file is there
        /// </summary>
        public static bool Export(string fileName, DataTable dt, string title)
        {
            // For example fileName "report" gives report.xls in the folder that
            // SaveImageEx.GetFoldername returns.
            string path = Path.Combine(SaveImageEx.GetFoldername(), fileName + ".xls");
            // The check uses the path TableToXls actually wrote to, which may carry a "(1)"
            // suffix.
            return File.Exists(TableToXls(dt, string.Empty, title, path));
        }

        /// <summary>
        /// 时间戳: the current time as yyyyMMddHHmmss, which keeps export file names apart
        /// </summary>
        public static string GetTimeStamp()
        {
            // Local time to the second, so two exports within the same second get the same stamp.
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// DataTable导出到Excel文件, at a path that the user picks with fileName offered; false
        /// when the dialog is cancelled
        /// </summary>
        public static bool DataTableToExcel(string fileName, DataTable dt, string title)
        {
            // The save dialog receives fileName by ref, so the path the user picks replaces it
            // before writing.
            if (!FileEx.SaveDialog(ref fileName, "Excel(*.xls)|*.xls", "xls"))
            {
                return false;
            }
            TableToXls(dt, "", title, fileName);
            // true only means a path was picked; TableToXls's result is not checked.
            return true;
        }

        /// <summary>
        /// DataTable导出到Excel文件
        /// </summary>
        /// <param name="dtSource">源DataTable</param>
        /// <param name="strHeaderText">表头文本</param>
        /// <param name="strFileName">保存位置</param>
        public static string TableToXls(DataTable dtSource,string sheetName, string strHeaderText, string strFileName)
        {
            // An empty sheet name becomes "Sheet1".
            var tableName = string.Empty == sheetName ? "Sheet1" : sheetName;
            var newFileName = strFileName;
            if (File.Exists(strFileName))
            {
                // An existing file is not overwritten: "(1)" goes in front of the first ".xls", so
                // C:\out\a.xls becomes C:\out\a(1.xls → a(1).xls). Only one such rename is tried.
                newFileName = strFileName.Insert(strFileName.IndexOf(".xls", StringComparison.Ordinal), "(1)");
            }

            // When FileEx.WriteStream returns null nothing is written, but the new file name is
            // still returned.
            FileStream fileStream = FileEx.WriteStream(newFileName);

            IWorkbook workbook = new HSSFWorkbook();
            if (fileStream != null)
            {
                workbook = CreateExcelByDataTable(dtSource, tableName, strHeaderText);
                workbook.Write(fileStream);
                fileStream.Close();
            }

            // Callers such as Export check this path to learn whether the file was written.
            return newFileName;
        }

        /// <summary>
        /// 本方法将数据源数据导入到指定的工作表中
        /// </summary>
        /// <param name="dtSource">数据源DataTable</param>
        /// <param name="strHeaderText">表头文本</param>
        /// <param name="sheetName">工作表名</param>
        /// <returns>IWorkbook接口（NPOI的处理Excel文件的核心接口之一）</returns>
        public static IWorkbook CreateExcelByDataTable(DataTable dtSource, string sheetName, string strHeaderText)
        {
            IWorkbook workBook = new HSSFWorkbook();
            ISheet sheet = workBook.CreateSheet(sheetName); //如果指定的工作表名为空，创建一个默认名字的工作表

            //辅助列，标识列索引
            List<string> columns = new List<string>();
            // The column names are gathered in table order, so a name's list index is also its
            // column index.
            foreach (DataColumn column in dtSource.Columns)
            {
                columns.Add(column.ColumnName);
            }

            // 处理表头。字体：宋体
            IRow headerRow = sheet.CreateRow(0);
            // The title and the column names each get a font of their own; the data cells keep
            // the workbook's default font.
            IFont font = workBook.CreateFont();
            font.FontName = "宋体";
            font.FontHeightInPoints = 25;
            ICellStyle style = workBook.CreateCellStyle();
            style.SetFont(font);
            // The title goes alone in cell A1 of row 0, in 25-point 宋体.
            ICell cell0 = headerRow.CreateCell(0);
            cell0.CellStyle = style;
            cell0.SetCellValue(strHeaderText);

            // 设置列名样式，并将之加入到第2行
            IFont columnFont = workBook.CreateFont();
            columnFont.FontName = "宋体";
            columnFont.FontHeightInPoints = 11;
            ICellStyle columnStyle = workBook.CreateCellStyle();
            columnStyle.SetFont(columnFont);
            IRow headerRow1 = sheet.CreateRow(1);

            foreach (var column in columns)
            {
                // Column names in a DataTable are unique, so IndexOf returns each column's own
                // position.
                ICell cell = headerRow1.CreateCell(columns.IndexOf(column));
                cell.CellStyle = columnStyle;
                cell.SetCellValue(column);
            }

            // Borders are added after the header cells got columnStyle; those cells use the same
            // style object, so they get the borders too.
            style.SetBorderStyle(ref columnStyle);

            // Every data cell shares one of two styles, text or number: an .xls workbook holds at
            // most 4000 styles, which a style per cell passes at a few hundred rows.
            ICellStyle dataStyle = workBook.CreateCellStyle();
            style.SetBorderStyle(ref dataStyle);
            ICellStyle numberStyle = workBook.CreateCellStyle();
            IDataFormat format = workBook.CreateDataFormat();
            // Doubles are shown with thousands separators and two decimals, for example 1234.5 as
            // 1,234.50.
            numberStyle.DataFormat = format.GetFormat("#,##0.00");
            style.SetBorderStyle(ref numberStyle);

            // 将DataTable的数据导入新的工作表中
            for (int i = 0; i < dtSource.Rows.Count; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 2); // 由于表头包含标题列名，因此数据索引行默认为2
                for (int j = 0; j < dtSource.Columns.Count; j++)
                {
                    ICell newCell = dataRow.CreateCell(j);

                    // Only double values are written as numbers; int, decimal, DateTime and other
                    // values are written as text through ToString, and DBNull becomes an empty
                    // string.
                    switch (dtSource.Rows[i][j])
                    {
                        case double _:
                            newCell.SetCellValue(DataConvEx.ToDouble(dtSource.Rows[i][j]));

                            newCell.CellStyle = numberStyle;
                            break;
                        default:
                            newCell.SetCellValue(dtSource.Rows[i][j].ToString());

                            newCell.CellStyle = dataStyle;
                            break;
                    }
                }
            }

            // The first 30 columns are auto-sized whatever the table's column count.
            for (int i = 0; i < 30; i++) //列宽自适应，只对英文和数字有效
            {
                sheet.AutoSizeColumn(i);
            }
            
            return workBook;
        }

        /// <summary>
        /// 设置单元格边框: gives the target style the thin borders of a table cell
        /// </summary>
        public static void SetBorderStyle(this ICellStyle style, ref ICellStyle target)
        {
            // Only target is changed; the style the method is called on is not read, so any style
            // can serve as the receiver.
            target.BorderTop = BorderStyle.Thin;
            target.BorderBottom = BorderStyle.Thin;
            target.BorderLeft = BorderStyle.Thin;
            target.BorderRight = BorderStyle.Thin;
        }
        #endregion
    }
}
