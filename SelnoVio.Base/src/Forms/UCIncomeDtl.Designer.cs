using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// The plainest layout of the fields and handlers that UCIncomeDtl uses: the query panel, the
    /// grid with its menu, and the pager, placed as the expense query's (UCPayoutDtl). The layout of
    /// UCIncomeDtl.AlipayImport.cs is another version's.
    /// </summary>
    public partial class UCIncomeDtl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBoxEx1 = new GroupBoxEx();
            checkBoxEx1 = new CheckBoxEx();
            dtpBegin = new DatetimePickerEx();
            dSkinLabel1 = new DSkinLabel();
            dtpEnd = new DatetimePickerEx();
            checkBoxEx2 = new CheckBoxEx();
            cbxRcvroClass = new ComboBoxEx();
            checkBoxEx3 = new CheckBoxEx();
            cbxAccType = new ComboBoxEx();
            checkBoxEx4 = new CheckBoxEx();
            cbxRcvType = new ComboBoxEx();
            checkBoxEx5 = new CheckBoxEx();
            ucTextBox1 = new UCTextBox();
            dSkinLabel2 = new DSkinLabel();
            ucTextBox2 = new UCTextBox();
            checkBoxEx6 = new CheckBoxEx();
            cbxPayMode = new ComboBoxEx();
            checkBoxEx7 = new CheckBoxEx();
            cbxPayer = new ComboBoxEx();
            checkBoxEx8 = new CheckBoxEx();
            ucTextBox3 = new UCTextBox();
            btnSearch = new DSkinButton();
            btnDown = new ShrinkButton();
            dSkinPanelEx1 = new DSkinPanelEx();
            iconFilter = new DuiIcon();
            btnResult = new DSkinButton();
            gridList = new GridListEx();
            pageControl1 = new PageControl();
            contextMenuStripEx1 = new ContextMenuStripEx();
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripMenuItem();
            groupBoxEx1.SuspendLayout();
            dSkinPanelEx1.SuspendLayout();
            contextMenuStripEx1.SuspendLayout();
            SuspendLayout();

            // The query conditions, each ticked by its box; captions as the income entry names them.
            groupBoxEx1.Controls.AddRange(new Control[] { checkBoxEx1, dtpBegin, dSkinLabel1, dtpEnd, checkBoxEx2, cbxRcvroClass, checkBoxEx3, cbxAccType, checkBoxEx4,
                cbxRcvType, checkBoxEx5, ucTextBox1, dSkinLabel2, ucTextBox2, checkBoxEx6, cbxPayMode, checkBoxEx7, cbxPayer, checkBoxEx8, ucTextBox3, btnSearch, btnDown });
            groupBoxEx1.Dock = DockStyle.Top;
            groupBoxEx1.Name = "groupBoxEx1";
            groupBoxEx1.Size = new Size(1000, 150);
            groupBoxEx1.Text = "收入查询";
            UCPayoutDtl.Condition(checkBoxEx1, "交易日期", 10, 30);
            dtpBegin.Location = new Point(110, 28);
            dtpBegin.Size = new Size(180, 30);
            dSkinLabel1.Location = new Point(295, 32);
            dSkinLabel1.Size = new Size(15, 24);
            dSkinLabel1.Text = "-";
            dtpEnd.Location = new Point(312, 28);
            dtpEnd.Size = new Size(180, 30);
            UCPayoutDtl.Condition(checkBoxEx2, "收入类型", 510, 30);
            UCPayoutDtl.Combo(cbxRcvroClass, "rcvclass_name", 610, 28);
            UCPayoutDtl.Condition(checkBoxEx3, "账户", 10, 70);
            UCPayoutDtl.Combo(cbxAccType, "ACC_NAME", 110, 68);
            UCPayoutDtl.Condition(checkBoxEx4, "收入来源", 260, 70);
            UCPayoutDtl.Combo(cbxRcvType, "rcvpro_name", 360, 68);
            UCPayoutDtl.Condition(checkBoxEx5, "金额", 510, 70);
            ucTextBox1.Location = new Point(610, 68);
            ucTextBox1.Size = new Size(95, 30);
            dSkinLabel2.Location = new Point(707, 72);
            dSkinLabel2.Size = new Size(15, 24);
            dSkinLabel2.Text = "-";
            ucTextBox2.Location = new Point(725, 68);
            ucTextBox2.Size = new Size(95, 30);
            UCPayoutDtl.Condition(checkBoxEx6, "支付方式", 10, 110);
            UCPayoutDtl.Combo(cbxPayMode, "PAYMMCO", 110, 108);
            UCPayoutDtl.Condition(checkBoxEx7, "付款人", 260, 110);
            UCPayoutDtl.Combo(cbxPayer, "PAYMMCO", 360, 108);
            UCPayoutDtl.Condition(checkBoxEx8, "备注", 510, 110);
            ucTextBox3.Location = new Point(610, 108);
            ucTextBox3.Size = new Size(210, 30);
            btnSearch.Location = new Point(840, 106);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(80, 34);
            btnSearch.Text = "查询";
            btnSearch.Click += btnSearch_Click;
            btnDown.Location = new Point(930, 110);
            btnDown.Name = "btnDown";
            btnDown.Size = new Size(26, 26);
            btnDown.Click += btnDown_Click;

            // The bar above the grid: the result and the column filter icon, whose Tag the filter reads.
            dSkinPanelEx1.Dock = DockStyle.Top;
            dSkinPanelEx1.Name = "dSkinPanelEx1";
            dSkinPanelEx1.Size = new Size(1000, 30);
            dSkinPanelEx1.Controls.Add(btnResult);
            dSkinPanelEx1.DUIControls.Add(iconFilter);
            iconFilter.Icon = DSkin.Common.FontAwesomeChars.icon_cog;
            iconFilter.Location = new Point(970, 5);
            iconFilter.ForeColor = Color.FromArgb(135, 136, 138);
            iconFilter.Tag = "";
            iconFilter.MouseClick += Filter_Click;
            iconFilter.MouseMove += iconFilter_MouseMove;
            iconFilter.MouseLeave += iconFilter_MouseLeave;
            btnResult.Location = new Point(5, 2);
            btnResult.Name = "btnResult";
            btnResult.Size = new Size(300, 26);

            // Columns 1 to 11 follow the flags of the column filter, in its order; column 0 is the
            // record id.
            gridList.Columns.AddRange(new[] { UCPayoutDtl.Column("id", "记账流水号", false), UCPayoutDtl.Column("rcvBillNo", "单据流水号"), UCPayoutDtl.Column("rcvDateTime", "交易日期"),
                UCPayoutDtl.Column("rcvClass", "收入类型"), UCPayoutDtl.Column("rcvCo", "收入来源"), UCPayoutDtl.Column("rcvAccName", "账户"), UCPayoutDtl.Column("rcvAmt1", "金额"),
                UCPayoutDtl.Column("rcvMode", "支付方式"), UCPayoutDtl.Column("payee", "付款人"), UCPayoutDtl.Column("rcvYearMonth", "统计月份"), UCPayoutDtl.Column("rcvRemark", "备注"),
                UCPayoutDtl.Column("rcvImage", "小票") });
            gridList.ContextMenuStrip = contextMenuStripEx1;
            gridList.Dock = DockStyle.Fill;
            gridList.EnablePage = false;
            gridList.Name = "gridList";
            gridList.ItemDoubleClick += GridList_DoubleClick;

            pageControl1.Dock = DockStyle.Bottom;
            pageControl1.Name = "pageControl1";

            contextMenuStripEx1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem5, toolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem4,
                toolStripMenuItem6, toolStripMenuItem7 });
            contextMenuStripEx1.Name = "contextMenuStripEx1";
            contextMenuStripEx1.Opening += contextMenuStripEx1_Opening;
            UCPayoutDtl.MenuItem(toolStripMenuItem5, "查询", btnSearch_Click);
            UCPayoutDtl.MenuItem(toolStripMenuItem1, "编辑", EditButton_Click);
            UCPayoutDtl.MenuItem(toolStripMenuItem2, "删除", DeleteButton_Click);
            UCPayoutDtl.MenuItem(toolStripMenuItem3, "导入", btn_inexincome_Click);
            UCPayoutDtl.MenuItem(toolStripMenuItem4, "导出", ExportButton_Click);
            UCPayoutDtl.MenuItem(toolStripMenuItem6, "打印", PrintButton_Click);
            UCPayoutDtl.MenuItem(toolStripMenuItem7, "刷新", udcRefresh_Click);

            Controls.Add(gridList);
            Controls.Add(pageControl1);
            Controls.Add(dSkinPanelEx1);
            Controls.Add(groupBoxEx1);
            Name = "UCIncomeDtl";
            Size = new Size(1000, 600);
            groupBoxEx1.ResumeLayout(false);
            dSkinPanelEx1.ResumeLayout(false);
            contextMenuStripEx1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
