using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary> 
    /// 表格打印
    /// </summary>
    public partial class FrmPrinter : FrmBase
    {
        /// <summary>
        /// Gets or sets the data tab.
        /// </summary>
        /// <value>The data tab.</value>
        public DataGridView DataTab { get; set; }
        /// <summary>
        /// The print document
        /// </summary>
        private PrintDocument CurrentDocument { get; set; }
        /// <summary>
        /// The preview columns
        /// </summary>
        private int PreviewColumns { get; set; }
        /// <summary>
        /// The preview rows
        /// </summary>
        private int PreviewRows { get; set; }
        /// <summary>
        /// The start page
        /// </summary>
        private int StartPage { get; set; }
        /// <summary>
        /// The last page index
        /// </summary>
        private int LastPageIndex { get; set; }
        /// <summary>
        /// 单例窗体
        /// </summary>
        private static FrmPrinter frmPrinter = null;
        /// <summary>
        /// The gridline color
        /// </summary>
        private Color gridlineColor;
        /// <summary>
        /// Gets the selected money format.
        /// </summary>
        /// <value>The selected money format.</value>
        public string SelectedMoneyFormat { get; private set; }

        private System.ComponentModel.IContainer components;
        private DSkinButton dSkinButton1;
        private GroupBoxEx groupBox1;
        private DSkinButton dSkinButton2;
        private GroupBoxEx groupBox2;
        private CheckBoxEx cbLandscape;
        private CheckBoxEx cbShowPageNumber;
        private GroupBoxEx groupBox3;
        private CheckBoxEx cbShowPrintDate;
        private CheckBoxEx cbShowTitle;
        private NumericUpDownEx nudHeaderHeight;
        private ComboBoxEx cbPrinter;
        private LabelEx label1;
        private LabelEx label2;
        private LabelEx label3;
        private LabelEx label4;
        private LabelEx label5;
        private LabelEx label6;
        private LabelEx label7;
        private NumericUpDownEx nudRowHeight;
        private NumericUpDownEx nudFooterHeight;
        private NumericUpDownEx nudTitleHeight;
        private NumericUpDownEx nudVerticalOffset;
        private NumericUpDownEx nudDefaultWidth;
        private NumericUpDownEx nudHorizontalOffset;
        private LabelEx label8;
        private LabelEx label9;
        private ComboBoxEx cbMoneyFormat;
        private LabelEx label10;
        private UCTextBox txtReportTitle;
        private DSkinButton dSkinButton3;
        private DSkinButton dSkinButton4;
        private DSkinButton dSkinButton5;
        private DSkinButton dSkinButton6;
        private DSkinButton dSkinButton7;
        private PrintPreviewControl printPreviewControl1;
        private GroupBoxEx groupBox4;
        private DSkinToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripLabel tsslblPageNumberDisplay;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ContextMenuStripEx contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ComboBoxEx cbPaperSize;
        private LabelEx label11;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private DSkinButton dSkinButton8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private CheckBoxEx cbAcrossPageRepeat;
        private LabelEx label12;
        private NumericUpDownEx nudGridlineWidth;
        private CheckBoxEx cbShowColumnName;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private CheckBoxEx cbRowAlternatingColor;

        /// <summary>
        /// Gets the sington instance.
        /// </summary>
        /// <returns>FrmPrinter.</returns>
        public static FrmPrinter GetSingtonInstance()
        {
            // Each call disposes any earlier instance and returns a brand-new form, so a caller
            // never gets back a form that was shown before.
            if (frmPrinter != null)
            {
                frmPrinter.Dispose();
            }

            frmPrinter = new FrmPrinter();
            return frmPrinter;
        }

        /// <summary>
        /// 设置数值输入框的颜色
        /// </summary>
        private void InitializeCustomComponent()
        {
            // The inner text boxes of the numeric inputs get the standard window colours
            // explicitly, so they read like normal input fields.
            nudHeaderHeight.TextBox.BackColor = SystemColors.Window;
            nudHorizontalOffset.TextBox.BackColor = SystemColors.Window;
            nudVerticalOffset.TextBox.BackColor = SystemColors.Window;
            nudTitleHeight.TextBox.BackColor = SystemColors.Window;
            nudRowHeight.TextBox.BackColor = SystemColors.Window;
            nudFooterHeight.TextBox.BackColor = SystemColors.Window;
            nudHeaderHeight.TextBox.ForeColor = SystemColors.WindowText;
            nudHorizontalOffset.TextBox.ForeColor = SystemColors.WindowText;
            nudVerticalOffset.TextBox.ForeColor = SystemColors.WindowText;
            nudTitleHeight.TextBox.ForeColor = SystemColors.WindowText;
            nudRowHeight.TextBox.ForeColor = SystemColors.WindowText;
            nudFooterHeight.TextBox.ForeColor = SystemColors.WindowText;
        }

        /// <summary>
        /// Handles the Load event of the FrmPrinter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void FrmPrinter_Load(object sender, EventArgs e)
        {
            //获取打印机的清单
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                cbPrinter.Items.Add(printerName);
            }
            // Paper names come from the settings of a fresh document; entries with no name are
            // skipped so the list holds no blank items.
            foreach (PaperSize ps in GetPrintDocument().PrinterSettings.PaperSizes)
            {
                if (!string.IsNullOrEmpty(ps.PaperName))
                    cbPaperSize.Items.Add(ps.ToString());
            }
            cbPrinter.SelectedIndex = cbPrinter.Items.Count > 0 ? 0 : -1;
            cbPaperSize.SelectedIndex = cbPaperSize.Items.Count > 0 ? 0 : -1;
            // The paper size is resolved before the document is built, because it is passed into
            // the table layout.
            CurrentDocument = GetPrintDocument(GetPaperSize());
            ReadReady(CurrentDocument);
        }

        /// <summary>
        /// Gets the size of the paper.
        /// </summary>
        /// <returns>PaperSize.</returns>
        private PaperSize GetPaperSize()
        {
            PaperSize ps = null;
            // The paper list comes from the printer settings of a freshly built document. The
            // first size whose display text equals the combo text wins. If nothing matches, null
            // is returned.
            foreach (PaperSize paperSize in GetPrintDocument().PrinterSettings.PaperSizes)
            {
                if (paperSize.ToString() == cbPaperSize.Text)
                {
                    // The landscape box is only ever set here, never cleared, so a user's
                    // landscape choice survives a paper change.
                    if (!cbLandscape.Checked)
                    {
                        cbLandscape.Checked = cbPaperSize.Text.Contains("");
                    }
                    ps = paperSize;
                    break;
                }
            }
            return ps;
        }

        /// <summary>
        /// 准备打印
        /// </summary>
        /// <param name="printDocument">准备好的打印文档</param>
        private void ReadReady(PrintDocument printDocument)
        {
            try
            {
                // The page counter is reset before the document is assigned, because assigning it
                // makes the preview render the pages again and Print_Page counts each one.
                LastPageIndex = 0;
                // Columns, rows and start page are set before Document so the first render already
                // uses this layout.
                printPreviewControl1.Columns = PreviewColumns;
                printPreviewControl1.Rows = PreviewRows;
                // StartPage is 1-based, as shown in the page label, but the preview control counts
                // from 0, so StartPage 1 becomes 0.
                printPreviewControl1.StartPage = StartPage - 1;
                printPreviewControl1.Document = printDocument;
                // Mono keeps the pages it rendered for the previous document until told to render again.
                printPreviewControl1.InvalidatePreview();
            }
            catch { }
        }

        /// <summary>
        /// 创建打印格式
        /// </summary>
        /// <param name="ps">需要设置的纸张大小</param>
        /// <returns>PrintDocument.</returns>
        private PrintDocument GetPrintDocument(PaperSize ps = null)
        {
            // A new table and document are built on every call, so each preview or print reflects
            // the current values of the controls.
            // Every row of the table is printed, one copy unless the printer is told otherwise.
            PrinterTable printTable = new PrinterTable() { PrintGridLine = true, PrintAllRows = true, CopyCount = 1 };
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4.
            // The offsets are the left and top margins.
            printTable.TabLeft = Convert.ToInt32(nudHorizontalOffset.Value);
            printTable.TabTop = Convert.ToInt32(nudVerticalOffset.Value);
            printTable.HeadHeight = Convert.ToInt32(nudHeaderHeight.Value);
            printTable.PageSize = Convert.ToInt32(nudFooterHeight.Value);
            printTable.PrintTitle = txtReportTitle.Text;
            printTable.TextHeight = Convert.ToInt32(nudTitleHeight.Value);
            printTable.ShowTitle = cbShowTitle.Checked;
            printTable.ShowPage = cbShowPageNumber.Checked;
            printTable.ShowTime = cbShowPrintDate.Checked;
            printTable.DataHeight = Convert.ToInt32(nudRowHeight.Value);
            printTable.Landscape = cbLandscape.Checked;
            printTable.PaperSizeType = ps;
            printTable.MoneyFormat = SelectedMoneyFormat;
            PrintDocument printDoc = printTable.GetDocument(DataTab);
            // Print_Page runs for every page rendered, in preview and in real printing alike,
            // which is what drives the page label.
            printDoc.PrintPage += new PrintPageEventHandler(Print_Page);
            return printDoc;
        }

        /// <summary>
        /// Handles the Print_Page event of the Print control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PrintPageEventArgs" /> instance containing the event data.</param>
        private void Print_Page(object sender, PrintPageEventArgs e)
        {
            // This counts one more page for each rendered page. After a three-page render from
            // page 1, the label reads 1 to 3.
            int temp = LastPageIndex;
            LastPageIndex = temp + 1;
            Sleep(sender);
        }

        /// <summary>
        /// 显示页数信息
        /// </summary>
        /// <param name="temp">The temporary.</param>
        private void Sleep(object temp)
        {
            // The page event can arrive off the UI thread. The call is then marshalled back and
            // re-enters with the same argument, because the label may only be touched on the
            // thread that owns it.
            if (toolStrip1.InvokeRequired)
            {
                Invoke(new Action<object>(Sleep), temp);
                return;
            }
            tsslblPageNumberDisplay.Text = string.Format("显示页数{0}至{1}", StartPage, LastPageIndex);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void BntnBntExit_ClickDel(object sender, EventArgs e)
        {
            try
            {
                // The document is rebuilt rather than reusing the preview one, so printing uses
                // the latest settings and paper size.
                CurrentDocument = GetPrintDocument(GetPaperSize());
                //指定打印机
                CurrentDocument.PrinterSettings.PrinterName = cbPrinter.Text;
                //定义打印文档的名称
                CurrentDocument.DocumentName = txtReportTitle.Text + "" + DateTime.Now;
                // IsValid is false when the chosen printer name is not a known printer, and then
                // nothing is sent.
                if (CurrentDocument.PrinterSettings.IsValid)
                {
                    //调用打印方法打印
                    CurrentDocument.Print();
                }
            }
            catch { }
        }

        /// <summary>
        /// 工具栏打印
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void TsbPrint_Click(object sender, EventArgs e)
        {
            // The toolbar print shares the button's path, so both print the same way.
            BntnBntExit_ClickDel(sender, e);
        }
    }
}
