using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// The plainest layout of the fields and handlers that UCPayoutDtl uses: the query panel, the
    /// grid with its menu, and the pager. No designer piece of this class exists.
    /// </summary>
    public partial class UCPayoutDtl
    {
        private void InitializeComponent()
        {
            components = new Container();
            gbQuery = new GroupBoxEx();
            checkBox1 = new CheckBoxEx();
            dtpStart = new DatetimePickerEx();
            label1 = new DSkinLabel();
            dtpEnd = new DatetimePickerEx();
            checkBox2 = new CheckBoxEx();
            cmbPayClass = new ComboBoxEx();
            checkBox3 = new CheckBoxEx();
            cmbAccType = new ComboBoxEx();
            checkBox4 = new CheckBoxEx();
            cmbPayPro = new ComboBoxEx();
            checkBox5 = new CheckBoxEx();
            textBox1 = new UCTextBox();
            label2 = new DSkinLabel();
            textBox2 = new UCTextBox();
            checkBox6 = new CheckBoxEx();
            cmbPayMode = new ComboBoxEx();
            checkBox7 = new CheckBoxEx();
            cmbPayer = new ComboBoxEx();
            checkBox8 = new CheckBoxEx();
            textBox3 = new UCTextBox();
            btnSearch = new DSkinButton();
            shrinkButton = new ShrinkButton();
            panel1 = new DSkinPanelEx();
            iconColumns = new DuiIcon();
            btnNotice = new DSkinButton();
            gridList = new GridListEx();
            pageControl = new PageControl();
            contextMenu = new ContextMenuStripEx();
            menuItem1 = new ToolStripMenuItem();
            menuItem2 = new ToolStripMenuItem();
            menuItem3 = new ToolStripMenuItem();
            menuItem4 = new ToolStripMenuItem();
            menuItem5 = new ToolStripMenuItem();
            menuItem6 = new ToolStripMenuItem();
            menuItem7 = new ToolStripMenuItem();
            gbQuery.SuspendLayout();
            panel1.SuspendLayout();
            contextMenu.SuspendLayout();
            SuspendLayout();

            // The query conditions, each ticked by its box; captions as the query names them.
            gbQuery.Controls.AddRange(new Control[] { checkBox1, dtpStart, label1, dtpEnd, checkBox2, cmbPayClass, checkBox3, cmbAccType, checkBox4, cmbPayPro,
                checkBox5, textBox1, label2, textBox2, checkBox6, cmbPayMode, checkBox7, cmbPayer, checkBox8, textBox3, btnSearch, shrinkButton });
            gbQuery.Dock = DockStyle.Top;
            gbQuery.Name = "gbQuery";
            gbQuery.Size = new Size(1000, 150);
            gbQuery.Text = "支出查询";
            Condition(checkBox1, "起止日期", 10, 30);
            dtpStart.Location = new Point(110, 28);
            dtpStart.Size = new Size(180, 30);
            label1.Location = new Point(295, 32);
            label1.Size = new Size(15, 24);
            label1.Text = "-";
            dtpEnd.Location = new Point(312, 28);
            dtpEnd.Size = new Size(180, 30);
            Condition(checkBox2, "支出分类", 510, 30);
            Combo(cmbPayClass, "PAYCLASS_NAME", 610, 28);
            Condition(checkBox3, "消费账户", 10, 70);
            Combo(cmbAccType, "ACC_NAME", 110, 68);
            Condition(checkBox4, "支出项目", 260, 70);
            Combo(cmbPayPro, "PAYPROKIND", 360, 68);
            Condition(checkBox5, "支出金额区间", 510, 70);
            textBox1.Location = new Point(630, 68);
            textBox1.Size = new Size(80, 30);
            label2.Location = new Point(712, 72);
            label2.Size = new Size(15, 24);
            label2.Text = "-";
            textBox2.Location = new Point(730, 68);
            textBox2.Size = new Size(80, 30);
            Condition(checkBox6, "支出方式", 10, 110);
            Combo(cmbPayMode, "PAYMMCO", 110, 108);
            Condition(checkBox7, "支出人", 260, 110);
            Combo(cmbPayer, "PAYMMCO", 360, 108);
            Condition(checkBox8, "备注", 510, 110);
            textBox3.Location = new Point(610, 108);
            textBox3.Size = new Size(200, 30);
            btnSearch.Location = new Point(830, 106);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(80, 34);
            btnSearch.Text = "查询";
            btnSearch.Click += btnSearch_Click;
            shrinkButton.Location = new Point(920, 110);
            shrinkButton.Name = "shrinkButton";
            shrinkButton.Size = new Size(26, 26);
            shrinkButton.Click += shrinkButton_Click;

            // The bar above the grid: the column filter icon and the notice.
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(1000, 30);
            panel1.Controls.Add(btnNotice);
            panel1.DUIControls.Add(iconColumns);
            iconColumns.Icon = DSkin.Common.FontAwesomeChars.icon_cog;
            iconColumns.Location = new Point(970, 5);
            iconColumns.ForeColor = Color.FromArgb(135, 136, 138);
            iconColumns.MouseClick += iconColumns_MouseClick;
            iconColumns.MouseMove += iconColumns_MouseMove;
            iconColumns.MouseLeave += iconColumns_MouseLeave;
            btnNotice.Location = new Point(5, 2);
            btnNotice.Name = "btnNotice";
            btnNotice.Size = new Size(300, 26);

            // Columns 1 to 11 follow the flags of the column filter, in its order; column 0 is the
            // record id.
            gridList.Columns.AddRange(new[] { Column("id", "记账流水号", false), Column("payBillNo", "单据流水号"), Column("payDateTime1", "登记日时间"),
                Column("payClass", "支出类别"), Column("payPro", "支出项目"), Column("payAccName", "支出科目"), Column("payAmt1", "支出金额"),
                Column("payMode", "支付方式"), Column("payer", "经办人"), Column("payYearMonth", "年月"), Column("payRemark", "备注"),
                Column("IFNULL(payImage,'')", "小票") });
            // The receipt is the picture that the query gives in its image column.
            gridList.Columns[11].ItemType = ControlType.Image;
            gridList.ContextMenuStrip = contextMenu;
            gridList.Dock = DockStyle.Fill;
            gridList.EnablePage = false;
            gridList.Name = "gridList";
            gridList.ItemDoubleClick += dgv_data_CellContentDoubleClick;

            pageControl.Dock = DockStyle.Bottom;
            pageControl.Name = "pageControl";

            contextMenu.Items.AddRange(new ToolStripItem[] { menuItem5, menuItem1, menuItem2, menuItem3, menuItem4, menuItem6, menuItem7 });
            contextMenu.Name = "contextMenu";
            contextMenu.Opening += contextMenu_Opening;
            MenuItem(menuItem5, "查询", btnSearch_Click);
            MenuItem(menuItem1, "编辑", btn_edit_Click);
            MenuItem(menuItem2, "删除", btn_del_Click);
            MenuItem(menuItem3, "导入", btn_inexpayout_Click);
            MenuItem(menuItem4, "导出", btn_export_Click);
            MenuItem(menuItem6, "打印", btn_print_Click);
            MenuItem(menuItem7, "确认", menuConfirm_Click);

            Controls.Add(gridList);
            Controls.Add(pageControl);
            Controls.Add(panel1);
            Controls.Add(gbQuery);
            Name = "UCPayoutDtl";
            Size = new Size(1000, 600);
            Load += UCPayoutDtl_Load;
            gbQuery.ResumeLayout(false);
            panel1.ResumeLayout(false);
            contextMenu.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal static void Condition(CheckBoxEx box, string text, int x, int y)
        {
            box.Location = new Point(x, y);
            box.Size = new Size(100, 26);
            box.Text = text;
        }

        internal static void Combo(ComboBoxEx combo, string member, int x, int y)
        {
            combo.DisplayMember = member;
            combo.ValueMember = member;
            combo.Location = new Point(x, y);
            combo.Size = new Size(140, 30);
        }

        internal static DSkinGridListColumn Column(string field, string name, bool visible = true)
        {
            return new DSkinGridListColumn { DataPropertyName = field, Name = name, Visible = visible, Width = 110 };
        }

        internal static void MenuItem(ToolStripMenuItem item, string text, System.EventHandler click)
        {
            item.Text = text;
            item.Click += click;
        }
    }
}
