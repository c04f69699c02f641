/*
 * A Windows form for keeping income classes and their subclasses. A grid lists class and subclass
 * pairs, two text boxes edit one pair, and Save either inserts the pair or updates the row last
 * picked. Picking a row, by item click or the Edit menu, switches Save into update mode and stores
 * the old values that Save then uses as keys. The context menu deletes a whole class or a single
 * subclass, each only after a confirmation and a usage check. Each successful change clears the
 * editors, reloads the grid and raises RefreshComboBox.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.Model;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    public partial class FrmIncomeClassMgt : FrmBase
    {
        /// <summary>
        /// False means Save adds a new category; true means Save updates the row loaded into the
        /// editor. It is set by the edit menu and the column-width handler, and cleared after a
        /// successful update or a delete.
        /// </summary>
        private bool editFlg = false;
        /// <summary>
        /// Class value from cell 1 of the row picked for editing. Save passes it to
        /// UpdateRcvclassData as the key to replace.
        /// </summary>
        private string editOldClassID = string.Empty;
        /// <summary>
        /// Subclass value from cell 2 of the picked row. Save passes it to UpdateRcvproData as the
        /// name to replace.
        /// </summary>
        private string editOldClassName = string.Empty;
        /// <summary>
        /// Raised after each successful save or delete. It is invoked without a null check, so a
        /// handler is expected to be attached.
        /// </summary>
        public event ICommon.ActionEventHandler RefreshComboBox;
        /// <summary>
        /// Holds components that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DSkin.Controls.DSkinButton btnSave;
        private DSkin.Controls.DSkinButton btnRefresh;
        private SelnoVio.Base.Controls.UCTextBox klbClassID;
        private DSkin.Controls.DSkinLabel lblClassID;
        private SelnoVio.Base.Controls.DSkinPanelEx pnlMain;
        private SelnoVio.Base.Controls.GroupBoxEx groupBoxEx1;
        private SelnoVio.Base.Controls.ContextMenuStripEx cmsItem_Pro;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Edit;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Del;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_DelItem;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Export;
        private SelnoVio.Base.Controls.GridListEx gridListEx1;
        private DSkin.Controls.DSkinButton btnSearch;
        private SelnoVio.Base.Controls.UCSearchTextBox txtSearch;
        private DSkin.Controls.DSkinLabel lblClassNM;
        private SelnoVio.Base.Controls.UCTextBox tbClassNM;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Add;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Refresh;
        private System.Windows.Forms.ToolStripMenuItem cmsItem_Pro_Print;

        /// <summary>
        /// Only builds the controls. The grid is filled when Load fires.
        /// </summary>
        public FrmIncomeClassMgt()
        {
            InitializeComponent();
        }

        #region FormEvent

        /// <summary>
        /// Fills the grid with the full list as soon as the form opens.
        /// </summary>
        private void FrmIncomeClassMgt_Load(object sender, EventArgs e)
        {
            RefreshMethod();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshMethod();
        }

        /// <summary>
        /// Both values are trimmed first, so input of only spaces counts as empty. For example,
        /// with editFlg false and editors "A" and "B", this calls InsertRcvclassData("A") and then
        /// InsertRcvProData("A", "B").
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            string _classID = this.klbClassID.Text.Trim();
            string _className = this.tbClassNM.Text.Trim();

            if (string.IsNullOrEmpty(_classID) || string.IsNullOrEmpty(_className))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowInfo(this, "收支分类编码和名称不能为空!", 1000, false);
                return;
            }

            // Update mode rewrites the old class key and the old subclass name to the new values.
            // It does not insert a new row.
            if (this.editFlg)
            {
                // The old code and name come from the row loaded when edit mode was entered. Cell 1
                // holds the code and cell 2 the name.
                string _oldClassID = this.editOldClassID;
                string _oldClassName = this.editOldClassName;
                // The single & evaluates both calls even when the first returns false. The result
                // counts as success only if both succeed.
                bool _classResult = ICommon.g_rcvclassBLL.UpdateRcvclassData(_oldClassID, _classID);
                bool _itemResult = ICommon.g_rcvroBLL.UpdateRcvproData(_oldClassName, _className);
                if (!(_classResult & _itemResult))
                {
                    SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类修改失败!", 1000, false);
                    return;
                }

                SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类修改成功!", 1000, false);
                this.btnSave.Text = "新增";
                this.editFlg = false;
            }
            else
            {
                // The class and the subclass are inserted together, and the subclass is linked by
                // the new class value.
                bool _classResult = ICommon.g_rcvclassBLL.InsertRcvclassData(_classID);
                bool _itemResult = ICommon.g_rcvroBLL.InsertRcvProData(_classID, _className);
                if (!(_classResult & _itemResult))
                {
                    SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类新建失败!", 1000, false);
                    return;
                }

                SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类新建成功!", 1000, false);
            }

            // These steps run only after a success, because each failure path returns early and
            // leaves the editor text in place.
            this.klbClassID.Text = string.Empty;
            this.tbClassNM.Text = string.Empty;
            RefreshMethod();
            this.RefreshComboBox();
            // Scrolls the reloaded grid back to the value 1.
            this.gridListEx1.VScrollBar.Value = 1d;
        }

        private void GridListEx1_DataSourceChanged(object sender, EventArgs e)
        {
            // The search button sits over the middle of the grid and is shown only while the grid
            // has no rows, so it acts as an empty-list prompt.
            this.btnSearch.Visible = (this.gridListEx1.Rows.Count <= 0);
        }

        /// <summary>
        /// InitializeComponent attaches this handler to ItemClick, not to a column-width event. It
        /// loads the selected row into the editors and enters edit mode, the same as the Edit menu
        /// item.
        /// </summary>
        private void GridListEx1_ColumnWidthChanged(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            if (this.gridListEx1.Rows.Count > 0)
            {
                this.btnSave.Text = "修改";
                this.editFlg = true;
                this.editOldClassID = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();
                this.editOldClassName = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();
                this.klbClassID.Text = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();
                this.tbClassNM.Text = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            SearchMethod();
        }

        private void SearchTextBox1_OnSearchBoxTextChanged(object sender, EventArgs e)
        {
            SearchMethod();
        }
        #endregion FormEvent

        #region BusiEvent
        /// <summary>
        /// Loads the unfiltered list and clears any search result shown in the grid.
        /// </summary>
        private void RefreshMethod()
        {
            this.gridListEx1.DataSource = ICommon.g_rcvroBLL.GetRcvroName();
            this.gridListEx1.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>() { this.gridListEx1.Columns[0] });
            if (this.gridListEx1.Rows.Count == 0)
            {
                // Only labels the empty-grid button. Clicking it runs SearchMethod with the
                // current search text.
                this.btnSearch.Text = "全部";
            }
        }

        /// <summary>
        /// Called on every search-text change and on the search icon, so the grid refilters as the
        /// user types.
        /// </summary>
        private void SearchMethod()
        {
            string _searchStr = this.txtSearch.Text.Trim();
            this.gridListEx1.DataSource = ICommon.g_rcvroBLL.SearchClassPro(_searchStr);
            this.gridListEx1.SetGridListFormat(new DSkin.Common.Collection<DSkin.Controls.DSkinGridListColumn>() { this.gridListEx1.Columns[0] });
            if (this.gridListEx1.Rows.Count == 0)
            {
                this.btnSearch.Text = "全部";
            }
        }
        #endregion

        #region MenuEvent

        /// <summary>
        /// The row-count guard keeps SelectedItem from being read on an empty grid.
        /// </summary>
        private void cmsItem_Pro_Edit_Click(object sender, EventArgs e)
        {
            if (this.gridListEx1.Rows.Count > 0)
            {
                this.btnSave.Text = "修改";
                this.editFlg = true;
                this.editOldClassID = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();
                this.editOldClassName = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();
                this.klbClassID.Text = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();
                this.tbClassNM.Text = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();
            }
        }

        /// <summary>
        /// Deletes the whole class named in cell 1. The steps run in order: confirmation, usage
        /// check, delete.
        /// </summary>
        private void cmsItem_Pro_Del_Click(object sender, EventArgs e)
        {
            string _classID = this.gridListEx1.SelectedItem.Cells[1].Value.ToString();

            if (MsgBoxHelper.Question("确定要删除收支分类[" + _classID + "]吗?" + Environment.NewLine + "删除后将无法恢复!", "提示") != DialogResult.Yes)
            {
                return;
            }

            // A class that is already in use is refused before any delete is tried.
            if (ICommon.g_rcvclassBLL.RcvPrimaryClassIsUsed(_classID))
            {
                MessageBox.Show("[" + _classID + "]已发生业务往来,不能删除!", "提示");
                return;
            }

            if (!ICommon.g_rcvclassBLL.DelRcvPrimaryClass(_classID))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类删除失败!", 1000, false);
                return;
            }

            // Edit mode is left here because the row loaded into the editor may no longer exist.
            this.klbClassID.Text = string.Empty;
            this.btnSave.Text = "新增";
            this.editFlg = false;
            this.tbClassNM.Text = string.Empty;
            RefreshMethod();
            this.RefreshComboBox();
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类删除成功!", 1000, false);
        }

        /// <summary>
        /// Deletes only the subclass in cell 2, looked up by its name, and keeps the class.
        /// </summary>
        private void cmsItem_Pro_DelItem_Click(object sender, EventArgs e)
        {
            string _className = this.gridListEx1.SelectedItem.Cells[2].Value.ToString();

            if (MsgBoxHelper.Question("确定要删除[" + _className + "]吗?", "提示") != DialogResult.Yes)
            {
                return;
            }

            if (ICommon.g_rcvroBLL.RcvSecondClassIsUsed(_className))
            {
                MessageBox.Show("[" + _className + "]已发生业务往来,不能删除!", "提示");
                return;
            }

            if (!ICommon.g_rcvroBLL.DelRcvSecondClass(_className))
            {
                SelnoVio.Base.Controls.UCMessageTip.ShowError(this, "收支分类删除失败!", 1000, false);
                return;
            }

            this.klbClassID.Text = string.Empty;
            this.btnSave.Text = "新增";
            this.editFlg = false;
            this.tbClassNM.Text = string.Empty;
            RefreshMethod();
            this.RefreshComboBox();
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "收支分类删除成功!", 1000, false);
        }

        /// <summary>
        /// Only repaints the grid. Unlike the Refresh button, it does not query the data again.
        /// </summary>
        private void cmsItem_Pro_Refresh_Click(object sender, EventArgs e)
        {
            this.gridListEx1.Refresh();
            SelnoVio.Base.Controls.UCMessageTip.ShowOK(this, "刷新成功！", 1000, false);
        }

        /// <summary>
        /// 右键菜单显示时事件  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsItem_Pro_Opening(object sender, CancelEventArgs e)
        {
            // With no rows, every item that reads SelectedItem is disabled. Refresh stays enabled.
            int _effectCount = this.gridListEx1.Rows.Count;
            this.cmsItem_Pro_Edit.Enabled = (_effectCount > 0);
            this.cmsItem_Pro_Del.Enabled = (_effectCount > 0);
            this.cmsItem_Pro_DelItem.Enabled = (_effectCount > 0);
            this.cmsItem_Pro_Export.Enabled = (_effectCount > 0);
        }
        #endregion MenuEvent

        /// <summary>
        /// The plainest layout of the fields and handlers that this form uses, as FrmPayClassMgt's:
        /// the grid of classes and sources (cell 1 the class, cell 2 the source, as the handlers
        /// read them), its menu, the search box and the two editors with the save and refresh
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DSkinGridListColumn colNumber = new DSkinGridListColumn();
            DSkinGridListColumn colClass = new DSkinGridListColumn();
            DSkinGridListColumn colPro = new DSkinGridListColumn();
            this.pnlMain = new DSkinPanelEx();
            this.txtSearch = new UCSearchTextBox();
            this.gridListEx1 = new GridListEx();
            this.btnSearch = new DSkinButton();
            this.groupBoxEx1 = new GroupBoxEx();
            this.lblClassID = new DSkinLabel();
            this.klbClassID = new UCTextBox();
            this.lblClassNM = new DSkinLabel();
            this.tbClassNM = new UCTextBox();
            this.btnRefresh = new DSkinButton();
            this.btnSave = new DSkinButton();
            this.cmsItem_Pro = new ContextMenuStripEx();
            this.cmsItem_Pro_Edit = new ToolStripMenuItem();
            this.cmsItem_Pro_Del = new ToolStripMenuItem();
            this.cmsItem_Pro_DelItem = new ToolStripMenuItem();
            this.cmsItem_Pro_Refresh = new ToolStripMenuItem();
            // The opening handler enables it, but nothing handles its click, so it is not shown.
            this.cmsItem_Pro_Export = new ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.cmsItem_Pro.SuspendLayout();
            this.SuspendLayout();

            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.pnlMain.Controls.Add(this.txtSearch);
            this.pnlMain.Controls.Add(this.btnSearch);
            this.pnlMain.Controls.Add(this.gridListEx1);
            this.pnlMain.Controls.Add(this.groupBoxEx1);
            this.pnlMain.Location = new System.Drawing.Point(15, 70);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(670, 390);

            this.txtSearch.Location = new System.Drawing.Point(14, 13);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(390, 36);
            this.txtSearch.IconSearchMouseClick += this.BtnSearch_Click;
            this.txtSearch.UCSearchTextBoxChanged += this.SearchTextBox1_OnSearchBoxTextChanged;

            colNumber.CellTemplate = typeof(DSkinGridListColumnShowRowNumber);
            colNumber.Name = "编号";
            colNumber.Width = 60;
            colClass.DataPropertyName = "rcvclass_name";
            colClass.Name = "收入类型";
            colClass.Width = 160;
            colPro.DataPropertyName = "rcvpro_name";
            colPro.Name = "收入子类";
            colPro.Width = 160;
            this.gridListEx1.Columns.AddRange(new[] { colNumber, colClass, colPro });
            this.gridListEx1.ContextMenuStrip = this.cmsItem_Pro;
            this.gridListEx1.EnablePage = false;
            this.gridListEx1.Location = new System.Drawing.Point(14, 60);
            this.gridListEx1.Name = "gridListEx1";
            this.gridListEx1.Size = new System.Drawing.Size(390, 316);
            this.gridListEx1.ItemClick += this.GridListEx1_ColumnWidthChanged;
            this.gridListEx1.DataSourceChanged += this.GridListEx1_DataSourceChanged;

            this.btnSearch.BaseColor = System.Drawing.Color.Transparent;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnSearch.Location = new System.Drawing.Point(109, 190);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(200, 40);
            this.btnSearch.Visible = false;
            this.btnSearch.Click += this.BtnSearch_Click;

            this.groupBoxEx1.Controls.Add(this.lblClassID);
            this.groupBoxEx1.Controls.Add(this.klbClassID);
            this.groupBoxEx1.Controls.Add(this.lblClassNM);
            this.groupBoxEx1.Controls.Add(this.tbClassNM);
            this.groupBoxEx1.Controls.Add(this.btnRefresh);
            this.groupBoxEx1.Controls.Add(this.btnSave);
            this.groupBoxEx1.ForeColor = System.Drawing.Color.FromArgb(117, 130, 143);
            this.groupBoxEx1.Location = new System.Drawing.Point(420, 13);
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.Size = new System.Drawing.Size(236, 363);

            this.lblClassID.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblClassID.Location = new System.Drawing.Point(15, 35);
            this.lblClassID.Name = "lblClassID";
            this.lblClassID.Size = new System.Drawing.Size(206, 24);
            this.lblClassID.Text = "收入类型：";
            this.klbClassID.Location = new System.Drawing.Point(15, 62);
            this.klbClassID.MaxLength = 32;
            this.klbClassID.Name = "klbClassID";
            this.klbClassID.Size = new System.Drawing.Size(206, 40);
            this.klbClassID.TabIndex = 1;
            this.lblClassNM.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.lblClassNM.Location = new System.Drawing.Point(15, 120);
            this.lblClassNM.Name = "lblClassNM";
            this.lblClassNM.Size = new System.Drawing.Size(206, 24);
            this.lblClassNM.Text = "收入子类：";
            this.tbClassNM.Location = new System.Drawing.Point(15, 147);
            this.tbClassNM.MaxLength = 32;
            this.tbClassNM.Name = "tbClassNM";
            this.tbClassNM.Size = new System.Drawing.Size(206, 40);
            this.tbClassNM.TabIndex = 2;

            this.btnRefresh.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnRefresh.Location = new System.Drawing.Point(15, 255);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(206, 40);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += this.BtnRefresh_Click;
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(15, 305);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(206, 40);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "新增";
            this.btnSave.Click += this.BtnSave_Click;

            this.cmsItem_Pro.Items.AddRange(new ToolStripItem[] { this.cmsItem_Pro_Edit, this.cmsItem_Pro_Del, this.cmsItem_Pro_DelItem, this.cmsItem_Pro_Refresh });
            this.cmsItem_Pro.Name = "cmsItem_Pro";
            this.cmsItem_Pro.Opening += this.cmsItem_Pro_Opening;
            this.cmsItem_Pro_Edit.Name = "cmsItem_Pro_Edit";
            this.cmsItem_Pro_Edit.Text = "编辑(&F)";
            this.cmsItem_Pro_Edit.Click += this.cmsItem_Pro_Edit_Click;
            this.cmsItem_Pro_Del.Name = "cmsItem_Pro_Del";
            this.cmsItem_Pro_Del.Text = "删除收入类型";
            this.cmsItem_Pro_Del.Click += this.cmsItem_Pro_Del_Click;
            this.cmsItem_Pro_DelItem.Name = "cmsItem_Pro_DelItem";
            this.cmsItem_Pro_DelItem.Text = "删除收入子类";
            this.cmsItem_Pro_DelItem.Click += this.cmsItem_Pro_DelItem_Click;
            this.cmsItem_Pro_Refresh.Name = "cmsItem_Pro_Refresh";
            this.cmsItem_Pro_Refresh.Text = "刷新(&R)";
            this.cmsItem_Pro_Refresh.Click += this.cmsItem_Pro_Refresh_Click;
            this.cmsItem_Pro_Export.Name = "cmsItem_Pro_Export";

            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(700, 475);
            this.Controls.Add(this.pnlMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIncomeClassMgt";
            this.ShowInTaskbar = false;
            this.Text = "收入分类管理";
            this.Load += this.FrmIncomeClassMgt_Load;
            this.pnlMain.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.cmsItem_Pro.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Releases the designer container first, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
