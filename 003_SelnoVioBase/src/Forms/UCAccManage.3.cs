using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Base.Forms.Base;
using SelnoVio.Model;
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCAccManage : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// Builds every control; layout stays suspended until all children are added, then resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAccManage));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuAccount = new SelnoVio.Base.Controls.ContextMenuStripEx();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRecharge = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefund = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new DSkin.Controls.DSkinToolTip(this.components);
            this.btnSearch = new DSkin.Controls.DSkinButton();
            this.panelMain = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.panelGrid = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.btnDownload = new DSkin.Controls.DSkinButton();
            this.dgvAccounts = new SelnoVio.Base.Controls.DataGridViewEx();
            this.colSmsChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colServer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExchangeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsFundAccount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelQuery = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.tableSummary = new DSkin.Controls.DSkinTableLayoutPanel();
            this.lblHeader4 = new DSkin.Controls.DSkinLabel();
            this.lblValue4 = new DSkin.Controls.DSkinLabel();
            this.lblHeader1 = new DSkin.Controls.DSkinLabel();
            this.lblValue1 = new DSkin.Controls.DSkinLabel();
            this.lblHeader3 = new DSkin.Controls.DSkinLabel();
            this.lblValue3 = new DSkin.Controls.DSkinLabel();
            this.lblHeader2 = new DSkin.Controls.DSkinLabel();
            this.lblValue2 = new DSkin.Controls.DSkinLabel();
            this.btnAdd = new DSkin.Controls.DSkinButton();
            this.panelSeparator = new DSkin.Controls.DSkinPanel();
            this.lblTitle = new DSkin.Controls.DSkinLabel();
            this.contextMenuAccount.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            this.panelQuery.SuspendLayout();
            this.tableSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuAccount
            // 
            this.contextMenuAccount.Arrow = System.Drawing.Color.FromArgb(209, 209, 215);
            this.contextMenuAccount.Back = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuAccount.BackColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuAccount.BackRadius = 10;
            this.contextMenuAccount.Base = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuAccount.CheckImage = null;
            this.contextMenuAccount.DropDownImageSeparator = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuAccount.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.contextMenuAccount.Fore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.contextMenuAccount.HoverFore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.contextMenuAccount.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuAccount.ItemAnamorphosis = false;
            this.contextMenuAccount.ItemBorder = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuAccount.ItemBorderShow = false;
            this.contextMenuAccount.ItemHover = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuAccount.ItemPressed = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuAccount.ItemRadius = 4;
            this.contextMenuAccount.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.contextMenuAccount.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuAdd,
            this.menuDelete,
            this.menuEdit,
            this.menuRefresh,
            this.menuRecharge,
            this.menuRefund});
            this.contextMenuAccount.ItemSplitter = System.Drawing.Color.FromArgb(59, 58, 61);
            this.contextMenuAccount.MenuBorderColor = System.Drawing.Color.Black;
            this.contextMenuAccount.Name = "mi1ZFmsKyR";
            this.contextMenuAccount.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.contextMenuAccount.RoundedCorners = true;
            this.contextMenuAccount.Size = new System.Drawing.Size(147, 300);
            this.contextMenuAccount.SkinAllColor = true;
            this.contextMenuAccount.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.contextMenuAccount.TitleAnamorphosis = false;
            this.contextMenuAccount.TitleColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.contextMenuAccount.TitleRadius = 10;
            this.contextMenuAccount.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this.contextMenuAccount.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuAccount_Opening);
            // 
            // menuCopy
            // 
            this.menuCopy.Image = global::SelnoVio.Base.Properties.Resources.Copy;
            this.menuCopy.Name = "BemZef53Ax";
            this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.menuCopy.ShowShortcutKeys = false;
            this.menuCopy.Size = new System.Drawing.Size(146, 44);
            this.menuCopy.Text = "拷贝账户";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            // 
            // menuAdd
            // 
            this.menuAdd.Image = global::SelnoVio.Base.Properties.Resources.Add;
            this.menuAdd.Name = "Q3QZ5TQed4";
            this.menuAdd.Padding = new System.Windows.Forms.Padding(0);
            this.menuAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.menuAdd.ShowShortcutKeys = false;
            this.menuAdd.Size = new System.Drawing.Size(146, 42);
            this.menuAdd.Text = "新增账户";
            this.menuAdd.Click += new System.EventHandler(this.menuAdd_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.Image = global::SelnoVio.Base.Properties.Resources.Delete;
            this.menuDelete.Name = "FeuZs3Vmqf";
            this.menuDelete.Padding = new System.Windows.Forms.Padding(0);
            this.menuDelete.ShortcutKeyDisplayString = "";
            this.menuDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.menuDelete.ShowShortcutKeys = false;
            this.menuDelete.Size = new System.Drawing.Size(146, 42);
            this.menuDelete.Text = "删除账户";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.Image = global::SelnoVio.Base.Properties.Resources.Edit;
            this.menuEdit.Name = "mA7ZBALvAT";
            this.menuEdit.Padding = new System.Windows.Forms.Padding(0);
            this.menuEdit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.menuEdit.ShowShortcutKeys = false;
            this.menuEdit.Size = new System.Drawing.Size(146, 42);
            this.menuEdit.Text = "修改账户";
            this.menuEdit.Click += new System.EventHandler(this.menuEdit_Click);
            // 
            // menuRefresh
            // 
            this.menuRefresh.Image = global::SelnoVio.Base.Properties.Resources.Refresh;
            this.menuRefresh.Name = "aqPZtQyqMp";
            this.menuRefresh.Padding = new System.Windows.Forms.Padding(0);
            this.menuRefresh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.menuRefresh.ShowShortcutKeys = false;
            this.menuRefresh.Size = new System.Drawing.Size(146, 42);
            this.menuRefresh.Text = "刷新列表";
            this.menuRefresh.Click += new System.EventHandler(this.menuRefresh_Click);
            // 
            // menuRecharge
            // 
            this.menuRecharge.Image = global::SelnoVio.Base.Properties.Resources.Recharge;
            this.menuRecharge.Name = "MKWZ96UhMQ";
            this.menuRecharge.Padding = new System.Windows.Forms.Padding(0);
            this.menuRecharge.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.menuRecharge.ShowShortcutKeys = false;
            this.menuRecharge.Size = new System.Drawing.Size(146, 42);
            this.menuRecharge.Text = "账户充值";
            this.menuRecharge.Click += new System.EventHandler(this.menuRecharge_Click);
            // 
            // menuRefund
            // 
            this.menuRefund.Image = global::SelnoVio.Base.Properties.Resources.Refund;
            this.menuRefund.Name = "CNFZ4ZwNb5";
            this.menuRefund.Padding = new System.Windows.Forms.Padding(0);
            this.menuRefund.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.menuRefund.ShowShortcutKeys = false;
            this.menuRefund.Size = new System.Drawing.Size(146, 42);
            this.menuRefund.Text = "账户退款";
            this.menuRefund.Click += new System.EventHandler(this.menuRefund_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolTip.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.toolTip.ImageSize = new System.Drawing.Size(20, 20);
            this.toolTip.InitialDelay = 500;
            this.toolTip.OwnerDraw = true;
            this.toolTip.ReshowDelay = 800;
            this.toolTip.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.toolTip.TitleFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(45, 48, 83);
            this.btnSearch.ButtonBorderColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnSearch.ButtonBorderWidth = 1;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.HoverColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnSearch.HoverImage = null;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("nq8Z607WID.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.ImageSize = new System.Drawing.Size(22, 22);
            this.btnSearch.Location = new System.Drawing.Point(618, 22);
            this.btnSearch.Name = "nq8Z607WID";
            this.btnSearch.NormalImage = null;
            this.btnSearch.PressColor = System.Drawing.Color.FromArgb(44, 47, 82);
            this.btnSearch.PressedImage = null;
            this.btnSearch.Radius = 37;
            this.btnSearch.ShowButtonBorder = true;
            this.btnSearch.Size = new System.Drawing.Size(38, 38);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.TextPadding = new System.Windows.Forms.Padding(24, 1, 0, 0);
            this.btnSearch.ImageTextSpace = 0;
            this.btnSearch.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.toolTip.SetToolTip(this.btnSearch, "");
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(28, 30, 36);
            this.panelMain.Controls.Add(this.panelGrid);
            this.panelMain.Controls.Add(this.panelQuery);
            this.panelMain.BorderSettings.BorderWidth = 0;
            this.panelMain.BorderSettings.Radius = 20;
            this.panelMain.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelMain.Location = new System.Drawing.Point(27, 27);
            this.panelMain.Name = "FtEZLJEb20";
            this.panelMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FtEZLJEb20.BackgroundImage")));
            this.panelMain.Size = new System.Drawing.Size(860, 688);
            this.panelMain.TabIndex = 2;
            this.panelMain.Text = "";
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrid.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.panelGrid.Controls.Add(this.btnDownload);
            this.panelGrid.Controls.Add(this.dgvAccounts);
            this.panelGrid.BorderSettings.BorderWidth = 0;
            this.panelGrid.BorderSettings.Radius = 20;
            this.panelGrid.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.panelGrid.Location = new System.Drawing.Point(0, 207);
            this.panelGrid.Name = "XspZKOSpIf";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(1);
            this.panelGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("XspZKOSpIf.BackgroundImage")));
            this.panelGrid.Size = new System.Drawing.Size(860, 481);
            this.panelGrid.TabIndex = 1;
            this.panelGrid.Text = "XspZKOSpIf";
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDownload.BaseColor = System.Drawing.Color.Transparent;
            this.btnDownload.ButtonBorderWidth = 0;
            this.btnDownload.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDownload.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDownload.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.btnDownload.HoverColor = System.Drawing.Color.Empty;
            this.btnDownload.HoverImage = null;
            this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject("msLZRK1SLq.Image")));
            this.btnDownload.ImageOffset = new System.Drawing.Point(3, 0);
            this.btnDownload.Location = new System.Drawing.Point(354, 205);
            this.btnDownload.Name = "msLZRK1SLq";
            this.btnDownload.NormalImage = null;
            this.btnDownload.PressColor = System.Drawing.Color.Empty;
            this.btnDownload.PressedImage = null;
            this.btnDownload.Radius = 0;
            this.btnDownload.ShowButtonBorder = true;
            this.btnDownload.Size = new System.Drawing.Size(153, 50);
            this.btnDownload.TabIndex = 5;
            this.btnDownload.TabStop = false;
            this.btnDownload.Text = "";
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDownload.ImageTextSpace = 0;
            this.btnDownload.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnDownload.UseVisualStyleBackColor = false;
            // 
            // dgvAccounts
            // 
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AlternatingRowColor = System.Drawing.Color.FromArgb(59, 66, 74);
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(59, 66, 74);
            this.dgvAccounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAccounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccounts.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dgvAccounts.BackgroundColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.dgvAccounts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAccounts.CellFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvAccounts.CellForeColor = System.Drawing.Color.Gainsboro;
            this.dgvAccounts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAccounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAccounts.ColumnHeadersHeight = 32;
            this.dgvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSmsChannel,
            this.colAgent,
            this.colServer,
            this.colExchangeRate,
            this.colRemark,
            this.colName,
            this.colAccountType,
            this.colIsFundAccount});
            this.dgvAccounts.ContentForeColor = System.Drawing.Color.White;
            this.dgvAccounts.ContextMenuStrip = this.contextMenuAccount;
            this.dgvAccounts.CurrentRowBackColor = System.Drawing.Color.FromArgb(62, 65, 71);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(62, 65, 71);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccounts.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccounts.EnableHeadersVisualStyles = false;
            this.dgvAccounts.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dgvAccounts.GridColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.dgvAccounts.HeaderFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dgvAccounts.HeaderForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.dgvAccounts.HeaderSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvAccounts.HoverBackColor = System.Drawing.Color.DimGray;
            this.dgvAccounts.Location = new System.Drawing.Point(1, 1);
            this.dgvAccounts.MainBorderColor = System.Drawing.Color.FromArgb(54, 57, 62);
            this.dgvAccounts.MultiSelect = false;
            this.dgvAccounts.Name = "T7EZItnjRR";
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvAccounts.RowHeadersWidth = 51;
            this.dgvAccounts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAccounts.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAccounts.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvAccounts.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvAccounts.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.dgvAccounts.RowTemplate.Height = 32;
            this.dgvAccounts.RowTemplate.ReadOnly = true;
            this.dgvAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccounts.Size = new System.Drawing.Size(858, 479);
            this.dgvAccounts.SplitLineColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.dgvAccounts.TabIndex = 0;
            this.dgvAccounts.ThumbImage = null;
            this.dgvAccounts.TrackBackColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.dgvAccounts.TrackBorderColor = System.Drawing.Color.FromArgb(35, 37, 42);
            this.dgvAccounts.SelectionChanged += new System.EventHandler(this.dgvAccounts_SelectionChanged);
            this.dgvAccounts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellDoubleClick);
            this.dgvAccounts.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAccounts_CellMouseDown);
            this.dgvAccounts.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAccounts_DataError);
            // 
            // colSmsChannel
            // 
            this.colSmsChannel.DataPropertyName = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colSmsChannel.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSmsChannel.FillWeight = 95F;
            this.colSmsChannel.HeaderText = "短代通道";
            this.colSmsChannel.MinimumWidth = 6;
            this.colSmsChannel.Name = "RL3ZMBfTg4";
            this.colSmsChannel.ReadOnly = true;
            // 
            // colAgent
            // 
            this.colAgent.DataPropertyName = "OkMZG1EJf7";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAgent.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAgent.FillWeight = 95F;
            this.colAgent.HeaderText = "代理商";
            this.colAgent.MinimumWidth = 6;
            this.colAgent.Name = "OkMZG1EJf7";
            this.colAgent.ReadOnly = true;
            // 
            // colServer
            // 
            this.colServer.DataPropertyName = "AahZhX5us0";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colServer.DefaultCellStyle = dataGridViewCellStyle7;
            this.colServer.FillWeight = 150F;
            this.colServer.HeaderText = "服务器";
            this.colServer.MinimumWidth = 6;
            this.colServer.Name = "AahZhX5us0";
            this.colServer.ReadOnly = true;
            // 
            // colExchangeRate
            // 
            this.colExchangeRate.DataPropertyName = "FkWZUJNbra";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Format = "";
            dataGridViewCellStyle8.NullValue = "";
            this.colExchangeRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.colExchangeRate.HeaderText = "兑换比率";
            this.colExchangeRate.MinimumWidth = 6;
            this.colExchangeRate.Name = "FkWZUJNbra";
            this.colExchangeRate.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "FP6Z1ZmpHZ";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "";
            dataGridViewCellStyle9.NullValue = "";
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle9;
            this.colRemark.HeaderText = "备注信息";
            this.colRemark.MinimumWidth = 6;
            this.colRemark.Name = "FP6Z1ZmpHZ";
            this.colRemark.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colName.DefaultCellStyle = dataGridViewCellStyle10;
            this.colName.FillWeight = 70F;
            this.colName.HeaderText = "账户名";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "x6HZntViAJ";
            this.colName.ReadOnly = true;
            // 
            // colAccountType
            // 
            this.colAccountType.DataPropertyName = "AccountTypeName";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAccountType.DefaultCellStyle = dataGridViewCellStyle11;
            this.colAccountType.FillWeight = 210F;
            this.colAccountType.HeaderText = "账户类型";
            this.colAccountType.MinimumWidth = 6;
            this.colAccountType.Name = "AccountTypeName";
            this.colAccountType.ReadOnly = true;
            // 
            // colIsFundAccount
            // 
            this.colIsFundAccount.DataPropertyName = "IsMinOrder";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = false;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.colIsFundAccount.DefaultCellStyle = dataGridViewCellStyle12;
            this.colIsFundAccount.FalseValue = "";
            this.colIsFundAccount.FillWeight = 70F;
            this.colIsFundAccount.HeaderText = "资金账号";
            this.colIsFundAccount.MinimumWidth = 6;
            this.colIsFundAccount.Name = "sP4ZotMuxi";
            this.colIsFundAccount.ReadOnly = true;
            this.colIsFundAccount.ToolTipText = "";
            this.colIsFundAccount.TrueValue = "";
            // 
            // panelQuery
            // 
            this.panelQuery.BackColor = System.Drawing.Color.FromArgb(32, 34, 45);
            this.panelQuery.Controls.Add(this.tableSummary);
            this.panelQuery.Controls.Add(this.btnSearch);
            this.panelQuery.Controls.Add(this.btnAdd);
            this.panelQuery.Controls.Add(this.panelSeparator);
            this.panelQuery.Controls.Add(this.lblTitle);
            this.panelQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuery.BorderSettings.BorderColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.panelQuery.BorderSettings.Radius = 20;
            this.panelQuery.BorderSettings.ShowBorder = true;
            this.panelQuery.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelQuery.Location = new System.Drawing.Point(0, 0);
            this.panelQuery.Name = "Bq2ZlF7FXM";
            this.panelQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Bq2ZlF7FXM.BackgroundImage")));
            this.panelQuery.Size = new System.Drawing.Size(860, 188);
            this.panelQuery.TabIndex = 0;
            this.panelQuery.Text = "Bq2ZlF7FXM";
            // 
            // tableSummary
            // 
            this.tableSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableSummary.BackColor = System.Drawing.Color.Transparent;
            this.tableSummary.BitmapCache = false;
            this.tableSummary.ColumnCount = 4;
            this.tableSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableSummary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableSummary.Controls.Add(this.lblHeader4, 3, 0);
            this.tableSummary.Controls.Add(this.lblValue4, 3, 1);
            this.tableSummary.Controls.Add(this.lblHeader1, 0, 0);
            this.tableSummary.Controls.Add(this.lblValue1, 0, 1);
            this.tableSummary.Controls.Add(this.lblHeader3, 2, 0);
            this.tableSummary.Controls.Add(this.lblValue3, 2, 1);
            this.tableSummary.Controls.Add(this.lblHeader2, 1, 0);
            this.tableSummary.Controls.Add(this.lblValue2, 1, 1);
            this.tableSummary.Location = new System.Drawing.Point(58, 84);
            this.tableSummary.Name = "hDxZpZbc7p";
            this.tableSummary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hDxZpZbc7p.BackgroundImage")));
            this.tableSummary.RowCount = 2;
            this.tableSummary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSummary.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableSummary.Size = new System.Drawing.Size(745, 100);
            this.tableSummary.TabIndex = 1;
            // 
            // lblHeader4
            // 
            this.lblHeader4.AutoSize = false;
            this.lblHeader4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader4.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeader4.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblHeader4.Location = new System.Drawing.Point(561, 3);
            this.lblHeader4.Name = "vI9ZAF6KXK";
            this.lblHeader4.Size = new System.Drawing.Size(181, 44);
            this.lblHeader4.TabIndex = 3;
            this.lblHeader4.Text = "备注信息";
            this.lblHeader4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblHeader4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblValue4
            // 
            this.lblValue4.AutoSize = false;
            this.lblValue4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValue4.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue4.ForeColor = System.Drawing.Color.FromArgb(241, 82, 58);
            this.lblValue4.Location = new System.Drawing.Point(561, 53);
            this.lblValue4.Name = "PjYZVESB0p";
            this.lblValue4.Size = new System.Drawing.Size(181, 44);
            this.lblValue4.TabIndex = 3;
            this.lblValue4.Text = "关键字";
            this.lblValue4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblHeader1
            // 
            this.lblHeader1.AutoSize = false;
            this.lblHeader1.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeader1.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblHeader1.Location = new System.Drawing.Point(3, 3);
            this.lblHeader1.Name = "gYsZcHkqEQ";
            this.lblHeader1.Size = new System.Drawing.Size(180, 44);
            this.lblHeader1.TabIndex = 3;
            this.lblHeader1.Text = "账户名";
            this.lblHeader1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblHeader1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = false;
            this.lblValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValue1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue1.ForeColor = System.Drawing.Color.FromArgb(43, 127, 239);
            this.lblValue1.Location = new System.Drawing.Point(3, 53);
            this.lblValue1.Name = "KooZmHqNF8";
            this.lblValue1.Size = new System.Drawing.Size(180, 44);
            this.lblValue1.TabIndex = 3;
            this.lblValue1.Text = "关键字";
            this.lblValue1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblHeader3
            // 
            this.lblHeader3.AutoSize = false;
            this.lblHeader3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader3.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeader3.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblHeader3.Location = new System.Drawing.Point(375, 3);
            this.lblHeader3.Name = "MhWZJZYsxj";
            this.lblHeader3.Size = new System.Drawing.Size(180, 44);
            this.lblHeader3.TabIndex = 3;
            this.lblHeader3.Text = "代理商";
            this.lblHeader3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblHeader3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblValue3
            // 
            this.lblValue3.AutoSize = false;
            this.lblValue3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValue3.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue3.ForeColor = System.Drawing.Color.FromArgb(20, 186, 137);
            this.lblValue3.Location = new System.Drawing.Point(375, 53);
            this.lblValue3.Name = "SEqZZ9cYh0";
            this.lblValue3.Size = new System.Drawing.Size(180, 44);
            this.lblValue3.TabIndex = 3;
            this.lblValue3.Text = "关键字";
            this.lblValue3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = false;
            this.lblHeader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader2.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblHeader2.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblHeader2.Location = new System.Drawing.Point(189, 3);
            this.lblHeader2.Name = "rPhZrxmXSR";
            this.lblHeader2.Size = new System.Drawing.Size(180, 44);
            this.lblHeader2.TabIndex = 3;
            this.lblHeader2.Text = "账户名";
            this.lblHeader2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblHeader2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = false;
            this.lblValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValue2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue2.ForeColor = System.Drawing.Color.FromArgb(142, 82, 249);
            this.lblValue2.Location = new System.Drawing.Point(189, 53);
            this.lblValue2.Name = "HcmZ3VjLQj";
            this.lblValue2.Size = new System.Drawing.Size(180, 44);
            this.lblValue2.TabIndex = 3;
            this.lblValue2.Text = "关键字";
            this.lblValue2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(45, 48, 83);
            this.btnAdd.ButtonBorderColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnAdd.ButtonBorderWidth = 1;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.HoverColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnAdd.HoverImage = null;
            this.btnAdd.Image = global::SelnoVio.Base.Properties.Resources.NewAccount;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.ImageOffset = new System.Drawing.Point(19, 0);
            this.btnAdd.ImageSize = new System.Drawing.Size(22, 22);
            this.btnAdd.Location = new System.Drawing.Point(672, 22);
            this.btnAdd.Name = "oyIZTQ5kls";
            this.btnAdd.NormalImage = null;
            this.btnAdd.PressColor = System.Drawing.Color.FromArgb(44, 47, 82);
            this.btnAdd.PressedImage = null;
            this.btnAdd.Radius = 10;
            this.btnAdd.ShowButtonBorder = true;
            this.btnAdd.Size = new System.Drawing.Size(130, 38);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.TextPadding = new System.Windows.Forms.Padding(24, 1, 0, 0);
            this.btnAdd.ImageTextSpace = 0;
            this.btnAdd.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelSeparator
            // 
            this.panelSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSeparator.BackColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.panelSeparator.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.panelSeparator.Location = new System.Drawing.Point(62, 80);
            this.panelSeparator.Name = "F7lZ0efTxG";
            this.panelSeparator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("F7lZ0efTxG.BackgroundImage")));
            this.panelSeparator.Size = new System.Drawing.Size(739, 1);
            this.panelSeparator.TabIndex = 1;
            this.panelSeparator.Text = "";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(144, 156, 186);
            this.lblTitle.Location = new System.Drawing.Point(58, 24);
            this.lblTitle.Name = "PH3ZYvnJwa";
            this.lblTitle.Size = new System.Drawing.Size(103, 34);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TabStop = false;
            this.lblTitle.Text = "账户类型";
            this.lblTitle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // UCAccManage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(28, 30, 36);
            this.Controls.Add(this.panelMain);
            this.Name = "UCAccManage";
            this.Size = new System.Drawing.Size(914, 743);
            this.Text = "";
            this.Load += new System.EventHandler(this.UCAccManage_Load);
            this.contextMenuAccount.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            this.panelQuery.ResumeLayout(false);
            this.panelQuery.PerformLayout();
            this.tableSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
