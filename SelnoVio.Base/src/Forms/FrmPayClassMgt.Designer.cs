using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;

namespace SelnoVio.Base.Forms
{
    public partial class FrmPayClassMgt
    {
        /// <summary>
        /// The plainest layout of the fields and handlers that FrmPayClassMgt.cs uses: the grid of
        /// classes and items (column 1 the class, column 2 the item, as the handlers read them),
        /// its menu, the search box and the two editors with the save button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DSkinGridListColumn colNumber = new DSkinGridListColumn();
            DSkinGridListColumn colClass = new DSkinGridListColumn();
            DSkinGridListColumn colPro = new DSkinGridListColumn();
            this.panelMain = new DSkinPanelEx();
            this.quickSearchTextBox = new UCSearchTextBox();
            this.gridList = new GridListEx();
            this.btnNoData = new DSkinButton();
            this.groupBoxEdit = new GroupBoxEx();
            this.lblPyName = new DSkinLabel();
            this.txtPyName = new UCTextBox();
            this.lblProName = new DSkinLabel();
            this.txtProName = new UCTextBox();
            this.btnSave = new DSkinButton();
            this.contextMenuStrip = new ContextMenuStripEx();
            this.miModify = new ToolStripMenuItem();
            this.miDeleteClass = new ToolStripMenuItem();
            this.miDeletePro = new ToolStripMenuItem();
            this.miRefresh = new ToolStripMenuItem();
            this.panelMain.SuspendLayout();
            this.groupBoxEdit.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();

            this.panelMain.BackColor = Color.FromArgb(35, 37, 42);
            this.panelMain.Controls.Add(this.quickSearchTextBox);
            this.panelMain.Controls.Add(this.btnNoData);
            this.panelMain.Controls.Add(this.gridList);
            this.panelMain.Controls.Add(this.groupBoxEdit);
            this.panelMain.Location = new Point(15, 70);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(670, 390);

            this.quickSearchTextBox.Location = new Point(14, 13);
            this.quickSearchTextBox.Name = "quickSearchTextBox";
            this.quickSearchTextBox.Size = new Size(390, 36);
            this.quickSearchTextBox.IconSearchMouseClick += this.quickSearchTextBox_OnSearchButtonClick;
            this.quickSearchTextBox.UCSearchTextBoxChanged += this.quickSearchTextBox_OnTxbSearchTextChanged;

            colNumber.CellTemplate = typeof(DSkinGridListColumnShowRowNumber);
            colNumber.Name = "编号";
            colNumber.Width = 60;
            colClass.DataPropertyName = "PAYCLASS_NAME";
            colClass.Name = "账务类型";
            colClass.Width = 160;
            colPro.DataPropertyName = "PAYPROKIND";
            colPro.Name = "账务项目";
            colPro.Width = 160;
            this.gridList.Columns.AddRange(new[] { colNumber, colClass, colPro });
            this.gridList.ContextMenuStrip = this.contextMenuStrip;
            this.gridList.EnablePage = false;
            this.gridList.Location = new Point(14, 60);
            this.gridList.Name = "gridList";
            this.gridList.Size = new Size(390, 316);
            this.gridList.ItemClick += this.gridList_FocusedRowChanged;
            this.gridList.DataSourceChanged += this.gridList_RowsChanged;

            this.btnNoData.BaseColor = Color.Transparent;
            this.btnNoData.ForeColor = Color.FromArgb(151, 176, 199);
            this.btnNoData.Location = new Point(109, 190);
            this.btnNoData.Name = "btnNoData";
            this.btnNoData.Size = new Size(200, 40);
            this.btnNoData.Visible = false;

            this.groupBoxEdit.Controls.Add(this.lblPyName);
            this.groupBoxEdit.Controls.Add(this.txtPyName);
            this.groupBoxEdit.Controls.Add(this.lblProName);
            this.groupBoxEdit.Controls.Add(this.txtProName);
            this.groupBoxEdit.Controls.Add(this.btnSave);
            this.groupBoxEdit.ForeColor = Color.FromArgb(117, 130, 143);
            this.groupBoxEdit.Location = new Point(420, 13);
            this.groupBoxEdit.Name = "groupBoxEdit";
            this.groupBoxEdit.Size = new Size(236, 363);

            this.lblPyName.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblPyName.Location = new Point(15, 35);
            this.lblPyName.Name = "lblPyName";
            this.lblPyName.Size = new Size(206, 24);
            this.lblPyName.Text = "账务类型：";
            this.txtPyName.Location = new Point(15, 62);
            this.txtPyName.MaxLength = 30;
            this.txtPyName.Name = "txtPyName";
            this.txtPyName.Size = new Size(206, 40);
            this.txtPyName.TabIndex = 1;
            this.lblProName.ForeColor = Color.FromArgb(151, 176, 199);
            this.lblProName.Location = new Point(15, 120);
            this.lblProName.Name = "lblProName";
            this.lblProName.Size = new Size(206, 24);
            this.lblProName.Text = "账务项目：";
            this.txtProName.Location = new Point(15, 147);
            this.txtProName.MaxLength = 30;
            this.txtProName.Name = "txtProName";
            this.txtProName.Size = new Size(206, 40);
            this.txtProName.TabIndex = 2;

            this.btnSave.BaseColor = Color.FromArgb(57, 155, 255);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(15, 305);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(206, 40);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = UITipSchema.s_Add;
            this.btnSave.Click += this.btnSave_Click;

            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.miModify, this.miDeleteClass, this.miDeletePro, this.miRefresh });
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Opening += this.contextMenuStrip_Opening;
            this.miModify.Name = "miModify";
            this.miModify.Text = "编辑(&F)";
            this.miModify.Click += this.miModify_Click;
            this.miDeleteClass.Name = "miDeleteClass";
            this.miDeleteClass.Text = "删除账务类型";
            this.miDeleteClass.Click += this.miDeleteClass_Click;
            this.miDeletePro.Name = "miDeletePro";
            this.miDeletePro.Text = "删除账务项目";
            this.miDeletePro.Click += this.miDeletePro_Click;
            this.miRefresh.Name = "miRefresh";
            this.miRefresh.Text = "刷新(&R)";
            this.miRefresh.Click += this.miRefresh_Click;

            this.AcceptButton = this.btnSave;
            this.ClientSize = new Size(700, 475);
            this.Controls.Add(this.panelMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPayClassMgt";
            this.ShowInTaskbar = false;
            this.Text = "账务类型";
            this.Load += this.FrmPayClassMgt_Load;
            this.panelMain.ResumeLayout(false);
            this.groupBoxEdit.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
