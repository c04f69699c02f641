/*
 * Builds the account screen: a skinned context menu, a read-only account grid and balance summary
 * labels.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using SelnoVio.Model;
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    public partial class UCAccManage : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// Layout is suspended before any property is set and resumed at the end; the refresh
        /// button and refresh menu item share one click handler.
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
            this.cmsAcc = new SelnoVio.Base.Controls.ContextMenuStripEx();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new DSkin.Controls.DSkinToolTip(this.components);
            this.btnRefresh = new DSkin.Controls.DSkinButton();
            this.pnlAddAcc = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.pnlGrid = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.btnAccTool = new DSkin.Controls.DSkinButton();
            this.dataGridViewEx1 = new SelnoVio.Base.Controls.DataGridViewEx();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsAllowAutoPay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlTop = new SelnoVio.Base.Controls.DSkinPanelEx();
            this.tlpBalance = new DSkin.Controls.DSkinTableLayoutPanel();
            this.lblPayTotalCaption = new DSkin.Controls.DSkinLabel();
            this.lblPayTotal = new DSkin.Controls.DSkinLabel();
            this.lblNowBalanceCaption = new DSkin.Controls.DSkinLabel();
            this.lblNowBalance2 = new DSkin.Controls.DSkinLabel();
            this.lblIncomeCaption = new DSkin.Controls.DSkinLabel();
            this.lblIncomeAVG = new DSkin.Controls.DSkinLabel();
            this.lblAccBalanceCaption = new DSkin.Controls.DSkinLabel();
            this.lblAccBalance = new DSkin.Controls.DSkinLabel();
            this.btnAddAcc = new DSkin.Controls.DSkinButton();
            this.pnlContent = new DSkin.Controls.DSkinPanel();
            this.lblTitle = new DSkin.Controls.DSkinLabel();
            this.cmsAcc.SuspendLayout();
            this.pnlAddAcc.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tlpBalance.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsAcc
            // 
            this.cmsAcc.Arrow = System.Drawing.Color.FromArgb(209, 209, 215);
            this.cmsAcc.Back = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsAcc.BackColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsAcc.BackRadius = 10;
            this.cmsAcc.Base = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsAcc.DropDownImageSeparator = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsAcc.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmsAcc.Fore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.cmsAcc.HoverFore = System.Drawing.Color.FromArgb(209, 209, 215);
            this.cmsAcc.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsAcc.ItemAnamorphosis = false;
            this.cmsAcc.ItemBorder = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsAcc.ItemBorderShow = false;
            this.cmsAcc.ItemHover = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsAcc.ItemPressed = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsAcc.ItemRadius = 4;
            this.cmsAcc.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.cmsAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy,
            this.tsmiAdd,
            this.tsmiDelete,
            this.tsmiEdit,
            this.tsmiRefresh,
            this.tsmiMoveUp,
            this.tsmiMoveDown});
            this.cmsAcc.ItemSplitter = System.Drawing.Color.FromArgb(59, 58, 61);
            this.cmsAcc.MenuBorderColor = System.Drawing.Color.Black;
            this.cmsAcc.Name = "mi1ZFmsKyR";
            this.cmsAcc.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.cmsAcc.RoundedCorners = true;
            this.cmsAcc.Size = new System.Drawing.Size(147, 300);
            this.cmsAcc.SkinAllColor = true;
            this.cmsAcc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.cmsAcc.TitleAnamorphosis = false;
            this.cmsAcc.TitleColor = System.Drawing.Color.FromArgb(48, 47, 51);
            this.cmsAcc.TitleRadius = 10;
            this.cmsAcc.TitleRadiusStyle = DSkin.Common.RoundStyle.All;
            this.cmsAcc.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAcc_Opening);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Image = global::SelnoVio.Base.Properties.Resources.Copy;
            this.tsmiCopy.Name = "BemZef53Ax";
            this.tsmiCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.tsmiCopy.ShowShortcutKeys = false;
            this.tsmiCopy.Size = new System.Drawing.Size(146, 44);
            this.tsmiCopy.Text = "拷贝账户";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Image = global::SelnoVio.Base.Properties.Resources.Add;
            this.tsmiAdd.Name = "Q3QZ5TQed4";
            this.tsmiAdd.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiAdd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.tsmiAdd.ShowShortcutKeys = false;
            this.tsmiAdd.Size = new System.Drawing.Size(146, 42);
            this.tsmiAdd.Text = "新增账户";
            this.tsmiAdd.Click += new System.EventHandler(this.tsmiAdd_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Image = global::SelnoVio.Base.Properties.Resources.Delete;
            this.tsmiDelete.Name = "FeuZs3Vmqf";
            this.tsmiDelete.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiDelete.ShortcutKeyDisplayString = "";
            this.tsmiDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.tsmiDelete.ShowShortcutKeys = false;
            this.tsmiDelete.Size = new System.Drawing.Size(146, 42);
            this.tsmiDelete.Text = "删除账户";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.Image = global::SelnoVio.Base.Properties.Resources.Edit;
            this.tsmiEdit.Name = "mA7ZBALvAT";
            this.tsmiEdit.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiEdit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.tsmiEdit.ShowShortcutKeys = false;
            this.tsmiEdit.Size = new System.Drawing.Size(146, 42);
            this.tsmiEdit.Text = "修改账户";
            this.tsmiEdit.Click += new System.EventHandler(this.tsmiEdit_Click);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Image = global::SelnoVio.Base.Properties.Resources.Refresh;
            this.tsmiRefresh.Name = "aqPZtQyqMp";
            this.tsmiRefresh.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiRefresh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.tsmiRefresh.ShowShortcutKeys = false;
            this.tsmiRefresh.Size = new System.Drawing.Size(146, 42);
            this.tsmiRefresh.Text = "刷新列表";
            this.tsmiRefresh.Click += new System.EventHandler(this.tsmiRefresh_Click);
            // 
            // tsmiMoveUp
            // 
            this.tsmiMoveUp.Name = "MKWZ96UhMQ";
            this.tsmiMoveUp.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.tsmiMoveUp.ShowShortcutKeys = false;
            this.tsmiMoveUp.Size = new System.Drawing.Size(146, 42);
            this.tsmiMoveUp.Text = "上移";
            this.tsmiMoveUp.Click += new System.EventHandler(this.tsmiMoveUp_Click);
            // 
            // tsmiMoveDown
            // 
            this.tsmiMoveDown.Name = "CNFZ4ZwNb5";
            this.tsmiMoveDown.Padding = new System.Windows.Forms.Padding(0);
            this.tsmiMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.tsmiMoveDown.ShowShortcutKeys = false;
            this.tsmiMoveDown.Size = new System.Drawing.Size(146, 42);
            this.tsmiMoveDown.Text = "下移";
            this.tsmiMoveDown.Click += new System.EventHandler(this.tsmiMoveDown_Click);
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
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BaseColor = System.Drawing.Color.FromArgb(45, 48, 83);
            this.btnRefresh.ButtonBorderColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnRefresh.ButtonBorderWidth = 1;
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRefresh.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnRefresh.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.HoverColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnRefresh.HoverImage = null;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("nq8Z607WID.Image")));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.ImageSize = new System.Drawing.Size(22, 22);
            this.btnRefresh.Location = new System.Drawing.Point(618, 22);
            this.btnRefresh.Name = "nq8Z607WID";
            this.btnRefresh.NormalImage = null;
            this.btnRefresh.PressColor = System.Drawing.Color.FromArgb(44, 47, 82);
            this.btnRefresh.PressedImage = null;
            this.btnRefresh.Radius = 37;
            this.btnRefresh.ShowButtonBorder = true;
            this.btnRefresh.Size = new System.Drawing.Size(38, 38);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.ImageTextSpace = 0;
            this.btnRefresh.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.toolTip.SetToolTip(this.btnRefresh, "");
            this.btnRefresh.Click += new System.EventHandler(this.tsmiRefresh_Click);
            // 
            // pnlAddAcc
            // 
            this.pnlAddAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAddAcc.BackColor = System.Drawing.Color.FromArgb(28, 30, 36);
            this.pnlAddAcc.Controls.Add(this.pnlGrid);
            this.pnlAddAcc.Controls.Add(this.pnlTop);
            this.pnlAddAcc.DuiBackgroundRender.BorderWidth = 0;
            this.pnlAddAcc.DuiBackgroundRender.Radius = 20;
            this.pnlAddAcc.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlAddAcc.Location = new System.Drawing.Point(27, 27);
            this.pnlAddAcc.Name = "FtEZLJEb20";
            this.pnlAddAcc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FtEZLJEb20.BackgroundImage")));
            this.pnlAddAcc.Size = new System.Drawing.Size(860, 688);
            this.pnlAddAcc.TabIndex = 2;
            this.pnlAddAcc.Text = "";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGrid.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.pnlGrid.Controls.Add(this.btnAccTool);
            this.pnlGrid.Controls.Add(this.dataGridViewEx1);
            this.pnlGrid.DuiBackgroundRender.BorderWidth = 0;
            this.pnlGrid.DuiBackgroundRender.Radius = 20;
            this.pnlGrid.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pnlGrid.Location = new System.Drawing.Point(0, 207);
            this.pnlGrid.Name = "XspZKOSpIf";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(1);
            this.pnlGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("XspZKOSpIf.BackgroundImage")));
            this.pnlGrid.Size = new System.Drawing.Size(860, 481);
            this.pnlGrid.TabIndex = 1;
            this.pnlGrid.Text = "XspZKOSpIf";
            // 
            // btnAccTool
            // 
            this.btnAccTool.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAccTool.BaseColor = System.Drawing.Color.Transparent;
            this.btnAccTool.ButtonBorderWidth = 0;
            this.btnAccTool.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAccTool.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAccTool.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.btnAccTool.HoverColor = System.Drawing.Color.Empty;
            this.btnAccTool.HoverImage = null;
            this.btnAccTool.Image = ((System.Drawing.Image)(resources.GetObject("msLZRK1SLq.Image")));
            this.btnAccTool.ImageOffset = new System.Drawing.Point(3, 0);
            this.btnAccTool.Location = new System.Drawing.Point(354, 205);
            this.btnAccTool.Name = "msLZRK1SLq";
            this.btnAccTool.NormalImage = null;
            this.btnAccTool.PressColor = System.Drawing.Color.Empty;
            this.btnAccTool.PressedImage = null;
            this.btnAccTool.Radius = 0;
            this.btnAccTool.ShowButtonBorder = true;
            this.btnAccTool.Size = new System.Drawing.Size(153, 50);
            this.btnAccTool.TabIndex = 5;
            this.btnAccTool.TabStop = false;
            this.btnAccTool.Text = "";
            this.btnAccTool.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccTool.ImageTextSpace = 0;
            this.btnAccTool.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnAccTool.UseVisualStyleBackColor = false;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AutoGenerateColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(59, 66, 74);
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewEx1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridViewEx1.BackgroundColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.dataGridViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewEx1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewEx1.ColumnHeadersHeight = 32;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colAcc,
            this.colAccName,
            this.colAccType,
            this.colBalance,
            this.colStatus,
            this.colRemark,
            this.colIsAllowAutoPay});
            this.dataGridViewEx1.ContextMenuStrip = this.cmsAcc;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(62, 65, 71);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(59, 188, 240);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewEx1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.EnableHeadersVisualStyles = false;
            this.dataGridViewEx1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewEx1.GridColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.dataGridViewEx1.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "T7EZItnjRR";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewEx1.RowHeadersWidth = 51;
            this.dataGridViewEx1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewEx1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewEx1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewEx1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewEx1.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.dataGridViewEx1.RowTemplate.Height = 32;
            this.dataGridViewEx1.RowTemplate.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(858, 479);
            this.dataGridViewEx1.TabIndex = 0;
            this.dataGridViewEx1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEx1_CellContentClick);
            this.dataGridViewEx1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewEx1_CellMouseDoubleClick);
            // 
            // colNo
            // 
            this.colNo.DataPropertyName = "ACC_ID";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colNo.FillWeight = 95F;
            this.colNo.HeaderText = "编号";
            this.colNo.MinimumWidth = 6;
            this.colNo.Name = "ACC_ID";
            this.colNo.ReadOnly = true;
            // 
            // colAcc
            // 
            this.colAcc.DataPropertyName = "ACC_NAME";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAcc.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAcc.FillWeight = 95F;
            this.colAcc.HeaderText = "账户名称";
            this.colAcc.MinimumWidth = 6;
            this.colAcc.Name = "ACC_NAME";
            this.colAcc.ReadOnly = true;
            // 
            // colAccName
            // 
            this.colAccName.DataPropertyName = "币种";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAccName.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAccName.FillWeight = 150F;
            this.colAccName.HeaderText = "币种";
            this.colAccName.MinimumWidth = 6;
            this.colAccName.Name = "币种";
            this.colAccName.ReadOnly = true;
            // 
            // colAccType
            // 
            this.colAccType.DataPropertyName = "CURR_TYPE";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Format = "";
            dataGridViewCellStyle8.NullValue = "";
            this.colAccType.DefaultCellStyle = dataGridViewCellStyle8;
            this.colAccType.HeaderText = "账户类型";
            this.colAccType.MinimumWidth = 6;
            this.colAccType.Name = "CURR_TYPE";
            this.colAccType.ReadOnly = true;
            // 
            // colBalance
            // 
            this.colBalance.DataPropertyName = "账户余额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "";
            dataGridViewCellStyle9.NullValue = "";
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle9;
            this.colBalance.HeaderText = "账户余额";
            this.colBalance.MinimumWidth = 6;
            this.colBalance.Name = "账户余额";
            this.colBalance.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "ACCOUNT_STATE";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle10;
            this.colStatus.FillWeight = 70F;
            this.colStatus.HeaderText = "账户状态";
            this.colStatus.MinimumWidth = 6;
            this.colStatus.Name = "ACCOUNT_STATE";
            this.colStatus.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "备注";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colRemark.DefaultCellStyle = dataGridViewCellStyle11;
            this.colRemark.FillWeight = 210F;
            this.colRemark.HeaderText = "备注";
            this.colRemark.MinimumWidth = 6;
            this.colRemark.Name = "备注";
            this.colRemark.ReadOnly = true;
            // 
            // colIsAllowAutoPay
            // 
            this.colIsAllowAutoPay.DataPropertyName = "";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = false;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.colIsAllowAutoPay.DefaultCellStyle = dataGridViewCellStyle12;
            this.colIsAllowAutoPay.FalseValue = "";
            this.colIsAllowAutoPay.FillWeight = 70F;
            this.colIsAllowAutoPay.HeaderText = "自主转账";
            this.colIsAllowAutoPay.MinimumWidth = 6;
            this.colIsAllowAutoPay.Name = "isAllowAutoPay";
            this.colIsAllowAutoPay.ReadOnly = true;
            this.colIsAllowAutoPay.ToolTipText = "";
            this.colIsAllowAutoPay.TrueValue = "";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(32, 34, 45);
            this.pnlTop.Controls.Add(this.tlpBalance);
            this.pnlTop.Controls.Add(this.btnRefresh);
            this.pnlTop.Controls.Add(this.btnAddAcc);
            this.pnlTop.Controls.Add(this.pnlContent);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.DuiBackgroundRender.BorderColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.pnlTop.DuiBackgroundRender.Radius = 20;
            this.pnlTop.DuiBackgroundRender.RenderBorders = true;
            this.pnlTop.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "Bq2ZlF7FXM";
            this.pnlTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Bq2ZlF7FXM.BackgroundImage")));
            this.pnlTop.Size = new System.Drawing.Size(860, 188);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Text = "Bq2ZlF7FXM";
            // 
            // tlpBalance
            // 
            this.tlpBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpBalance.BackColor = System.Drawing.Color.Transparent;
            this.tlpBalance.BitmapCache = false;
            this.tlpBalance.ColumnCount = 4;
            this.tlpBalance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBalance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBalance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBalance.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBalance.Controls.Add(this.lblPayTotalCaption, 3, 0);
            this.tlpBalance.Controls.Add(this.lblPayTotal, 3, 1);
            this.tlpBalance.Controls.Add(this.lblNowBalanceCaption, 0, 0);
            this.tlpBalance.Controls.Add(this.lblNowBalance2, 0, 1);
            this.tlpBalance.Controls.Add(this.lblIncomeCaption, 2, 0);
            this.tlpBalance.Controls.Add(this.lblIncomeAVG, 2, 1);
            this.tlpBalance.Controls.Add(this.lblAccBalanceCaption, 1, 0);
            this.tlpBalance.Controls.Add(this.lblAccBalance, 1, 1);
            this.tlpBalance.Location = new System.Drawing.Point(58, 84);
            this.tlpBalance.Name = "hDxZpZbc7p";
            this.tlpBalance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hDxZpZbc7p.BackgroundImage")));
            this.tlpBalance.RowCount = 2;
            this.tlpBalance.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBalance.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBalance.Size = new System.Drawing.Size(745, 100);
            this.tlpBalance.TabIndex = 1;
            // 
            // lblPayTotalCaption
            // 
            this.lblPayTotalCaption.AutoSize = false;
            this.lblPayTotalCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayTotalCaption.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPayTotalCaption.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblPayTotalCaption.Location = new System.Drawing.Point(561, 3);
            this.lblPayTotalCaption.Name = "vI9ZAF6KXK";
            this.lblPayTotalCaption.Size = new System.Drawing.Size(181, 44);
            this.lblPayTotalCaption.TabIndex = 3;
            this.lblPayTotalCaption.Text = "总支出:RMB";
            this.lblPayTotalCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPayTotalCaption.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblPayTotal
            // 
            this.lblPayTotal.AutoSize = false;
            this.lblPayTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayTotal.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPayTotal.ForeColor = System.Drawing.Color.FromArgb(241, 82, 58);
            this.lblPayTotal.Location = new System.Drawing.Point(561, 53);
            this.lblPayTotal.Name = "PjYZVESB0p";
            this.lblPayTotal.Size = new System.Drawing.Size(181, 44);
            this.lblPayTotal.TabIndex = 3;
            this.lblPayTotal.Text = "关键字";
            this.lblPayTotal.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblNowBalanceCaption
            // 
            this.lblNowBalanceCaption.AutoSize = false;
            this.lblNowBalanceCaption.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblNowBalanceCaption.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblNowBalanceCaption.Location = new System.Drawing.Point(3, 3);
            this.lblNowBalanceCaption.Name = "gYsZcHkqEQ";
            this.lblNowBalanceCaption.Size = new System.Drawing.Size(180, 44);
            this.lblNowBalanceCaption.TabIndex = 3;
            this.lblNowBalanceCaption.Text = "初始余额";
            this.lblNowBalanceCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNowBalanceCaption.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblNowBalance2
            // 
            this.lblNowBalance2.AutoSize = false;
            this.lblNowBalance2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNowBalance2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblNowBalance2.ForeColor = System.Drawing.Color.FromArgb(43, 127, 239);
            this.lblNowBalance2.Location = new System.Drawing.Point(3, 53);
            this.lblNowBalance2.Name = "KooZmHqNF8";
            this.lblNowBalance2.Size = new System.Drawing.Size(180, 44);
            this.lblNowBalance2.TabIndex = 3;
            this.lblNowBalance2.Text = "关键字";
            this.lblNowBalance2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblIncomeCaption
            // 
            this.lblIncomeCaption.AutoSize = false;
            this.lblIncomeCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIncomeCaption.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblIncomeCaption.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblIncomeCaption.Location = new System.Drawing.Point(375, 3);
            this.lblIncomeCaption.Name = "MhWZJZYsxj";
            this.lblIncomeCaption.Size = new System.Drawing.Size(180, 44);
            this.lblIncomeCaption.TabIndex = 3;
            this.lblIncomeCaption.Text = "总收入:";
            this.lblIncomeCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblIncomeCaption.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblIncomeAVG
            // 
            this.lblIncomeAVG.AutoSize = false;
            this.lblIncomeAVG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIncomeAVG.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblIncomeAVG.ForeColor = System.Drawing.Color.FromArgb(20, 186, 137);
            this.lblIncomeAVG.Location = new System.Drawing.Point(375, 53);
            this.lblIncomeAVG.Name = "SEqZZ9cYh0";
            this.lblIncomeAVG.Size = new System.Drawing.Size(180, 44);
            this.lblIncomeAVG.TabIndex = 3;
            this.lblIncomeAVG.Text = "关键字";
            this.lblIncomeAVG.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblAccBalanceCaption
            // 
            this.lblAccBalanceCaption.AutoSize = false;
            this.lblAccBalanceCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccBalanceCaption.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblAccBalanceCaption.ForeColor = System.Drawing.Color.FromArgb(109, 121, 151);
            this.lblAccBalanceCaption.Location = new System.Drawing.Point(189, 3);
            this.lblAccBalanceCaption.Name = "rPhZrxmXSR";
            this.lblAccBalanceCaption.Size = new System.Drawing.Size(180, 44);
            this.lblAccBalanceCaption.TabIndex = 3;
            this.lblAccBalanceCaption.Text = "账户余额";
            this.lblAccBalanceCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblAccBalanceCaption.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblAccBalance
            // 
            this.lblAccBalance.AutoSize = false;
            this.lblAccBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccBalance.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblAccBalance.ForeColor = System.Drawing.Color.FromArgb(142, 82, 249);
            this.lblAccBalance.Location = new System.Drawing.Point(189, 53);
            this.lblAccBalance.Name = "HcmZ3VjLQj";
            this.lblAccBalance.Size = new System.Drawing.Size(180, 44);
            this.lblAccBalance.TabIndex = 3;
            this.lblAccBalance.Text = "关键字";
            this.lblAccBalance.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnAddAcc
            // 
            this.btnAddAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAcc.BaseColor = System.Drawing.Color.FromArgb(45, 48, 83);
            this.btnAddAcc.ButtonBorderColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnAddAcc.ButtonBorderWidth = 1;
            this.btnAddAcc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddAcc.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAddAcc.ForeColor = System.Drawing.Color.White;
            this.btnAddAcc.HoverColor = System.Drawing.Color.FromArgb(52, 56, 93);
            this.btnAddAcc.HoverImage = null;
            this.btnAddAcc.Image = global::SelnoVio.Base.Properties.Resources.NewAccount;
            this.btnAddAcc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddAcc.ImageOffset = new System.Drawing.Point(19, 0);
            this.btnAddAcc.ImageSize = new System.Drawing.Size(22, 22);
            this.btnAddAcc.Location = new System.Drawing.Point(672, 22);
            this.btnAddAcc.Name = "oyIZTQ5kls";
            this.btnAddAcc.NormalImage = null;
            this.btnAddAcc.PressColor = System.Drawing.Color.FromArgb(44, 47, 82);
            this.btnAddAcc.PressedImage = null;
            this.btnAddAcc.Radius = 10;
            this.btnAddAcc.ShowButtonBorder = true;
            this.btnAddAcc.Size = new System.Drawing.Size(130, 38);
            this.btnAddAcc.TabIndex = 13;
            this.btnAddAcc.Text = "新增账户";
            this.btnAddAcc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddAcc.ImageTextSpace = 0;
            this.btnAddAcc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnAddAcc.Click += new System.EventHandler(this.btnAddAcc_MouseDown);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.pnlContent.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pnlContent.Location = new System.Drawing.Point(62, 80);
            this.pnlContent.Name = "F7lZ0efTxG";
            this.pnlContent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("F7lZ0efTxG.BackgroundImage")));
            this.pnlContent.Size = new System.Drawing.Size(739, 1);
            this.pnlContent.TabIndex = 1;
            this.pnlContent.Text = "";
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
            this.lblTitle.Text = "账户管理";
            this.lblTitle.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // UCAccManage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(28, 30, 36);
            this.Controls.Add(this.pnlAddAcc);
            this.Name = "UCAccManage";
            this.Size = new System.Drawing.Size(914, 743);
            this.Text = "";
            this.Load += new System.EventHandler(this.UCAccManage_Load);
            this.cmsAcc.ResumeLayout(false);
            this.pnlAddAcc.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tlpBalance.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
