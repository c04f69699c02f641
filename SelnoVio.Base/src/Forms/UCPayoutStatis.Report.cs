/*
 * Shows the current user's payout figures for a chosen year or month, as four headline values
 * above a grid, in one shared control. Loading, a date change and the refresh menu item run
 * SummaryBind, which asks ICommon.g_payoutTallyBLL for the year's totals and per-year detail.
 * Clicking the date page's month button runs DetailBind for the selected month instead. Both fill
 * the four value labels from the first row of one query and bind the grid to a second. The grid's
 * DataSourceChanged handler then shows the no-data button and resets the figures when the grid is
 * empty, and the context menu copies or exports the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 赔付统计控件
    /// </summary>
    public partial class UCPayoutStatis : UserControlEx
    {
        /// <summary>
        /// 实例
        /// </summary>
        private static UCPayoutStatis _Instance;

        /// <summary>
        /// Created by InitializeComponent and released by Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private LabelEx lblTitle;
        private DSkinPanelEx pnlTop;
        /// <summary>
        /// Its SelectedValueChanged runs the yearly summary and its month button runs the monthly
        /// detail; each bind sets its DefaultSelectedMonth flag to match the view.
        /// </summary>
        private UCDatePage dtpDate;
        private TableLayoutPanelEx tableLayoutPanelEx1;
        private DSkinPanelEx pnlPayout;
        private LabelEx lblPayout;
        private LabelEx lblPayoutTitle;
        private DSkinPanelEx pnlPayoutPerson;
        private LabelEx lblPayoutPerson;
        private LabelEx lblPayoutPersonTitle;
        private DSkinPanelEx pnlPayoutBy;
        private LabelEx lblPayoutBy;
        private LabelEx lblPayoutByTitle;
        private DSkinPanelEx pnlPayoutCount;
        private LabelEx lblPayoutCount;
        private LabelEx lblPayoutCountTitle;
        /// <summary>
        /// Its row count decides the no-data button, which menu items are enabled, and what the
        /// export writes.
        /// </summary>
        private GridListEx dtgPayoutTally;
        private ContextMenuStripEx cmsPageList;
        private ToolStripMenuItem miExcel;
        private ToolStripMenuItem miRefresh;
        private ToolStripMenuItem miFirst;
        /// <summary>
        /// Visible only while the grid has no rows.
        /// </summary>
        private DSkinButton btnExc;

        /// <summary>
        /// 获取赔付统计控件单例
        /// </summary>
        /// <returns>赔付统计控件单例</returns>
        public static UCPayoutStatis GetSingtonInstance()
        {
            // Created on first request. Later calls return the same control, so its view and
            // figures carry over between visits; a disposed one cannot be shown again and is
            // replaced.
            if (_Instance == null || _Instance.IsDisposed)
                _Instance = new UCPayoutStatis();

            return _Instance;
        }

        /// <summary>
        /// 入口
        /// </summary>
        private void UCPayoutStatis_Load(object sender, EventArgs e)
        {
            // Clearing the hosting form's AcceptButton means pressing Enter there no longer clicks
            // a default button.
            if (this.GetContainerControl() is Form)
            {
                (this.GetContainerControl() as Form).AcceptButton = null;
            }

            // The first view shown is always the yearly summary.
            this.SummaryBind();
        }

        /// <summary>
        /// 汇总
        /// </summary>
        private void SummaryBind()
        {
            // Any failure in the queries or binding is logged and rethrown, so the load,
            // date-change or menu handler that called this still gets the exception.
            try
            {
                // The two lookups are passed in the reverse order from DetailBind, so switching
                // views swaps the caption wording back and forth; if a caption already holds the
                // new text, Replace leaves it as is.
                this.ReplaceTitleColor((string)PXVaJhumy1opstaPry1a(52996), (string)PXVaJhumy1opstaPry1a(53002));

                // The year alone: no month is marked.
                this.dtpDate.DefaultSelectedMonth = false;

                // Only the account and year are set; PayYearMonth stays unset in this view.
                PayoutTallyModel model = new PayoutTallyModel();
                model.UserAcc = ICommon.GLocalAcc;
                model.PayYear = this.dtpDate.SelectedYear;

                // The summary row's columns 0, 2, 3 and 4 feed the four labels in turn; column 1
                // is not shown.
                DataTable dataSource = (DataTable)ICommon.g_payoutTallyBLL.Statis(model);
                // With no rows the labels keep their previous text here, and only the grid-empty
                // reset below changes them.
                if (dataSource.Rows.Count > 0)
                {
                    this.lblPayout.Text = dataSource.Rows[0][0].ToString();
                    this.lblPayoutPerson.Text = dataSource.Rows[0][2].ToString();
                    this.lblPayoutBy.Text = dataSource.Rows[0][3].ToString();
                    this.lblPayoutCount.Text = dataSource.Rows[0][4].ToString();
                }

                // This binding comes after the labels are filled because, if it leaves the grid
                // empty, the DataSourceChanged handler overwrites all four labels.
                this.dtgPayoutTally.DataSource = ICommon.g_payoutTallyBLL.GetPayDtlTallyDataByYear(model);

                // Formatting is applied again after every rebinding.
                this.dtgPayoutTally.SetGridListFormat(null);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void DetailBind()
        {
            // The reverse swap of SummaryBind's, turning the captions to the detail wording.
            this.ReplaceTitleColor((string)PXVaJhumy1opstaPry1a(53002), (string)PXVaJhumy1opstaPry1a(52996));

            // Unlike the summary, the month is marked, since this view is for a single month.
            this.dtpDate.DefaultSelectedMonth = true;

            PayoutTallyModel model = new PayoutTallyModel();
            model.UserAcc = ICommon.GLocalAcc;
            // The month as UCPayout stores it, yyyyMM.
            model.PayYearMonth = StringEx.GetNumber(this.dtpDate.SelectedYearMonth, 8);

            // The paged result lays its first row out differently from Statis: columns 2, 4, 5 and
            // 6 feed the labels.
            DataTable dataSource = (DataTable)ICommon.g_payoutTallyBLL.Page(model, true);
            if (dataSource.Rows.Count > 0)
            {
                this.lblPayout.Text = dataSource.Rows[0][2].ToString();
                this.lblPayoutPerson.Text = dataSource.Rows[0][4].ToString();
                this.lblPayoutBy.Text = dataSource.Rows[0][5].ToString();
                this.lblPayoutCount.Text = dataSource.Rows[0][6].ToString();
            }

            // Unlike SummaryBind there is no try/catch here, so a failure reaches the click
            // handler without being logged.
            this.dtgPayoutTally.DataSource = ICommon.g_payoutTallyBLL.GetPayDtlTallyInfo(model);

            this.dtgPayoutTally.SetGridListFormat(null);
        }

        /// <summary>
        /// 标题颜色
        /// </summary>
        /// <param name="oldColor">原颜色</param>
        /// <param name="newColor">新颜色</param>
        private void ReplaceTitleColor(string oldColor, string newColor)
        {
            // The hidden lookups give no words to swap.
            if (string.IsNullOrEmpty(oldColor))
            {
                return;
            }

            // Replace changes every occurrence in each caption, not just the first.
            this.lblPayoutTitle.Text = this.lblPayoutTitle.Text.Replace(oldColor, newColor);

            this.lblPayoutPersonTitle.Text = this.lblPayoutPersonTitle.Text.Replace(oldColor, newColor);

            this.lblPayoutByTitle.Text = this.lblPayoutByTitle.Text.Replace(oldColor, newColor);

            this.lblPayoutCountTitle.Text = this.lblPayoutCountTitle.Text.Replace(oldColor, newColor);
        }

        /// <summary>
        /// 明细
        /// </summary>
        private void Detail_Click(object sender, EventArgs e)
        {
            this.DetailBind();
        }

        /// <summary>
        /// 数据源改变
        /// </summary>
        private void dtgPayoutTally_DataSourceChanged(object sender, EventArgs e)
        {
            // Counted after the new source is bound, so it reflects the data just loaded.
            int rowsCount = this.dtgPayoutTally.Rows.Count;

            // The no-data button is visible exactly when the grid is empty.
            this.btnExc.Visible = rowsCount == 0;

            if (rowsCount == 0)
            {
                // The looked-up text is parsed as a number and formatted with a second looked-up
                // format, and the same string goes to all four labels; each assignment also fires
                // lblValue_TextChanged, which recolours them.
                double d = DataConvEx.ToDouble((string)PXVaJhumy1opstaPry1a(38674));

                string text = d.ToString((string)PXVaJhumy1opstaPry1a(22));

                this.lblPayout.Text = text;

                this.lblPayoutPerson.Text = text;

                this.lblPayoutBy.Text = text;

                this.lblPayoutCount.Text = text;
            }
        }

        /// <summary>
        /// 右键菜单
        /// </summary>
        private void cmsPageList_Opening(object sender, CancelEventArgs e)
        {
            int rowsCount = this.dtgPayoutTally.Rows.Count;

            // Copy and export need rows; refresh is left enabled so an empty view can still be
            // reloaded.
            this.miExcel.Enabled = rowsCount > 0;

            this.miFirst.Enabled = rowsCount > 0;
        }

        /// <summary>
        /// 首行
        /// </summary>
        private void miFirst_Click(object sender, EventArgs e)
        {
            // Copies the grid's text, then confirms with a tip on the container, passing 1000 and
            // ICommon.SliderIsClick to ShowOK.
            this.dtgPayoutTally.SetTextToClipboard();

            UCMessageTip.ShowOK((Control)this.GetContainerControl(), (string)PXVaJhumy1opstaPry1a(8030), 1000, ICommon.SliderIsClick);
        }

        /// <summary>
        /// 汇总
        /// </summary>
        private void Summary_Click(object sender, EventArgs e)
        {
            this.SummaryBind();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void miExcel_Click(object sender, EventArgs e)
        {
            // Taken from SelectedYearMonth in both views, so a summary export is named by this
            // value too.
            string unit = this.dtpDate.SelectedYearMonth;

            // A timestamp in the name keeps exports made at different times from sharing a file
            // name.
            string now = DateTime.Now.ToLongDateTimeString3();

            string fileName = string.Concat(unit, (string)PXVaJhumy1opstaPry1a(55460), now);

            string title = string.Concat((string)PXVaJhumy1opstaPry1a(53034), unit, (string)PXVaJhumy1opstaPry1a(55486));

            // Works on a copy, so renaming columns leaves the table bound to the grid untouched.
            DataTable dataTable = (this.dtgPayoutTally.DataSource as DataTable).Copy();

            // The renaming loop pairs columns by position, so it relies on the copy's columns
            // following the grid's column order. The bound stops at Count - 1, so the grid's last
            // column keeps its own name.
            for (int index = 0; index < this.dtgPayoutTally.Columns.Count - 1; index++)
            {
                dataTable.Columns[index].ColumnName = this.dtgPayoutTally.Columns[index].HeaderText;
            }

            // The confirmation appears only when CSVWrite returns true; on false nothing is shown
            // here.
            if (CSVHelper.CSVWrite(fileName, dataTable, title))
            {
                MessageBox.Show((string)PXVaJhumy1opstaPry1a(55526), (string)PXVaJhumy1opstaPry1a(14620));
            }
        }

        /// <summary>
        /// 日期
        /// </summary>
        private void Dtp_Changed(object sender, EventArgs e)
        {
            // A date change always returns to the yearly summary, even when the month detail was
            // showing.
            this.SummaryBind();
        }

        /// <summary>
        /// 数值颜色
        /// </summary>
        private void lblValue_TextChanged(object sender, EventArgs e)
        {
            // Hooked only to the four value labels by LayoutReport, so sender is always one of
            // them.
            LabelEx label = sender as LabelEx;

            double d = DataConvEx.ToDouble(label.Text);

            // Negative values turn red-orange, and anything else gets the default caption colour:
            // "-12.5" becomes red, while "30" or "0" stays blue-grey.
            label.ForeColor = d < 0d ? Color.FromArgb(248, 56, 30) : Color.FromArgb(151, 176, 199);
        }

        public UCPayoutStatis()
        {
            // Only builds the layout; no data is loaded until the Load event.
            InitializeComponent();
        }

        private static object PXVaJhumy1opstaPry1a(int id)
        {
            // Hands the id to the lookup and returns its result untyped; every caller here casts
            // it to string.
            return pA5466ugwnrWXurYmk.XBkEqMQ2FrLrExebvR.bGKUWPViCY(id);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout of UCPayoutStatis.Designer.cs under this piece's names: the year or month on
        /// top with four figures under it, and the grid with its menu (copy, refresh, export).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new LabelEx();
            this.pnlTop = new DSkinPanelEx();
            this.dtpDate = new UCDatePage();
            this.tableLayoutPanelEx1 = new TableLayoutPanelEx();
            this.pnlPayout = new DSkinPanelEx();
            this.lblPayout = new LabelEx();
            this.lblPayoutTitle = new LabelEx();
            this.pnlPayoutPerson = new DSkinPanelEx();
            this.lblPayoutPerson = new LabelEx();
            this.lblPayoutPersonTitle = new LabelEx();
            this.pnlPayoutBy = new DSkinPanelEx();
            this.lblPayoutBy = new LabelEx();
            this.lblPayoutByTitle = new LabelEx();
            this.pnlPayoutCount = new DSkinPanelEx();
            this.lblPayoutCount = new LabelEx();
            this.lblPayoutCountTitle = new LabelEx();
            this.dtgPayoutTally = new GridListEx();
            this.cmsPageList = new ContextMenuStripEx();
            this.miFirst = new ToolStripMenuItem();
            this.miRefresh = new ToolStripMenuItem();
            this.miExcel = new ToolStripMenuItem();
            this.btnExc = new DSkinButton();
            this.SuspendLayout();
            LayoutReport(this, this.lblTitle, this.pnlTop, this.dtpDate, this.tableLayoutPanelEx1,
                new[] { this.pnlPayout, this.pnlPayoutPerson, this.pnlPayoutBy, this.pnlPayoutCount },
                new[] { this.lblPayout, this.lblPayoutPerson, this.lblPayoutBy, this.lblPayoutCount },
                new[] { this.lblPayoutTitle, this.lblPayoutPersonTitle, this.lblPayoutByTitle, this.lblPayoutCountTitle },
                this.lblValue_TextChanged, this.dtgPayoutTally, new[] { "payClass", "payAccName", "payTotalAmount" },
                this.cmsPageList, new ToolStripItem[] { this.miFirst, this.miRefresh, this.miExcel }, this.btnExc);
            this.dtpDate.SelectedValueChanged += this.Dtp_Changed;
            this.dtpDate.ButtonMonthMouseClick += this.Detail_Click;
            this.dtgPayoutTally.DataSourceChanged += this.dtgPayoutTally_DataSourceChanged;
            this.cmsPageList.Opening += this.cmsPageList_Opening;
            this.miFirst.ShortcutKeys = Keys.C | Keys.Control;
            this.miFirst.Click += this.miFirst_Click;
            this.miRefresh.ShortcutKeys = Keys.R | Keys.Control;
            this.miRefresh.Click += this.Summary_Click;
            this.miExcel.Click += this.miExcel_Click;
            this.Name = "UCPayoutStatis";
            this.Load += this.UCPayoutStatis_Load;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lays a report screen out: the date page on top with four figures (value and caption)
        /// under it, the grid with the columns that its query gives and its menu, and the no-data
        /// button. The income report (UCIncomeStatis) has the same layout.
        /// </summary>
        internal static void LayoutReport(UserControl screen, LabelEx title, DSkinPanelEx top, UCDatePage date, TableLayoutPanelEx figures,
            DSkinPanelEx[] panels, LabelEx[] values, LabelEx[] captions, EventHandler valueChanged,
            GridListEx grid, string[] fields, ContextMenuStripEx menu, ToolStripItem[] items, DSkinButton noData)
        {
            // Anchored to the top only, so the title keeps its place proportionally across the
            // width as the control resizes.
            title.Anchor = AnchorStyles.Top;
            title.ForeColor = Color.FromArgb(151, 176, 199);
            title.Location = new Point(535, 0);
            title.Size = new Size(157, 35);
            top.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            top.BackColor = Color.FromArgb(33, 35, 41);
            top.Controls.Add(date);
            top.Controls.Add(figures);
            top.Location = new Point(1, 59);
            top.Size = new Size(1224, 98);
            date.Location = new Point(7, 7);
            date.Size = new Size(1210, 38);
            // Four equal 25% columns; the loop adds one ColumnStyle per panel, so panels needs
            // four entries, and values and captions at least as many as panels.
            figures.ColumnCount = 4;
            figures.RowCount = 1;
            figures.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            figures.Dock = DockStyle.Bottom;
            figures.Size = new Size(1224, 47);
            for (int i = 0; i < panels.Length; i++)
            {
                figures.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
                figures.Controls.Add(panels[i], i, 0);
                panels[i].Dock = DockStyle.Fill;
                panels[i].Margin = new Padding(0);
                values[i].Dock = DockStyle.Fill;
                values[i].ForeColor = Color.FromArgb(151, 176, 199);
                values[i].TextAlign = ContentAlignment.MiddleLeft;
                // Each value label gets the same handler, which reads its sender to recolour that
                // one label.
                values[i].TextChanged += valueChanged;
                captions[i].Dock = DockStyle.Left;
                captions[i].Size = new Size(74, 44);
                // The caption is added after its value, so it is docked first and takes the left
                // 74 pixels, while the value fills the rest.
                panels[i].Controls.Add(values[i]);
                panels[i].Controls.Add(captions[i]);
            }
            // The columns are the query's own, by the names it gives them.
            foreach (string field in fields)
            {
                // Each column binds to the query field of the same name with a fixed width of 200.
                grid.Columns.Add(new DSkinGridListColumn { Name = field, DataPropertyName = field, Width = 200 });
            }
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid.ContextMenuStrip = menu;
            grid.Location = new Point(1, 163);
            grid.Size = new Size(1224, 570);
            // The menu shows its items in the order given: copy, refresh, export.
            menu.Items.AddRange(items);
            // With no anchor, the button keeps its relative position near the middle of the grid
            // as the control resizes.
            noData.Anchor = AnchorStyles.None;
            noData.Location = new Point(563, 411);
            noData.Size = new Size(101, 50);
            screen.BackColor = Color.FromArgb(33, 35, 41);
            // Added first, so it sits at the front of the z-order and shows on top of the grid
            // when visible.
            screen.Controls.Add(noData);
            screen.Controls.Add(grid);
            screen.Controls.Add(top);
            screen.Controls.Add(title);
            // The control's design size; the top panel and grid stretch from it through their
            // anchors.
            screen.Size = new Size(1227, 733);
        }
    }
}
