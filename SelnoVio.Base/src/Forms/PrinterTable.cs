/*
 * Prints the rows of a DataGridView as a paged table using System.Drawing.Printing. GetDocument
 * records the grid and the header texts of its visible columns, fills page settings from the
 * configuration properties and attaches two handlers to a new PrintDocument. The BeginPrint
 * handler resets the per-job state. The PrintPage handler runs once per page: on page one it
 * splits the margin width among the columns in proportion to their grid widths, then it draws the
 * title, time, header and rows until a row no longer fits, returning with HasMorePages set so the
 * next call resumes at that row. Page numbers come from PrintPageNumber, which estimates the total
 * from the first page's row count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 表格打印类
    /// </summary>
    public class PrinterTable
    {
        /// <summary>
        /// 定义表对象
        /// </summary>
        DataGridView _hdgTable;
        /// <summary>
        /// 指定表头中用来打印的字段名称
        /// </summary>
        private readonly List<string> _hsColNames;

        /// <summary>
        /// 是否打印当前表内的所有行
        /// </summary>
        private bool _pbAllRows;
        // 自定义设定的各项参数
        /// <summary>
        /// 纸张上部边距
        /// </summary>
        private int _hiTabTop;
        /// <summary>
        /// 纸张底部边距
        /// </summary>
        private int _hiTabBottom;
        /// <summary>
        /// 纸张左部边距
        /// </summary>
        private int _hiTabLeft;
        /// <summary>
        /// 纸张右部边距
        /// </summary>
        private int _hiTabRight;
        /// <summary>
        /// 表头单元格的高度
        /// </summary>
        private int _hiHeadHeight;
        /// <summary>
        /// 表格数据行的高度
        /// </summary>
        private int _hiDataHeight;
        /// <summary>
        /// 打印文字标题与表格之间的间距
        /// </summary>
        private int _hiTextHeight;
        /// <summary>
        /// 打印文字标题
        /// </summary>
        private string _psPrintTitle;
        /// <summary>
        /// 是否打印文字标题
        /// </summary>
        private bool _plShowTitle;
        /// <summary>
        /// 是否打印时间
        /// </summary>
        private bool _plShowTime;
        /// <summary>
        /// 是否打印页码
        /// </summary>
        private bool _plShowPage;
        /// <summary>
        /// 页码与表格底部之间的距离
        /// </summary>
        private int _hiPageSize;
        /// <summary>
        /// 是否横打
        /// </summary>
        private bool _plLandscape;
        /// <summary>
        /// 表头背景颜色
        /// </summary>
        private Color _pcHeaderBackColor;
        /// <summary>
        /// 复印份数
        /// </summary>
        private short _ptCopyCount;
        /// <summary>
        /// 分页打印（为True时不能单份打印）
        /// </summary>
        private bool _plCollate;
        /// <summary>
        /// 纸张大小(该属性设置或返回指定打印文档的页大小)
        /// </summary>
        private PaperSize _pspPaperSizeType;
        /// <summary>
        /// 打印网格线
        /// </summary>
        private bool _plPrintGridLine;
        /// <summary>
        /// 金额列的数值格式
        /// </summary>
        private string _psMoneyFormat;
        /// <summary>
        /// 打印颜色
        /// </summary>
        private bool _plColorPrint;
        /// <summary>
        /// 打印输出时定义字符串的显示格式
        /// </summary>
        private StringFormat _psfStringFormatLeft;
        /// <summary>
        /// 当前打印数据行的高度
        /// </summary>
        private int _hiRowHeight;
        /// <summary>
        /// 计算当前打印页面中输出的页码
        /// </summary>
        private int _hiPageNo;
        /// <summary>
        /// 当前页面是否需要打印标题及表头
        /// </summary>
        private bool _plIsTitle;
        /// <summary>
        /// 表格的宽度（列头部分）
        /// </summary>
        private int _hiTableWidth;
        /// <summary>
        /// 每页打印的数据行数
        /// </summary>
        private int _hiDataLength;
        /// <summary>
        /// 总页数
        /// </summary>
        private int _hiMaxPageNo;
        /// <summary>
        /// 储存各列的左边位置
        /// </summary>
        private ArrayList _arlHeaderWidth;
        /// <summary>
        /// 储存各列的打印宽度
        /// </summary>
        private ArrayList _arlHeaderText;
        /// <summary>
        /// 储存各列的类型
        /// </summary>
        private ArrayList _arlColumns;
        /// <summary>
        /// 表头行的高度
        /// </summary>
        private int _hiHeaderHeight;
        // 打印的进度值
        /// <summary>
        /// 计算当前打印的第几行
        /// </summary>
        private int _hiRow;


        /// <summary>
        /// 为工具栏中的打印按钮赋打印参数
        /// </summary>
        /// <param name="DataTab"></param>
        /// <returns></returns>
        public PrintDocument GetDocument(DataGridView DataTab)
        {
            // The document is returned even when a step below throws, because the catch swallows
            // the exception; in that case its settings and handlers may be only partly set.
            var pdPrintDocument = new PrintDocument();
            try
            {
                _hdgTable = DataTab;
                // Header texts are appended to _hsColNames without clearing it first, and they are
                // the only key later used to decide which columns print, so two visible columns
                // sharing a header text both pass that filter.
                foreach (DataGridViewColumn dciLine in _hdgTable.Columns)
                {
                    if (!dciLine.Visible) continue;
                    _hsColNames.Add(dciLine.HeaderText);
                }
                // Margins come from TabTop, TabBottom, TabLeft and TabRight, which stay zero
                // unless set, so MarginBounds in the handlers then spans the whole page.
                var psPageSetting = new PageSettings();
                psPageSetting.Margins.Top = _hiTabTop;
                psPageSetting.Margins.Bottom = _hiTabBottom;
                psPageSetting.Margins.Left = _hiTabLeft;
                psPageSetting.Margins.Right = _hiTabRight;
                psPageSetting.Landscape = Landscape;
                psPageSetting.PaperSize = PaperSizeType;
                psPageSetting.Color = ColorPrint;
                pdPrintDocument.DefaultPageSettings = psPageSetting;
                pdPrintDocument.PrinterSettings.Copies = CopyCount;
                pdPrintDocument.PrinterSettings.Collate = Collate;
                // BeginPrint is raised at the start of each print job, before the first PrintPage
                // call, so printing the same document again starts with fresh counters.
                pdPrintDocument.BeginPrint += PrintDocumentBeginPrint;
                pdPrintDocument.PrintPage += PrintDocumentPrintPage;
            }
            catch
            {
                // ignored
            }
            return pdPrintDocument;
        }
        /// <summary>
        /// 设置打印格式，并计算表格宽度
        /// </summary>
        /// <param name="hoSender"></param>
        /// <param name="hmArgument"></param>
        void PrintDocumentBeginPrint(object hoSender, PrintEventArgs hmArgument)
        {
            try
            {
                //设置打印格式
                var suStringFormat = new StringFormat();
                // Near alignment with vertical centring and ellipsis trimming makes text too long
                // for its cell end in an ellipsis instead of spilling into the next column; this
                // one StringFormat instance is shared by header and data cells.
                suStringFormat.Alignment = StringAlignment.Near;
                suStringFormat.LineAlignment = StringAlignment.Center;
                suStringFormat.Trimming = StringTrimming.EllipsisCharacter;
                _psfStringFormatLeft = suStringFormat;

                // Only visible columns whose header text was recorded are summed; this total is
                // the denominator for the proportional column widths on page one, so it must cover
                // exactly the columns the page loops print.
                _hiTableWidth = 0;

                foreach (DataGridViewColumn dciColumnLine in _hdgTable.Columns)
                {
                    if (!dciColumnLine.Visible) continue;
                    if (!_hsColNames.Contains(dciColumnLine.HeaderText)) continue;
                    _hiTableWidth += dciColumnLine.Width;
                }
                // These values carry state between PrintPage calls; without resetting them a
                // second job would start at the old row and page, and since page one lays the
                // columns out again, the lists must be cleared so the indexes still match the
                // columns.
                _hiPageNo = 1;

                _hiRow = 0;

                _plIsTitle = true;

                _hiDataLength = 0;
                _arlHeaderWidth.Clear();
                _arlHeaderText.Clear();
                _arlColumns.Clear();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("数据表格打印" + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// 进行打印
        /// </summary>
        /// <param name="hoSender"></param>
        /// <param name="hmArgument"></param>
        void PrintDocumentPrintPage(object hoSender, PrintPageEventArgs hmArgument)
        {
            // iTop is the running vertical position on this page; iLeft is used only to lay out
            // the columns on page one.
            int iTop = hmArgument.MarginBounds.Top;
            int iLeft = hmArgument.MarginBounds.Left;
            int iIndex;

            //第一页时按纸张宽度计算各列的位置和宽度
            if (_hiPageNo == 1)
            {
                // The column layout is computed once and reused by later pages. Each width is
                // floor(margin width × column width ÷ table width): with a 700-pixel margin width
                // and printed columns of 100 and 250, the table width is 350 and the columns get
                // 200 and 500, the first starting at the left margin and the second 200 to its
                // right. Left positions go into _arlHeaderWidth and widths into _arlHeaderText, in
                // column order.
                foreach (DataGridViewColumn dciColumn in _hdgTable.Columns)
                {
                    if (!dciColumn.Visible) continue;
                    if (!_hsColNames.Contains(dciColumn.HeaderText)) continue;
                    double dbColumnWidth = DataConvEx.ToDouble(dciColumn.Width);
                    double dbTableWidth = DataConvEx.ToDouble(_hiTableWidth);
                    int iWidth = DataConvEx.ToInt32(Math.Floor(DataConvEx.ToDouble(hmArgument.MarginBounds.Width) * (dbColumnWidth / dbTableWidth)));
                    // HeadHeight is added on top of the grid's own header height; the same value
                    // is assigned on every pass.
                    _hiHeaderHeight = _hdgTable.ColumnHeadersHeight + HeadHeight;
                    _arlHeaderWidth.Add(iLeft);
                    _arlHeaderText.Add(iWidth);
                    // _arlColumns receives each column's runtime type but is not read by the
                    // drawing code here.
                    _arlColumns.Add(dciColumn.GetType());
                    iLeft += iWidth;
                }
            }

            // _hiRow persists across PrintPage calls, so each page continues from the first row
            // not yet printed.
            while (_hiRow <= _hdgTable.Rows.Count - 1)
            {
                var drLine = _hdgTable.Rows[_hiRow];
                //跳过新行及未选中的行
                if (drLine.IsNewRow || (!PrintAllRows && !drLine.Selected))
                {
                    // When PrintAllRows is false only rows selected in the grid print, and the
                    // placeholder new row never prints.
                    _hiRow += 1;
                    continue;
                }

                // The printed row height is the grid row's height plus the DataHeight padding.
                _hiRowHeight = drLine.Height + DataHeight;
                //本页已打印不下，进行换页
                if (iTop + _hiRowHeight >= hmArgument.MarginBounds.Height + hmArgument.MarginBounds.Top)
                {
                    // The fit test runs before the title and header are drawn, so the first row of
                    // a new page is measured from the top margin without the header height.
                    // Returning here without advancing _hiRow makes the next PrintPage call start
                    // with this same row, and setting _plIsTitle makes that page draw the header
                    // again.
                    PrintPageNumber(hmArgument, _hiDataLength);
                    _hiPageNo += 1;
                    _plIsTitle = true;
                    hmArgument.HasMorePages = true;
                    return;
                }

                if (_plIsTitle)
                {
                    // Title and time are drawn above the top margin, at the margin top minus the
                    // measured title height minus TextHeight, so they appear only if TabTop leaves
                    // room for them. The time is right-aligned by starting it at the margin's
                    // right edge minus its measured width.
                    string sgDateTime = DateTimeEx.ToLongDateTimeString3(DateTime.Now);
                    var fnTitle = new Font("宋体", 15f, GraphicsUnit.Pixel);
                    float sgTitleLeft = hmArgument.MarginBounds.Left;
                    float sgTitleTop = hmArgument.MarginBounds.Top - hmArgument.Graphics.MeasureString(PrintTitle, fnTitle, hmArgument.MarginBounds.Width).Height - TextHeight;
                    float sgTimeLeft = hmArgument.MarginBounds.Left + (hmArgument.MarginBounds.Width - hmArgument.Graphics.MeasureString(sgDateTime, fnTitle, hmArgument.MarginBounds.Width).Width);
                    //判断是否需要打印的内容
                    if (ShowTitle)
                        hmArgument.Graphics.DrawString(PrintTitle, fnTitle, Brushes.Black, sgTitleLeft, sgTitleTop);
                    if (ShowTime)
                        hmArgument.Graphics.DrawString(sgDateTime, fnTitle, Brushes.Black, sgTimeLeft, sgTitleTop);

                    // The header starts at the top margin; iTop is still the margin top here,
                    // because the title is drawn only before the first row of a page.
                    iTop = hmArgument.MarginBounds.Top;
                    iIndex = 0;
                    //打印表头
                    foreach (DataGridViewColumn dciColumn in _hdgTable.Columns)
                    {
                        if (!dciColumn.Visible) continue;
                        if (!_hsColNames.Contains(dciColumn.HeaderText)) continue;
                        // iIndex selects the left position and width stored for this column on
                        // page one; they line up only because this loop skips exactly the same
                        // columns as the layout loop.
                        var rcHeader = new Rectangle(DataConvEx.ToInt32(_arlHeaderWidth[iIndex]), iTop, DataConvEx.ToInt32(_arlHeaderText[iIndex]), _hiHeaderHeight);
                        hmArgument.Graphics.FillRectangle(new SolidBrush(HeaderBackColor), rcHeader);
                        if (PrintGridLine)
                        {
                            hmArgument.Graphics.DrawRectangle(Pens.Black, rcHeader);
                        }
                        var fnHeader = new Font("宋体", 15f, FontStyle.Bold, GraphicsUnit.Pixel);
                        // The header cell's style: Mono leaves a column's own inherited fore colour empty.
                        hmArgument.Graphics.DrawString(dciColumn.HeaderText, fnHeader, new SolidBrush(dciColumn.HeaderCell.InheritedStyle.ForeColor), new RectangleF(rcHeader.X, rcHeader.Y, rcHeader.Width, rcHeader.Height), _psfStringFormatLeft);
                        iIndex++;
                    }
                    // Clearing the flag keeps the header to once per page, and rows then start
                    // below it, offset by the header height computed on page one.
                    _plIsTitle = false;
                    iTop += _hiHeaderHeight;
                }

                //打印数据行
                iIndex = 0;
                // Cells are walked in the row's cell order and filtered by their owning column in
                // the same way as the header, so each cell lands in its column's stored slot.
                foreach (DataGridViewCell dcCell in drLine.Cells)
                {
                    var dciOwner = dcCell.OwningColumn;
                    if (!dciOwner.Visible) continue;
                    if (!_hsColNames.Contains(dciOwner.HeaderText)) continue;
                    float sgCellLeft = DataConvEx.ToInt32(_arlHeaderWidth[iIndex]);
                    float sgCellTop = iTop;
                    float sgCellWidth = DataConvEx.ToInt32(_arlHeaderText[iIndex]);
                    float sgCellHeight = _hiRowHeight;
                    // A null value leaves the cell blank, but its grid line is still drawn below.
                    if (dcCell.Value != null)
                    {
                        string sgValue = dcCell.Value.ToString();
                        // Only columns whose header text contains this literal keyword are
                        // converted to double and formatted with MoneyFormat; for example, a
                        // format of "N2" turns 1234.5 into "1,234.50" under an English culture,
                        // and an unset (null) MoneyFormat gives the general format.
                        if (dciOwner.HeaderText.Contains("MONEY_COLUMN_KEYWORD"))
                        {
                            double dbValue = DataConvEx.ToDouble(dcCell.Value);
                            sgValue = dbValue.ToString(MoneyFormat);
                        }
                        else
                        {
                            // For other columns the shared StringFormat's FormatFlags are reset to
                            // none before drawing, while money cells reuse whatever flags it
                            // already holds.
                            _psfStringFormatLeft.FormatFlags = 0;
                        }
                        // The value is drawn with the cell's inherited font and fore colour inside
                        // the cell rectangle, with overflow trimmed by the shared format.
                        hmArgument.Graphics.DrawString(sgValue, dcCell.InheritedStyle.Font, new SolidBrush(dcCell.InheritedStyle.ForeColor), new RectangleF(sgCellLeft, sgCellTop, sgCellWidth, sgCellHeight), _psfStringFormatLeft);
                    }
                    if (PrintGridLine)
                    {
                        hmArgument.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)sgCellLeft, (int)sgCellTop, (int)sgCellWidth, (int)sgCellHeight));
                    }
                    iIndex++;
                }
                iTop += _hiRowHeight;
                _hiRow += 1;
                // _hiDataLength counts only the rows printed on page one, and PrintPageNumber
                // treats it as the number of rows on every page.
                if (_hiPageNo == 1)
                {
                    _hiDataLength += 1;
                }
            }

            //表格的末端
            if (_hiDataLength != 0)
            {
                // This point is reached only after the last row. If page one printed no row,
                // _hiDataLength is zero, no page number is drawn and HasMorePages is left as it
                // came in.
                PrintPageNumber(hmArgument, _hiDataLength);
                hmArgument.HasMorePages = false;
            }
        }
        /// <summary>
        /// 打印页码
        /// </summary>
        /// <param name="hmArgument"></param>
        /// <param name="iPageRows">每页打印的行数</param>
        private void PrintPageNumber(PrintPageEventArgs hmArgument, int iPageRows)
        {
            if (!ShowPage) return;
            double dbRowCount;
            // The total is either the grid's row count without the trailing new row when
            // PrintAllRows is set, or the count of selected rows otherwise.
            if (PrintAllRows)
            {
                if (_hdgTable.Rows[_hdgTable.Rows.Count - 1].IsNewRow)
                    dbRowCount = _hdgTable.Rows.Count - 1;
                else
                    dbRowCount = _hdgTable.Rows.Count;
            }
            else
            {
                dbRowCount = _hdgTable.SelectedRows.Count;
            }
            // Pages = ceiling(rows ÷ rows on page one): 45 rows with 20 on page one gives 2.25, so
            // 3 pages. MaxPageNo only ever grows here and BeginPrint does not reset it, so a
            // larger value from an earlier job, or one set by a caller, stays in the footer.
            int iPages = (int)Math.Ceiling(dbRowCount / iPageRows);
            if (iPages > MaxPageNo)
            {
                MaxPageNo = iPages;
            }
            string page_str = string.Format("第 {0} 页 共 {1} 页", _hiPageNo, MaxPageNo);
            // The label is centred horizontally in the grid's font and placed PageSize pixels
            // below the bottom edge of the margin area, so it lands inside the bottom margin.
            float sgPageLeft = hmArgument.MarginBounds.Left + (hmArgument.MarginBounds.Width - hmArgument.Graphics.MeasureString(page_str, _hdgTable.Font, hmArgument.MarginBounds.Width).Width) / 2f;
            float sgPageTop = hmArgument.MarginBounds.Top + hmArgument.MarginBounds.Height + PageSize;
            hmArgument.Graphics.DrawString(page_str, _hdgTable.Font, Brushes.Black, sgPageLeft, sgPageTop);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrinterTable()
        {
            // Only the lists and the default title are set here; every other setting keeps its
            // type default until a caller changes it, such as zero margins, zero copies and a null
            // MoneyFormat.
            _hsColNames = new List<string>();
            _psPrintTitle = "拖放题头到这里";
            _arlHeaderWidth = new ArrayList();
            _arlHeaderText = new ArrayList();
            _arlColumns = new ArrayList();
        }

        // 属性列表
        /// <summary>
        /// 是否打印当前表内的所有行
        /// </summary>
        public bool PrintAllRows { get => _pbAllRows; set => _pbAllRows = value; }
        /// <summary>
        /// 纸张上部边距
        /// </summary>
        public int TabTop { get => _hiTabTop; set => _hiTabTop = value; }
        /// <summary>
        /// 纸张底部边距
        /// </summary>
        public int TabBottom { get => _hiTabBottom; set => _hiTabBottom = value; }
        /// <summary>
        /// 纸张左部边距
        /// </summary>
        public int TabLeft { get => _hiTabLeft; set => _hiTabLeft = value; }
        /// <summary>
        /// 纸张右部边距
        /// </summary>
        public int TabRight { get => _hiTabRight; set => _hiTabRight = value; }
        /// <summary>
        /// 表头单元格的高度
        /// </summary>
        public int HeadHeight { get => _hiHeadHeight; set => _hiHeadHeight = value; }
        /// <summary>
        /// 表格数据行的高度
        /// </summary>
        public int DataHeight { get => _hiDataHeight; set => _hiDataHeight = value; }
        /// <summary>
        /// 打印文字标题与表格之间的间距
        /// </summary>
        public int TextHeight { get => _hiTextHeight; set => _hiTextHeight = value; }
        /// <summary>
        /// 打印文字标题
        /// </summary>
        public string PrintTitle { get => _psPrintTitle; set => _psPrintTitle = value; }
        /// <summary>
        /// 是否打印文字标题
        /// </summary>
        public bool ShowTitle { get => _plShowTitle; set => _plShowTitle = value; }
        /// <summary>
        /// 是否打印时间
        /// </summary>
        public bool ShowTime { get => _plShowTime; set => _plShowTime = value; }
        /// <summary>
        /// 是否打印页码
        /// </summary>
        public bool ShowPage { get => _plShowPage; set => _plShowPage = value; }
        /// <summary>
        /// 页码与表格底部之间的距离
        /// </summary>
        public int PageSize { get => _hiPageSize; set => _hiPageSize = value; }
        /// <summary>
        /// 是否横打
        /// </summary>
        public bool Landscape { get => _plLandscape; set => _plLandscape = value; }
        /// <summary>
        /// 表头背景颜色
        /// </summary>
        public Color HeaderBackColor { get => _pcHeaderBackColor; set => _pcHeaderBackColor = value; }
        /// <summary>
        /// 复印份数
        /// </summary>
        public short CopyCount { get => _ptCopyCount; set => _ptCopyCount = value; }
        /// <summary>
        /// 分页打印（为True时不能单份打印）
        /// </summary>
        public bool Collate { get => _plCollate; set => _plCollate = value; }
        /// <summary>
        /// 纸张大小(该属性设置或返回指定打印文档的页大小)
        /// </summary>
        public PaperSize PaperSizeType { get => _pspPaperSizeType; set => _pspPaperSizeType = value; }
        /// <summary>
        /// 打印网格线
        /// </summary>
        public bool PrintGridLine { get => _plPrintGridLine; set => _plPrintGridLine = value; }
        /// <summary>
        /// 金额列的数值格式
        /// </summary>
        public string MoneyFormat { get => _psMoneyFormat; set => _psMoneyFormat = value; }
        /// <summary>
        /// 打印颜色
        /// </summary>
        public bool ColorPrint { get => _plColorPrint; set => _plColorPrint = value; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int MaxPageNo { get => this._hiMaxPageNo; set => this._hiMaxPageNo = value; }
    }
}
