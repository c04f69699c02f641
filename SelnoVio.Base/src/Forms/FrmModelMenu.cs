/*
 * Shows one checkbox for each sub menu, grouped under five top-menu checkboxes, loads a role's
 * saved choices into them and saves them back as a map from model id to 0 or 1.
 * InitializeComponent builds the five groups through AddMenuGroup, which numbers every item
 * checkbox's Tag in order. On Load the role's rows are applied to the item checkboxes by matching
 * text, and then one tree per group is built to mirror them. After that, clicks go through the
 * trees: a group checkbox pushes its state into the root node and copies the child states back,
 * and an item checkbox pushes its state into its child node and reads the root state back into the
 * group checkbox. Clear and Save walk the same panels, one to uncheck everything and the other to
 * collect Tag and Checked pairs.
 */
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class FrmModelMenu : FrmBase
    {
        //角色的ID
        private readonly int roleId;
        // 角色的名称
        private readonly string roleName;

        /// <summary>
        /// One tree for each menu group. Each tree has a root node for the group checkbox and one
        /// child for each item checkbox, in the item panel's control order. They are readonly, so
        /// the constructor must assign them.
        /// </summary>
        private readonly DSkinTreeView treeView1;
        private readonly DSkinTreeView treeView2;
        private readonly DSkinTreeView treeView3;
        private readonly DSkinTreeView treeView4;
        private readonly DSkinTreeView treeView5;

        /// <summary>
        /// Container that Dispose releases when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Outer panel holding every group panel and item panel; dSkinButtonClear_Click walks its
        /// direct children to reach all checkboxes.
        /// </summary>
        private DSkinPanelEx dSkinPanelExRoleOperate;
        /// <summary>
        /// Item panels by row are dSkinPanelEx3 (0), dSkinPanelEx6 (1), dSkinPanelEx8 (2),
        /// dSkinPanelEx15 (3) and dSkinPanelEx12 (4). The Load, Save and Clear code lists them in
        /// this row order, paired with the same tree and group checkbox.
        /// </summary>
        private DSkinPanelEx dSkinPanelEx8;
        private DSkinPanelEx dSkinPanelEx5;
        private DSkinPanelEx dSkinPanelEx6;
        private DSkinPanelEx dSkinPanelEx7;
        private DSkinPanelEx dSkinPanelEx3;
        private DSkinPanelEx dSkinPanelEx2;
        private DSkinPanelEx dSkinPanelEx1;
        private DSkinPanelEx dSkinPanelEx15;
        private DSkinPanelEx dSkinPanelEx12;
        private DSkinPanelEx dSkinPanelEx10;
        private CheckBoxEx checkBoxExMenu1;
        private CheckBoxEx checkBoxExRoleOperate2;
        private CheckBoxEx checkBoxExRoleOperate1;
        private CheckBoxEx checkBoxExSystemOperate2;
        private CheckBoxEx checkBoxExMenu5;
        private CheckBoxEx checkBoxExMenu3;
        private CheckBoxEx checkBoxExMenu2;
        private CheckBoxEx checkBoxExMenu4;
        private CheckBoxEx checkBoxExMenu6;
        private CheckBoxEx checkBoxExMenu8;
        private CheckBoxEx checkBoxExMenu7;
        private CheckBoxEx checkBoxExMenu10;
        private CheckBoxEx checkBoxExSystemOperate1;
        private CheckBoxEx checkBoxExOperate3;
        private CheckBoxEx checkBoxExOperate2;
        private CheckBoxEx checkBoxExOperate1;
        private CheckBoxEx checkBoxExOperate4;
        private CheckBoxEx checkBoxExOperate5;
        private CheckBoxEx checkBoxExMenu9;
        private CheckBoxEx checkBoxExOperate6;
        private CheckBoxEx checkBoxExOperate7;
        private CheckBoxEx checkBoxExOperate8;
        private CheckBoxEx checkBoxExRoleOperate3;
        private CheckBoxEx checkBoxExRoleOperate4;
        private CheckBoxEx checkBoxExSystemOperate4;
        private CheckBoxEx checkBoxExSystemOperate5;
        private CheckBoxEx checkBoxExMenu11;
        private DSkinButton dSkinButtonClear;
        private DSkinButton dSkinButtonSave;
        private CheckBoxEx checkBoxExSystemOperate3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        public FrmModelMenu(int roleId, string roleName)
        {
            this.roleId = roleId;
            this.roleName = roleName;
            this.treeView1 = new DSkinTreeView();
            this.treeView2 = new DSkinTreeView();
            this.treeView3 = new DSkinTreeView();
            this.treeView4 = new DSkinTreeView();
            this.treeView5 = new DSkinTreeView();
            InitializeComponent();
            // The window caption shows the role name; roleName is also the key GetRoleBindMenu
            // looks rows up by.
            Text = roleName;
        }

        /// <summary>
        /// One group a top menu of the main window: its checkbox, and below it one checkbox a sub
        /// menu, whose Tag is the sub menu's model_id in sys_menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dSkinPanelExRoleOperate = new DSkinPanelEx();
            this.dSkinButtonSave = new DSkinButton();
            this.dSkinButtonClear = new DSkinButton();
            this.SuspendLayout();
            this.dSkinPanelExRoleOperate.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.dSkinPanelExRoleOperate.Location = new System.Drawing.Point(20, 60);
            this.dSkinPanelExRoleOperate.Name = "dSkinPanelExRoleOperate";
            this.dSkinPanelExRoleOperate.Size = new System.Drawing.Size(900, 440);
            int modelId = 1;
            AddMenuGroup(0, ref modelId, this.dSkinPanelEx1 = new DSkinPanelEx(), this.checkBoxExMenu1 = new CheckBoxEx(), "记账管理", this.checkBoxExMenu1_Click,
                this.dSkinPanelEx3 = new DSkinPanelEx(), this.checkBoxExMenu1Item_Click,
                new[] { "支出记账", "收入记账", "账户转账", "快速查询", "支出查询", "收入查询", "转账记录", "预算查询" },
                this.checkBoxExMenu2 = new CheckBoxEx(), this.checkBoxExMenu3 = new CheckBoxEx(), this.checkBoxExMenu4 = new CheckBoxEx(), this.checkBoxExMenu5 = new CheckBoxEx(),
                this.checkBoxExMenu6 = new CheckBoxEx(), this.checkBoxExMenu7 = new CheckBoxEx(), this.checkBoxExMenu8 = new CheckBoxEx(), this.checkBoxExMenu9 = new CheckBoxEx());
            AddMenuGroup(1, ref modelId, this.dSkinPanelEx5 = new DSkinPanelEx(), this.checkBoxExOperate4 = new CheckBoxEx(), "统计报表", this.checkBoxExOperate4_Click,
                this.dSkinPanelEx6 = new DSkinPanelEx(), this.checkBoxExOperate4Item_Click,
                new[] { "支出报表", "收入报表", "收支结余", "月度账单", "年度账单" },
                this.checkBoxExMenu10 = new CheckBoxEx(), this.checkBoxExMenu11 = new CheckBoxEx(), this.checkBoxExOperate5 = new CheckBoxEx(),
                this.checkBoxExOperate6 = new CheckBoxEx(), this.checkBoxExOperate7 = new CheckBoxEx());
            AddMenuGroup(2, ref modelId, this.dSkinPanelEx7 = new DSkinPanelEx(), this.checkBoxExOperate1 = new CheckBoxEx(), "参数设置", this.checkBoxExOperate1_Click,
                this.dSkinPanelEx8 = new DSkinPanelEx(), this.checkBoxExOperate1Item_Click,
                new[] { "分类管理", "账户管理", "预算设置" },
                this.checkBoxExOperate8 = new CheckBoxEx(), this.checkBoxExRoleOperate1 = new CheckBoxEx(), this.checkBoxExRoleOperate2 = new CheckBoxEx());
            AddMenuGroup(3, ref modelId, this.dSkinPanelEx10 = new DSkinPanelEx(), this.checkBoxExOperate2 = new CheckBoxEx(), "系统管理", this.checkBoxExOperate2_Click,
                this.dSkinPanelEx15 = new DSkinPanelEx(), this.checkBoxExOperate2Item_Click,
                new[] { "设置中心", "用户管理", "角色管理" },
                this.checkBoxExSystemOperate1 = new CheckBoxEx(), this.checkBoxExSystemOperate2 = new CheckBoxEx(), this.checkBoxExSystemOperate3 = new CheckBoxEx());
            AddMenuGroup(4, ref modelId, this.dSkinPanelEx2 = new DSkinPanelEx(), this.checkBoxExOperate3 = new CheckBoxEx(), "常用工具", this.checkBoxExOperate3_Click,
                this.dSkinPanelEx12 = new DSkinPanelEx(), this.checkBoxExOperate3Item_Click,
                new[] { "计算器", "记事本", "语音合成", "聚焦壁纸" },
                this.checkBoxExSystemOperate4 = new CheckBoxEx(), this.checkBoxExSystemOperate5 = new CheckBoxEx(), this.checkBoxExRoleOperate3 = new CheckBoxEx(), this.checkBoxExRoleOperate4 = new CheckBoxEx());
            this.dSkinButtonSave.Location = new System.Drawing.Point(720, 520);
            this.dSkinButtonSave.Name = "dSkinButtonSave";
            this.dSkinButtonSave.Size = new System.Drawing.Size(90, 36);
            this.dSkinButtonSave.Text = "保存";
            this.dSkinButtonSave.Click += new EventHandler(this.dSkinButtonSave_Click);
            this.dSkinButtonClear.Location = new System.Drawing.Point(830, 520);
            this.dSkinButtonClear.Name = "dSkinButtonClear";
            this.dSkinButtonClear.Size = new System.Drawing.Size(90, 36);
            this.dSkinButtonClear.Text = "清空";
            this.dSkinButtonClear.Click += new EventHandler(this.dSkinButtonClear_Click);
            this.ClientSize = new System.Drawing.Size(940, 580);
            this.Controls.Add(this.dSkinPanelExRoleOperate);
            this.Controls.Add(this.dSkinButtonSave);
            this.Controls.Add(this.dSkinButtonClear);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmModelMenu";
            this.Load += new EventHandler(this.FrmModelMenu_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lays out one group as two stacked panels: a header panel holding the group checkbox and
        /// an item panel holding the item checkboxes in a row. It gives each item checkbox the next
        /// model id from modelId, which the caller threads through all five calls.
        /// </summary>
        private void AddMenuGroup(int row, ref int modelId, DSkinPanelEx groupPanel, CheckBoxEx mainMenu, string menuText, EventHandler mainMenuClick,
            DSkinPanelEx itemPanel, EventHandler itemClick, string[] itemTexts, params CheckBoxEx[] items)
        {
            // Each row takes 88 pixels: a 34-pixel header and a 44-pixel item panel. Row 2, for
            // example, puts its header at y=176 and its items at y=210.
            groupPanel.Location = new System.Drawing.Point(0, row * 88);
            groupPanel.Size = new System.Drawing.Size(900, 34);
            mainMenu.AutoSize = true;
            mainMenu.Location = new System.Drawing.Point(10, 6);
            mainMenu.Text = menuText;
            mainMenu.Click += mainMenuClick;
            groupPanel.Controls.Add(mainMenu);
            itemPanel.Location = new System.Drawing.Point(0, row * 88 + 34);
            itemPanel.Size = new System.Drawing.Size(900, 44);
            // itemTexts is indexed by position in items, so it needs at least items.Length
            // entries; each call in InitializeComponent passes equal counts.
            for (int i = 0; i < items.Length; i++)
            {
                items[i].AutoSize = true;
                // Items are 108 pixels apart from x=36, so the fourth item (i=3) sits at x=360.
                items[i].Location = new System.Drawing.Point(36 + i * 108, 8);
                // Tag holds the model id that dSkinButtonSave_Click sends. Starting from 1, row 0
                // takes ids 1-8, row 1 takes 9-13, row 2 takes 14-16, row 3 takes 17-19 and row 4
                // takes 20-23, so every id is distinct.
                items[i].Tag = modelId++;
                items[i].Text = itemTexts[i];
                items[i].Click += itemClick;
                itemPanel.Controls.Add(items[i]);
            }
            this.dSkinPanelExRoleOperate.Controls.Add(groupPanel);
            this.dSkinPanelExRoleOperate.Controls.Add(itemPanel);
        }

        private void FrmModelMenu_Load(object sender, EventArgs e)
        {
            // The saved choices are applied before the trees are built, so the trees start from the
            // loaded checkbox states.
            this.GetRoleBindMenu(new List<Control>() { dSkinPanelEx3, dSkinPanelEx6, dSkinPanelEx8, dSkinPanelEx15, dSkinPanelEx12 });
            this.InitTree(this.treeView1, this.checkBoxExMenu1, this.dSkinPanelEx3);
            this.InitTree(this.treeView2, this.checkBoxExOperate4, this.dSkinPanelEx6);
            this.InitTree(this.treeView3, this.checkBoxExOperate1, this.dSkinPanelEx8);
            this.InitTree(this.treeView4, this.checkBoxExOperate2, this.dSkinPanelEx15);
            this.InitTree(this.treeView5, this.checkBoxExOperate3, this.dSkinPanelEx12);
        }

        /// <summary>
        /// The root node takes the group checkbox's current state, which GetRoleBindMenu does not
        /// set. The children follow the panel's CheckBoxEx controls in collection order, an order
        /// that SyncTree relies on to pair nodes with controls by index.
        /// </summary>
        private void InitTree(DSkinTreeView tree, CheckBoxEx mainMenu, Control control)
        {
            tree.Nodes.Add(new DSkinTreeViewNode() { Text = mainMenu.Text, Checked = mainMenu.Checked });
            foreach (Control control1 in control.Controls)
            {
                if (control1 is CheckBoxEx)
                {
                    CheckBoxEx checkBoxEx = control1 as CheckBoxEx;
                    tree.Nodes[0].Nodes.Add(new DSkinTreeViewNode() { Text = checkBoxEx.Text, Checked = checkBoxEx.Checked });
                }
            }
        }

        /// <summary>
        /// Runs when a group checkbox is clicked.
        /// </summary>
        private void SyncTree(DSkinTreeView tree, CheckBoxEx mainMenu, Control control)
        {
            foreach (DSkinTreeViewNode node in tree.Nodes)
            {
                // The root node receives the group checkbox's state through SetChecked. The loop
                // below then copies each child node's Checked onto the checkbox at the same index.
                if (node.Text == mainMenu.Text)
                    node.SetChecked(mainMenu.Checked);
                Control.ControlCollection controls = control.Controls;
                int startIndex = 0;
                while (startIndex < controls.Count)
                {
                    Control control1 = controls[startIndex];
                    CheckBoxEx item = control1 as CheckBoxEx;
                    // The text comparison makes sure a node state is copied only onto the checkbox
                    // it was built from.
                    if (item != null && item.Text == node.Nodes[startIndex].Text)
                        item.Checked = node.Nodes[startIndex].Checked;
                    ++startIndex;
                }
            }
        }

        /// <summary>
        /// Runs when an item checkbox is clicked, or from RefreshTree for each item.
        /// </summary>
        private void SetTreeNodeCheckedState(DSkinTreeView tree, CheckBoxEx checkBox, CheckBoxEx mainMenu)
        {
            foreach (DSkinTreeViewNode node in tree.Nodes[0].Nodes)
            {
                if (node.Text == checkBox.Text)
                {
                    node.SetChecked(checkBox.Checked);
                    // The group checkbox is set from the root node after the child has changed, so
                    // the tree's root state decides the group checkbox.
                    mainMenu.Checked = tree.Nodes[0].Checked;
                    // Stops at the first child whose text matches; item texts within a group are
                    // distinct.
                    return;
                }
            }
        }

        /// <summary>
        /// Looks up the role's module rows by role name and, for each row, checks or unchecks every
        /// item checkbox whose text equals ModuleName. Rows that match no text are ignored. When
        /// two rows share a name, the later row wins.
        /// </summary>
        private void GetRoleBindMenu(List<Control> controlList)
        {
            DataTable roleModel = ICommon.g_roleBLL.GetRoleModel(roleName);
            for (int index = 0; index < roleModel.Rows.Count; ++index)
            {
                string str = roleModel.Rows[index]["ModuleName"].ToString();
                // AuthorityChecked goes through DataConvEx.ToBoolean rather than a direct cast.
                bool flag = DataConvEx.ToBoolean(roleModel.Rows[index]["AuthorityChecked"]);
                for (int controlIndex = 0; controlIndex < controlList.Count; ++controlIndex)
                {
                    foreach (Control control in controlList[controlIndex].Controls)
                    {
                        if ((control as CheckBoxEx) != null && control.Text.Equals(str))
                        {
                            (control as CheckBoxEx).Checked = flag;
                            // The break leaves only the current panel; the remaining panels are
                            // still scanned for the same text.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a map from each item checkbox's Tag id to 1 if checked or 0 if not, covering all
        /// 23 items. It passes that map with roleId to SetRoleModelMap and shows a success or
        /// failure tip depending on the bool it returns.
        /// </summary>
        private void dSkinButtonSave_Click(object sender, EventArgs e)
        {
            List<Control> controlList = new List<Control>() { dSkinPanelEx3, dSkinPanelEx6, dSkinPanelEx8, dSkinPanelEx15, dSkinPanelEx12 };
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            for (int index1 = 0; index1 < controlList.Count; ++index1)
            {
                foreach (Control control in controlList[index1].Controls)
                {
                    if (control is CheckBoxEx)
                    {
                        int controlId = Convert.ToInt32((control as CheckBoxEx).Tag);
                        int num = (control as CheckBoxEx).Checked ? 1 : 0;
                        // Dictionary.Add throws on a repeated key; the Tags set in AddMenuGroup
                        // are unique.
                        dictionary.Add(controlId, num);
                    }
                }
            }
            if (ICommon.g_roleBLL.SetRoleModelMap(roleId, dictionary))
                UCMessageTip.ShowOK(this, string.Format("“{0}”{1}！", roleName, "权限模块添加成功"), 1000, false);
            else
                UCMessageTip.ShowOK(this, string.Format("“{0}”{1}！", roleName, "权限模块添加失败，请查看服务器中是否已经存在该角色（Li Ming）"), 1000, false);
        }

        private void dSkinButtonClear_Click(object sender, EventArgs e)
        {
            foreach (Control control in dSkinPanelExRoleOperate.Controls)
            {
                // Both header panels and item panels are DSkinPanelEx, so this loop unchecks the
                // group checkboxes as well as the items.
                if (control is DSkinPanelEx)
                {
                    foreach (Control control1 in control.Controls)
                    {
                        if ((control1 as CheckBoxEx) != null)
                            ((CheckBoxEx)control1).Checked = false;
                    }
                }
            }
            // The checkboxes were changed in code, so each tree is brought back in line by pushing
            // every item's new state into its node.
            this.RefreshTree(this.treeView1, this.checkBoxExMenu1, this.dSkinPanelEx3);
            this.RefreshTree(this.treeView2, this.checkBoxExOperate4, this.dSkinPanelEx6);
            this.RefreshTree(this.treeView3, this.checkBoxExOperate1, this.dSkinPanelEx8);
            this.RefreshTree(this.treeView4, this.checkBoxExOperate2, this.dSkinPanelEx15);
            this.RefreshTree(this.treeView5, this.checkBoxExOperate3, this.dSkinPanelEx12);
        }

        /// <summary>
        /// Calls SetTreeNodeCheckedState for every item checkbox in the panel, updating its child
        /// node and then the group checkbox from the root.
        /// </summary>
        private void RefreshTree(DSkinTreeView tree, CheckBoxEx mainMenu, Control control)
        {
            foreach (Control control1 in control.Controls)
            {
                CheckBoxEx checkBoxEx = control1 as CheckBoxEx;
                if (checkBoxEx != null)
                    this.SetTreeNodeCheckedState(tree, checkBoxEx, mainMenu);
            }
        }

        /// <summary>
        /// Each group has this pair of handlers: the group checkbox drives SyncTree, and its items
        /// drive SetTreeNodeCheckedState, both with the tree and panel of the same row.
        /// </summary>
        private void checkBoxExMenu1_Click(object sender, EventArgs e)
        {
            this.SyncTree(this.treeView1, this.checkBoxExMenu1, this.dSkinPanelEx3);
        }

        private void checkBoxExMenu1Item_Click(object sender, EventArgs e)
        {
            // sender is the item checkbox that was clicked, since AddMenuGroup attaches this
            // handler only to items of row 0.
            CheckBoxEx checkBox = sender as CheckBoxEx;
            this.SetTreeNodeCheckedState(this.treeView1, checkBox, this.checkBoxExMenu1);
        }

        private void checkBoxExOperate4_Click(object sender, EventArgs e)
        {
            this.SyncTree(this.treeView2, this.checkBoxExOperate4, this.dSkinPanelEx6);
        }

        private void checkBoxExOperate4Item_Click(object sender, EventArgs e)
        {
            CheckBoxEx checkBox = sender as CheckBoxEx;
            this.SetTreeNodeCheckedState(this.treeView2, checkBox, this.checkBoxExOperate4);
        }

        private void checkBoxExOperate1_Click(object sender, EventArgs e)
        {
            this.SyncTree(this.treeView3, this.checkBoxExOperate1, this.dSkinPanelEx8);
        }

        private void checkBoxExOperate1Item_Click(object sender, EventArgs e)
        {
            CheckBoxEx checkBox = sender as CheckBoxEx;
            this.SetTreeNodeCheckedState(this.treeView3, checkBox, this.checkBoxExOperate1);
        }

        private void checkBoxExOperate2_Click(object sender, EventArgs e)
        {
            this.SyncTree(this.treeView4, this.checkBoxExOperate2, this.dSkinPanelEx15);
        }

        private void checkBoxExOperate2Item_Click(object sender, EventArgs e)
        {
            CheckBoxEx checkBox = sender as CheckBoxEx;
            this.SetTreeNodeCheckedState(this.treeView4, checkBox, this.checkBoxExOperate2);
        }

        private void checkBoxExOperate3_Click(object sender, EventArgs e)
        {
            this.SyncTree(this.treeView5, this.checkBoxExOperate3, this.dSkinPanelEx12);
        }

        private void checkBoxExOperate3Item_Click(object sender, EventArgs e)
        {
            CheckBoxEx checkBox = sender as CheckBoxEx;
            this.SetTreeNodeCheckedState(this.treeView5, checkBox, this.checkBoxExOperate3);
        }
    }
}
