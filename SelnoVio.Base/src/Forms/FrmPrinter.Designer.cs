using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// The plainest layout of the fields that FrmPrinter uses (printer, paper, margins, heights,
    /// title and options beside the preview), and the handlers of the other build
    /// (FrmPrinter.Obfuscated.cs) that redraw the preview and choose the columns, under this build's names.
    /// </summary>
    public partial class FrmPrinter
    {
        public FrmPrinter()
        {
            InitializeComponent();
            InitializeCustomComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox1 = new GroupBoxEx();
            label1 = new LabelEx();
            cbPrinter = new ComboBoxEx();
            label11 = new LabelEx();
            cbPaperSize = new ComboBoxEx();
            cbLandscape = new CheckBoxEx();
            label2 = new LabelEx();
            nudHorizontalOffset = new NumericUpDownEx();
            label3 = new LabelEx();
            nudVerticalOffset = new NumericUpDownEx();
            label4 = new LabelEx();
            nudHeaderHeight = new NumericUpDownEx();
            label5 = new LabelEx();
            nudRowHeight = new NumericUpDownEx();
            label6 = new LabelEx();
            nudFooterHeight = new NumericUpDownEx();
            label7 = new LabelEx();
            nudTitleHeight = new NumericUpDownEx();
            label10 = new LabelEx();
            txtReportTitle = new UCTextBox();
            cbShowTitle = new CheckBoxEx();
            cbShowPrintDate = new CheckBoxEx();
            cbShowPageNumber = new CheckBoxEx();
            dSkinButton1 = new DSkinButton();
            dSkinButton2 = new DSkinButton();
            toolStrip1 = new DSkinToolStrip();
            toolStripButton1 = new ToolStripButton();
            tsslblPageNumberDisplay = new ToolStripLabel();
            printPreviewControl1 = new PrintPreviewControl();
            groupBox1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();

            groupBox1.Location = new Point(10, 45);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(270, 520);
            groupBox1.Text = "打印";
            int y = 30;
            Row(label1, "打印机", cbPrinter, ref y);
            Row(label11, "纸张", cbPaperSize, ref y);
            cbPaperSize.SelectedIndexChanged += Setting_Changed;
            Option(cbLandscape, "横向", ref y);
            Row(label2, "左边距", nudHorizontalOffset, ref y);
            Row(label3, "上边距", nudVerticalOffset, ref y);
            Row(label4, "表头高度", nudHeaderHeight, ref y);
            Row(label5, "行高", nudRowHeight, ref y);
            Row(label6, "页码位置", nudFooterHeight, ref y);
            Row(label7, "标题间距", nudTitleHeight, ref y);
            Row(label10, "标题", txtReportTitle, ref y);
            txtReportTitle.Text = "支出查询";
            txtReportTitle.TextChanged += Setting_Changed;
            Option(cbShowTitle, "打印标题", ref y);
            Option(cbShowPrintDate, "打印时间", ref y);
            Option(cbShowPageNumber, "打印页码", ref y);
            foreach (NumericUpDownEx nud in new[] { nudHorizontalOffset, nudVerticalOffset, nudHeaderHeight, nudRowHeight, nudFooterHeight, nudTitleHeight })
            {
                nud.Maximum = 500;
                nud.Value = 20;
                nud.ValueChanged += Setting_Changed;
            }
            nudHorizontalOffset.Value = nudVerticalOffset.Value = 50;

            dSkinButton1.Location = new Point(10, 575);
            dSkinButton1.Size = new Size(90, 34);
            dSkinButton1.Text = "设置打印列";
            dSkinButton1.Click += btnColumns_Click;
            dSkinButton2.Location = new Point(110, 575);
            dSkinButton2.Size = new Size(90, 34);
            dSkinButton2.Text = "打印";
            dSkinButton2.Click += BntnBntExit_ClickDel;

            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, tsslblPageNumberDisplay });
            toolStrip1.Location = new Point(290, 45);
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Size = new Size(600, 25);
            toolStripButton1.Text = "打印";
            toolStripButton1.Click += TsbPrint_Click;
            printPreviewControl1.Location = new Point(290, 75);
            printPreviewControl1.Name = "printPreviewControl1";
            printPreviewControl1.Size = new Size(600, 535);

            PreviewColumns = 1;
            PreviewRows = 1;
            StartPage = 1;
            ClientSize = new Size(900, 620);
            Controls.Add(groupBox1);
            Controls.Add(dSkinButton1);
            Controls.Add(dSkinButton2);
            Controls.Add(toolStrip1);
            Controls.Add(printPreviewControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPrinter";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "表格打印";
            Load += FrmPrinter_Load;
            groupBox1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void Row(LabelEx label, string caption, Control input, ref int y)
        {
            label.Location = new Point(10, y + 4);
            label.Size = new Size(80, 24);
            label.Text = caption;
            input.Location = new Point(95, y);
            input.Size = new Size(160, 30);
            groupBox1.Controls.Add(label);
            groupBox1.Controls.Add(input);
            y += 38;
        }

        private void Option(CheckBoxEx box, string caption, ref int y)
        {
            box.Checked = true;
            box.Location = new Point(10, y);
            box.Size = new Size(200, 26);
            box.Text = caption;
            box.CheckedChanged += Setting_Changed;
            groupBox1.Controls.Add(box);
            y += 34;
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
            // Settings change only once the form is up; the preview is then drawn again.
            if (!IsHandleCreated)
            {
                return;
            }
            CurrentDocument = GetPrintDocument(GetPaperSize());
            ReadReady(CurrentDocument);
        }

        /// <summary>
        /// 选择要打印的列
        /// </summary>
        private void ColumnSetting_Click(object sender, EventArgs e)
        {
            // The column dialog reads and writes this shared dictionary, keyed by header text with
            // the current visibility as value; it is rebuilt from the grid on every open.
            ICommon.GColumnsKeyValue = new Dictionary<string, bool>();
            for (int i = 0; i < DataTab.Columns.Count; i++)
            {
                ICommon.GColumnsKeyValue.Add(DataTab.Columns[i].HeaderText, DataTab.Columns[i].Visible);
            }

            using (FrmPrintColumn frmPrintColumn = new FrmPrintColumn())
            {
                if (frmPrintColumn.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < DataTab.Columns.Count; i++)
                    {
                        DataTab.Columns[i].Visible = ICommon.GColumnsKeyValue.ElementAt(i).Value;
                    }

                    CurrentDocument = GetPrintDocument(GetPaperSize());
                    ReadReady(CurrentDocument);
                    // Cleared only after an OK result; on cancel the dictionary stays set until
                    // the next open replaces it.
                    ICommon.GColumnsKeyValue = null;
                }
            }
        }

        private void btnColumns_Click(object sender, EventArgs e)
        {
            ColumnSetting_Click(sender, e);
        }
    }
}
