/*
 * Implements a user control for maintaining four lookup lists: expense class and item pairs,
 * income class and subclass pairs, payment methods, and payers. A vertical tab bar on the left
 * switches the pages of a tab control. Each switch recolours the tab items, reloads that page's
 * grid and makes that page's save button the host form's accept button. One layout routine builds
 * every page from a search box, a grid whose column 0 is a row number, and an editor group with a
 * save button. Save handlers insert, or update when the shared isEdit flag is set, through the
 * global business objects held in ICommon, then clear the editors and rebind the grid. Search,
 * delete and import handlers choose their work by the tab bar's selected index.
 */
using SelnoVio.BLL;
using System;
using System.Drawing;
using System.Windows.Forms;
using SelnoVio.Common;

using SelnoVio.Base.Properties;
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 进账类别、出帐类别及付款方式管理
    /// </summary>
    public partial class UCDictManage : UserControlEx
    {
        /// <summary>
        /// Cached instance handed out by GetSingtonInstance; it is replaced once it has been
        /// disposed.
        /// </summary>
        private static UCDictManage uCDictManage;
        /// <summary>
        /// One flag shared by all four pages. When it is set, the save handlers update the selected
        /// grid row instead of inserting, and each successful update clears it again.
        /// </summary>
        private bool isEdit = false;

        private System.ComponentModel.IContainer components;
        private TabControlEx tabControlEx1;
        private DSkinTabPage dSkinTabPage1;
        private DSkinTabPage dSkinTabPage2;
        private DSkinTabPage dSkinTabPage3;
        private DuiButton duiButton1;
        private DSkinPanelEx dSkinPanelEx1;
        private DSkinTabBar dSkinTabBar1;
        private DSkinTabItem tabItem_Out;
        private DSkinTabItem tabItem_In;
        private DSkinTabItem tabItem_Pay;
        private DSkinTabItem tabItem_CarType;
        private DSkinTabPage dSkinTabPage4;
        private ContextMenuStripEx contextMenuStripEx1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ContextMenuStripEx contextMenuStripEx2;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private TableLayoutPanelEx tableLayoutPanelEx1;
        private GroupBoxEx groupBoxEx1;
        private LabelEx labelEx1;
        private LabelEx labelEx2;
        private DSkinButton dSkinButton1;
        private UCTextBox txtNumber_In;
        private UCTextBox txtName_In;
        private DSkinButton btnSave_In;
        private DSkinButton dSkinButton2;
        private UCSearchTextBox ucSearchTextBox1;
        private TableLayoutPanelEx tableLayoutPanelEx2;
        private GridListEx model_Out_grid;
        private GroupBoxEx groupBoxEx2;
        private LabelEx labelEx3;
        private LabelEx labelEx4;
        private DSkinButton dSkinButton3;
        private UCTextBox txtNumber_Out;
        private UCTextBox txtName_Out;
        private DSkinButton btnSave_Out;
        private DSkinButton dSkinButton4;
        private UCSearchTextBox ucSearchTextBox2;
        private TableLayoutPanelEx tableLayoutPanelEx3;
        private GridListEx gridListEx1;
        private GroupBoxEx groupBoxEx3;
        private LabelEx labelEx5;
        private DSkinButton dSkinButton5;
        private UCTextBox ucTextBox1;
        private DSkinButton btnSave_CarType;
        private DSkinButton dSkinButton6;
        private UCSearchTextBox ucSearchTextBox3;
        private GridListEx model_Pay_grid;
        private TableLayoutPanelEx tableLayoutPanelEx4;
        private GroupBoxEx groupBoxEx4;
        private LabelEx labelEx6;
        private DSkinButton dSkinButton7;
        private UCTextBox txtName_Pay;
        private DSkinButton btnSave_Pay;
        private DSkinButton dSkinButton8;
        private UCSearchTextBox ucSearchTextBox4;
        private GridListEx model_In_grid;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;

        /// <summary>
        /// Returns the cached control, building a new one when none exists yet or the last one was
        /// disposed, for example after its host form closed, so a caller does not receive a
        /// disposed control.
        /// </summary>
        public static UCDictManage GetSingtonInstance()
        {
            if (uCDictManage == null) uCDictManage = new UCDictManage();
            else { if (uCDictManage.IsDisposed) uCDictManage = new UCDictManage(); }
            return uCDictManage;
        }

        public UCDictManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The screen's hidden string lookup, which is not in the project: it returns no text
        /// (see README).
        /// </summary>
        private static string GetText(int id)
        {
            return string.Empty;
        }

        /// <summary>
        /// 刷新本页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads only the expense page's list, whichever tab is shown; the control's Load
            // event runs this handler too.
            this.BindOutData();
        }

        /// <summary>
        /// 显示标签 左侧标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dSkinTabBar1_SelectTabChange(object sender, DSkinTabBarEventArgs e)
        {
            DSkinButton currbtn = null;
            // The index follows the order the tab items were added to the bar: 0 expense, 1
            // income, 2 payment method, 3 payer.
            int selectIndex = this.dSkinTabBar1.SelectedIndex;

            switch (selectIndex)
            {
                case 0:
                    currbtn = btnSave_Out;
                    this.DSkinSetOnselect(this.tabItem_Out);
                    this.BindOutData();
                    break;
                case 1:
                    currbtn = btnSave_In;
                    this.DSkinSetOnselect(this.tabItem_In);
                    this.BindInData();
                    break;
                case 2:
                    currbtn = btnSave_Pay;
                    this.DSkinSetOnselect(this.tabItem_Pay);
                    this.BindPayData();
                    break;
                case 3:
                    currbtn = btnSave_CarType;
                    this.DSkinSetOnselect(this.tabItem_CarType);
                    this.BindCarTypeData();
                    break;
            }

            // Only when the control sits on a Form does pressing Enter press the shown page's save
            // button. An index outside 0 to 3 leaves currbtn null, which clears the accept button.
            if (this.TopLevelControl is Form)
            {
                ((Form)this.TopLevelControl).AcceptButton = currbtn;
            }
        }

        /// <summary>
        /// 我的软件样式
        /// </summary>
        /// <param name="currTabItem"></param>
        private void DSkinSetOnselect(DSkinTabItem currTabItem)
        {
            // Every item is reset to grey first, so only the item passed in ends up blue.
            foreach (DSkinTabItem item in this.dSkinTabBar1.Items) { item.BackColor = Color.FromArgb(200, 200, 200); }
            currTabItem.BackColor = Color.FromArgb(24, 161, 251);//设置背景色
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// The plainest layout of the fields and handlers that the pieces use: the tab bar on the
        /// left (出帐类别, 进帐类别, 付款方式, 付款方) over a tab control whose pages each hold a
        /// search box, the grid (column 1 the class or name, column 2 the item, as the handlers
        /// read them) with its menu, and the editors with the save button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dSkinPanelEx1 = new DSkinPanelEx();
            this.dSkinTabBar1 = new DSkinTabBar();
            this.tabItem_Out = new DSkinTabItem();
            this.tabItem_In = new DSkinTabItem();
            this.tabItem_Pay = new DSkinTabItem();
            this.tabItem_CarType = new DSkinTabItem();
            this.duiButton1 = new DuiButton();
            this.tabControlEx1 = new TabControlEx();
            this.dSkinTabPage1 = new DSkinTabPage();
            this.dSkinTabPage2 = new DSkinTabPage();
            this.dSkinTabPage3 = new DSkinTabPage();
            this.dSkinTabPage4 = new DSkinTabPage();
            this.contextMenuStripEx1 = new ContextMenuStripEx();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.contextMenuStripEx2 = new ContextMenuStripEx();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.tableLayoutPanelEx1 = new TableLayoutPanelEx();
            this.tableLayoutPanelEx2 = new TableLayoutPanelEx();
            this.tableLayoutPanelEx3 = new TableLayoutPanelEx();
            this.tableLayoutPanelEx4 = new TableLayoutPanelEx();
            this.model_Out_grid = new GridListEx();
            this.model_In_grid = new GridListEx();
            this.model_Pay_grid = new GridListEx();
            this.gridListEx1 = new GridListEx();
            this.groupBoxEx1 = new GroupBoxEx();
            this.groupBoxEx2 = new GroupBoxEx();
            this.groupBoxEx3 = new GroupBoxEx();
            this.groupBoxEx4 = new GroupBoxEx();
            this.labelEx1 = new LabelEx();
            this.labelEx2 = new LabelEx();
            this.labelEx3 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.labelEx5 = new LabelEx();
            this.labelEx6 = new LabelEx();
            this.txtName_Out = new UCTextBox();
            this.txtNumber_Out = new UCTextBox();
            this.txtName_In = new UCTextBox();
            this.txtNumber_In = new UCTextBox();
            this.txtName_Pay = new UCTextBox();
            this.ucTextBox1 = new UCTextBox();
            this.btnSave_Out = new DSkinButton();
            this.btnSave_In = new DSkinButton();
            this.btnSave_Pay = new DSkinButton();
            this.btnSave_CarType = new DSkinButton();
            this.ucSearchTextBox1 = new UCSearchTextBox();
            this.ucSearchTextBox2 = new UCSearchTextBox();
            this.ucSearchTextBox3 = new UCSearchTextBox();
            this.ucSearchTextBox4 = new UCSearchTextBox();
            this.SuspendLayout();

            this.tabItem_Out.Text = "出帐类别";
            this.tabItem_In.Text = "进帐类别";
            this.tabItem_Pay.Text = "付款方式";
            this.tabItem_CarType.Text = "付款方";
            foreach (DSkinTabItem item in new[] { this.tabItem_Out, this.tabItem_In, this.tabItem_Pay, this.tabItem_CarType })
            {
                item.ForeColor = Color.White;
                item.Size = new Size(150, 40);
                this.dSkinTabBar1.Items.Add(item);
            }
            this.tabItem_Out.TabPage = this.dSkinTabPage1;
            this.tabItem_In.TabPage = this.dSkinTabPage2;
            this.tabItem_Pay.TabPage = this.dSkinTabPage3;
            this.tabItem_CarType.TabPage = this.dSkinTabPage4;
            this.dSkinTabBar1.Dock = DockStyle.Fill;
            this.dSkinTabBar1.Name = "dSkinTabBar1";
            this.dSkinTabBar1.Orientation = Orientation.Vertical;
            this.dSkinTabBar1.TabControl = this.tabControlEx1;
            this.dSkinTabBar1.SelectTabChange += this.dSkinTabBar1_SelectTabChange;
            this.duiButton1.Dock = DockStyle.Bottom;
            this.duiButton1.Size = new Size(150, 40);
            this.duiButton1.Text = "刷新";
            this.duiButton1.MouseClick += this.btnRefresh_Click;
            this.dSkinPanelEx1.BackColor = Color.FromArgb(33, 35, 41);
            this.dSkinPanelEx1.Controls.Add(this.dSkinTabBar1);
            this.dSkinPanelEx1.Controls.Add(this.duiButton1);
            this.dSkinPanelEx1.Dock = DockStyle.Left;
            this.dSkinPanelEx1.Size = new Size(150, 640);

            this.contextMenuStripEx1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4 });
            this.contextMenuStripEx1.Opening += this.TypeMenu_Opening;
            this.toolStripMenuItem1.Text = "删除";
            this.toolStripMenuItem1.Click += this.Delete_Click;
            this.contextMenuStripEx2.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11 });
            this.contextMenuStripEx2.Opening += this.ItemMenu_Opening;
            this.toolStripMenuItem8.Text = "删除";
            this.toolStripMenuItem8.Click += this.DeleteModeOrPayer_Click;
            foreach (ToolStripMenuItem[] items in new[] { new[] { this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4 }, new[] { this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11 } })
            {
                items[0].Text = "导出";
                items[0].Click += this.Export_Click;
                items[1].Text = "刷新";
                items[1].Click += this.Refresh_Click;
                items[2].Text = "导入";
                items[2].Click += this.Import_Click;
            }

            this.LayoutPage(this.dSkinTabPage1, this.tableLayoutPanelEx2, this.ucSearchTextBox2, this.model_Out_grid, this.contextMenuStripEx1, this.groupBoxEx2, this.btnSave_Out, this.btnSave_Out_Click,
                new[] { Column("PAYCLASS_NAME", "账务类型"), Column("PAYPROKIND", "账务项目") }, this.labelEx3, "账务类型：", this.txtName_Out, this.labelEx4, "账务项目：", this.txtNumber_Out);
            this.LayoutPage(this.dSkinTabPage2, this.tableLayoutPanelEx1, this.ucSearchTextBox1, this.model_In_grid, this.contextMenuStripEx1, this.groupBoxEx1, this.btnSave_In, this.btnSave_In_Click,
                new[] { Column("rcvclass_name", "收入类型"), Column("rcvpro_name", "收入子类") }, this.labelEx1, "收入类型：", this.txtName_In, this.labelEx2, "收入子类：", this.txtNumber_In);
            this.LayoutPage(this.dSkinTabPage3, this.tableLayoutPanelEx4, this.ucSearchTextBox4, this.model_Pay_grid, this.contextMenuStripEx2, this.groupBoxEx4, this.btnSave_Pay, this.btnSave_Pay_Click,
                new[] { Column("PAYMMCO", "付款方式") }, this.labelEx6, "付款方式：", this.txtName_Pay);
            this.LayoutPage(this.dSkinTabPage4, this.tableLayoutPanelEx3, this.ucSearchTextBox3, this.gridListEx1, this.contextMenuStripEx2, this.groupBoxEx3, this.btnSave_CarType, this.PayerSave_Click,
                new[] { Column("PAYMMCO", "充值商") }, this.labelEx5, "充值商：", this.ucTextBox1);

            this.tabControlEx1.Controls.AddRange(new Control[] { this.dSkinTabPage1, this.dSkinTabPage2, this.dSkinTabPage3, this.dSkinTabPage4 });
            this.tabControlEx1.Dock = DockStyle.Fill;
            this.tabControlEx1.ItemSize = new Size(0, 1);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SizeMode = TabSizeMode.Fixed;
            this.tabControlEx1.SelectedIndexChanged += this.TabBar_SelectedIndexChanged;

            this.BackColor = Color.FromArgb(28, 30, 36);
            this.Controls.Add(this.tabControlEx1);
            this.Controls.Add(this.dSkinPanelEx1);
            this.Name = "UCDictManage";
            this.Size = new Size(1000, 640);
            // It opens on the first tab, whose list the refresh loads.
            this.tabItem_Out.Selected = true;
            this.Load += this.btnRefresh_Click;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One tab's page: the search box over the grid (with the row number first) on the left,
        /// and the editors, each a caption over its box, above the save button on the right.
        /// </summary>
        private void LayoutPage(DSkinTabPage page, TableLayoutPanelEx table, UCSearchTextBox search, GridListEx grid, ContextMenuStripEx menu, GroupBoxEx group, DSkinButton save, EventHandler saveClick, DSkinGridListColumn[] columns, params object[] editors)
        {
            search.Dock = DockStyle.Fill;
            search.IconSearchMouseClick += this.TabAction_Click;
            // This column has no data property and shows the row number. Data columns therefore
            // start at cell index 1, which is why the save and delete handlers read Cells[1] and
            // Cells[2].
            DSkinGridListColumn number = Column(null, "编号");
            number.CellTemplate = typeof(DSkinGridListColumnShowRowNumber);
            grid.Columns.Add(number);
            grid.Columns.AddRange(columns);
            grid.ContextMenuStrip = menu;
            grid.Dock = DockStyle.Fill;
            // Paging is off, so the whole bound list shows in one scrolling grid.
            grid.EnablePage = false;
            grid.ItemClick += this.GridList_MouseDown;
            // editors comes in triples of caption label, caption text and text box; a triple in
            // the wrong order fails the casts with an InvalidCastException.
            for (int i = 0; i < editors.Length; i += 3)
            {
                LabelEx caption = (LabelEx)editors[i];
                caption.ForeColor = Color.FromArgb(151, 176, 199);
                // Each triple sits 85 pixels below the one before it. With i = 0 the caption is at
                // y 35 and its box at 62; with i = 3 they are at 120 and 147.
                caption.Location = new Point(15, 35 + i / 3 * 85);
                caption.Size = new Size(220, 24);
                caption.Text = (string)editors[i + 1];
                UCTextBox box = (UCTextBox)editors[i + 2];
                box.Location = new Point(15, 62 + i / 3 * 85);
                // Input is capped at 30 characters for every editor box.
                box.MaxLength = 30;
                box.Size = new Size(220, 40);
                group.Controls.Add(caption);
                group.Controls.Add(box);
            }
            save.BaseColor = Color.FromArgb(57, 155, 255);
            save.ForeColor = Color.White;
            // The button sits at y 250, below the second editor box, which ends at 187, since
            // pages pass one or two editors.
            save.Location = new Point(15, 250);
            save.Size = new Size(220, 40);
            save.Text = UITipSchema.s_Add;
            save.Click += saveClick;
            group.Controls.Add(save);
            group.Dock = DockStyle.Fill;
            group.ForeColor = Color.FromArgb(117, 130, 143);
            // The grid side takes all remaining width and the editor side is fixed at 260 pixels.
            // The 46-pixel top row holds the search box and the second row holds the grid.
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            table.RowCount = 2;
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            table.Controls.Add(search, 0, 0);
            table.Controls.Add(grid, 0, 1);
            table.Controls.Add(group, 1, 0);
            // The editor group fills the right column across both rows, beside the search box and
            // the grid.
            table.SetRowSpan(group, 2);
            table.Dock = DockStyle.Fill;
            page.BackColor = Color.FromArgb(35, 37, 42);
            page.Controls.Add(table);
        }

        private static DSkinGridListColumn Column(string dataPropertyName, string name)
        {
            // Every column gets a fixed width of 200 pixels; DataPropertyName ties the cell to the
            // bound row's field of that name.
            return new DSkinGridListColumn { DataPropertyName = dataPropertyName, Name = name, Width = 200 };
        }

        #endregion

        #region 出帐类别 增 改

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Out_Click(object sender, EventArgs e)
        {
            // Text is trimmed, so an entry of only spaces counts as empty and is rejected below.
            string name_out = txtName_Out.Text.Trim();
            string number = txtNumber_Out.Text.Trim();
            if (string.IsNullOrEmpty(name_out) || string.IsNullOrEmpty(number))
            {
                UCMessageTip.ShowInfo(this.TopLevelControl, GetText(31798), 1000, ICommon.SliderIsClick);
                return;
            }

            if (isEdit)
            {
                // Assumes a row is still selected while editing; the old values are read from that
                // row as the grid shows it, not from the editors.
                DSkinGridListRow row = (DSkinGridListRow)this.model_Out_grid.SelectedItem;
                string oldName = row.Cells[1].Value.ToString();
                string oldNumber = row.Cells[2].Value.ToString();
                // The class and the item are renamed by two separate calls, each given the old
                // value first and the new value second.
                bool classDone = ICommon.g_payclassBLL.UpdatePayclassData(oldName, name_out);
                bool numberDone = ICommon.g_payproBLL.UpdatePayproData(oldNumber, number);
                // Both calls have already run before this test, so when one fails, the other's
                // change is not undone here; either failure shows the same error text.
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(28896), 1000, ICommon.SliderIsClick);
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28868), 1000, ICommon.SliderIsClick);
                btnSave_Out.Image = isEdit ? Properties.Resources.edit : Properties.Resources.add;
                btnSave_Out.Text = GetText(28888);
                isEdit = false;
            }
            else
            {
                // Both calls receive the class name, so the new item is stored under the class
                // just entered.
                bool classDone = ICommon.g_payclassBLL.InsertPayclassData(name_out);
                bool numberDone = ICommon.g_payproBLL.InsertPayProData(name_out, number);
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(29584), 1000, ICommon.SliderIsClick);
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28916), 1000, ICommon.SliderIsClick);
            }

            // Reached only on success; each error path returns early and keeps the typed text for
            // another try.
            txtName_Out.Text = string.Empty;
            txtNumber_Out.Text = string.Empty;
            this.BindOutData();
        }

        #endregion

        #region 进帐类别 增 改

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_In_Click(object sender, EventArgs e)
        {
            // Same flow as the expense save, run against the income class and subclass business
            // objects.
            string name_in = txtName_In.Text.Trim();
            string number = txtNumber_In.Text.Trim();
            if (string.IsNullOrEmpty(name_in) || string.IsNullOrEmpty(number))
            {
                UCMessageTip.ShowInfo(this.TopLevelControl, GetText(31798), 1000, ICommon.SliderIsClick);
                return;
            }

            if (isEdit)
            {
                DSkinGridListRow row = (DSkinGridListRow)this.model_In_grid.SelectedItem;
                string oldName = row.Cells[1].Value.ToString();
                string oldNumber = row.Cells[2].Value.ToString();
                // As on the expense page, the old and new values go to two separate calls, and a
                // failed call does not roll back the other.
                bool classDone = ICommon.g_rcvclassBLL.UpdateRcvclassData(oldName, name_in);
                bool numberDone = ICommon.g_rcvroBLL.UpdateRcvproData(oldNumber, number);
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(28896), 1000, ICommon.SliderIsClick);
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28868), 1000, ICommon.SliderIsClick);
                btnSave_In.Image = isEdit ? Properties.Resources.edit : Properties.Resources.add;
                btnSave_In.Text = GetText(28888);
                isEdit = false;
            }
            else
            {
                // The new subclass is stored under the class name just entered.
                bool classDone = ICommon.g_rcvclassBLL.InsertRcvclassData(name_in);
                bool numberDone = ICommon.g_rcvroBLL.InsertRcvProData(name_in, number);
                if (!(classDone & numberDone))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(29584), 1000, ICommon.SliderIsClick);
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28916), 1000, ICommon.SliderIsClick);
            }

            txtName_In.Text = string.Empty;
            txtNumber_In.Text = string.Empty;
            this.BindInData();
        }

        #endregion

        #region 付款方式 增 改

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Pay_Click(object sender, EventArgs e)
        {
            string name_pay = txtName_Pay.Text.Trim();
            if (string.IsNullOrEmpty(name_pay))
            {
                UCMessageTip.ShowInfo(this.TopLevelControl, GetText(33464), 1000, ICommon.SliderIsClick);
                return;
            }

            if (isEdit)
            {
                // Only the name column is read. Unlike the other pages, this update receives the
                // new name first and the old name second.
                string oldName = ((DSkinGridListRow)this.model_Pay_grid.SelectedItem).Cells[1].Value.ToString();
                if (!ICommon.g_payModeBLL.UpdatePayModeData(name_pay, oldName))
                {
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(28896), 1000, ICommon.SliderIsClick);
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28868), 1000, ICommon.SliderIsClick);
                btnSave_Pay.Image = isEdit ? Properties.Resources.edit : Properties.Resources.add;
                btnSave_Pay.Text = GetText(28888);
                isEdit = false;
            }
            else
            {
                // Insert reports an int: zero or below means failure, and a result of -19 adds a
                // second line to the error message.
                int result = ICommon.g_payModeBLL.InsertPayModeData(name_pay);
                if (result <= 0)
                {
                    string detail = result == -19 ? Environment.NewLine + GetText(29564) : "";
                    UCMessageTip.ShowError(this.TopLevelControl, GetText(29584) + detail, 1000, ICommon.SliderIsClick);
                    return;
                }
                UCMessageTip.ShowOK(this.TopLevelControl, GetText(28916), 1000, ICommon.SliderIsClick);
            }

            // Only the single name editor needs clearing before the payment-method grid is
            // rebound.
            txtName_Pay.Text = string.Empty;
            this.BindPayData();
        }

        #endregion

        #region 查询、删除、导入

        /// <summary>
        /// 查询: the search of the shown tab, from its search box
        /// </summary>
        private void TabAction_Click(object sender, EventArgs e)
        {
            // The search box of every page raises this same handler, so the tab bar's index picks
            // the query.
            switch (this.dSkinTabBar1.SelectedIndex)
            {
                case 0:
                    this.SearchPayPro();
                    break;
                case 1:
                    this.SearchRcvRo();
                    break;
                case 2:
                    this.SearchPayMode();
                    break;
                case 3:
                    this.SearchPayer();
                    break;
            }
        }

        /// <summary>
        /// 删除付款方式或付款方 (tabs 2 and 3; Delete_Click deletes on tabs 0 and 1)
        /// </summary>
        private void DeleteModeOrPayer_Click(object sender, EventArgs e)
        {
            // Only tabs 2 and 3 are handled here; on any other index the click does nothing.
            if (this.dSkinTabBar1.SelectedIndex == 2)
            {
                if (this.model_Pay_grid.SelectedItem == null)
                {
                    return;
                }
                // Cells[1] is the payment-method name, since column 0 is the row number.
                string mode = ((DSkinGridListRow)this.model_Pay_grid.SelectedItem).Cells[1].Value.ToString();
                if (MessageBox.Show(GetText(29604) + mode + GetText(29006), GetText(12342), MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // The in-use check runs after the user confirms; a method still in use is reported
                // and kept.
                if (ICommon.g_payModeBLL.PayModeIsUsed(mode))
                {
                    MessageBox.Show(GetText(9604) + mode + GetText(29626), GetText(12342));
                    return;
                }
                if (ICommon.g_payModeBLL.DeletePayModeData(mode))
                {
                    // The grid is rebound before the success tip, so the deleted row is already
                    // gone when the tip shows.
                    this.BindPayData();
                    UCMessageTip.ShowOK(this.FindForm(), GetText(29110), 1000, ICommon.SliderIsClick);
                }
                else
                {
                    UCMessageTip.ShowError(this.FindForm(), GetText(29124), 1000, ICommon.SliderIsClick);
                }
            }
            else if (this.dSkinTabBar1.SelectedIndex == 3)
            {
                if (this.gridListEx1.SelectedItem == null)
                {
                    return;
                }
                // Cells[1] is the payer name shown in the grid.
                string payer = ((DSkinGridListRow)this.gridListEx1.SelectedItem).Cells[1].Value.ToString();
                if (MessageBox.Show(GetText(28984) + payer + GetText(29006), GetText(12342), MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // A payer still in use is reported and kept, the same way as a payment method on
                // tab 2.
                if (ICommon.g_payerBLL.PayerIsUsed(payer))
                {
                    MessageBox.Show(GetText(9604) + payer + GetText(29064), GetText(12342));
                    return;
                }
                // Only the signed-in user's payer of that name goes, as the list shows them.
                if (ICommon.g_payerBLL.DeletePayerData(payer, ICommon.GLocalAcc))
                {
                    this.BindCarTypeData();
                    UCMessageTip.ShowOK(this.FindForm(), GetText(29110), 1000, ICommon.SliderIsClick);
                }
                else
                {
                    UCMessageTip.ShowError(this.FindForm(), GetText(29124), 1000, ICommon.SliderIsClick);
                }
            }
        }

        /// <summary>
        /// 导入: FrmImportMsg shows the format first, then the chosen text file is stored by the
        /// shown tab's import while FrmLoading waits
        /// </summary>
        private void Import_Click(object sender, EventArgs e)
        {
            string filename = string.Empty;
            string filter = GetText(33586);
            // The index picks both the format text and the import routine from the arrays below;
            // their order matches the tab order.
            int tab = this.dSkinTabBar1.SelectedIndex;
            // Tab 0 has no format text, so FrmImportMsg receives null there.
            string[] formats = { null, GetText(33656), GetText(33784), GetText(33864) };
            Action<string>[] imports = { this.ImportPayproDict, this.ImportRcvroDict, this.ImportPayModeDict, this.ImportPayerDict };
            // The guard runs before any array is indexed, so -1 (no selection) or a further tab
            // returns instead of throwing IndexOutOfRangeException.
            if (tab < 0 || tab > 3)
            {
                return;
            }
            using (FrmImportMsg frmImportMsg = new FrmImportMsg(formats[tab]))
            {
                // The format notice is modal and must be closed before the file dialog opens.
                frmImportMsg.ShowDialog();
            }
            // A cancelled file dialog stops before any import work starts.
            if (!FileEx.OpenDialog(ref filename, filter, GetText(16672)))
            {
                return;
            }
            // The lambda reads filename after the dialog has filled it. It runs the import for the
            // tab captured above, even if the shown tab changes while FrmLoading waits.
            FrmLoading.ShowDialog(() => imports[tab](filename), this, GetText(33624));
        }

        #endregion
    }
}
