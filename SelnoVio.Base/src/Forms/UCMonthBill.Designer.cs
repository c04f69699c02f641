namespace SelnoVio.Base.Forms
{
    partial class UCMonthBill : SelnoVio.Base.Controls.UserControlEx
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.UCDPAccountTypeTotal = new SelnoVio.Base.Controls.UCDatePage();
            this.dSkinButton6 = new DSkin.Controls.DSkinButton();
            this.dSkinButton5 = new DSkin.Controls.DSkinButton();
            this.dSkinButton4 = new DSkin.Controls.DSkinButton();
            this.dSkinButton3 = new DSkin.Controls.DSkinButton();
            this.dSkinButton2 = new DSkin.Controls.DSkinButton();
            this.dSkinButton1 = new DSkin.Controls.DSkinButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel4 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel6 = new DSkin.Controls.DSkinLabel();
            this.dSkinGridList1 = new DSkin.Controls.DSkinGridList();
            this.dSkinGridListColumn1 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn2 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn3 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn4 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn5 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn6 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn7 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn8 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn9 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn10 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn11 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn12 = new DSkin.Controls.DSkinGridListColumn();
            this.dSkinGridListColumn13 = new DSkin.Controls.DSkinGridListColumn();
            this.ContextMenuStripChartTypes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuSelectItems = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPie = new System.Windows.Forms.ToolStripMenuItem();
            this.chartViews2 = new SelnoVio.Gadget.Controls.ChartViews();
            this.scrollBarValue = new SelnoVio.Gadget.Controls.UCScrollBar();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel5 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel6 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel7 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel11 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel10 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel9 = new DSkin.Controls.DSkinPanel();
            this.dSkinPanel8 = new DSkin.Controls.DSkinPanel();
            this.panelContainer3 = new DSkin.Controls.DSkinPanel();
            this.panelContainer1 = new DSkin.Controls.DSkinPanel();
            this.panelContainerChart = new DSkin.Controls.DSkinPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dSkinGridList1)).BeginInit();
            this.ContextMenuStripChartTypes.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.panelContainer3.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.panelContainerChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // UCDPAccountTypeTotal
            // 
            this.UCDPAccountTypeTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.UCDPAccountTypeTotal.ForeColor = System.Drawing.Color.Black;
            this.UCDPAccountTypeTotal.Location = new System.Drawing.Point(51, 3);
            this.UCDPAccountTypeTotal.Name = "UCDPAccountTypeTotal";
            this.UCDPAccountTypeTotal.Size = new System.Drawing.Size(83, 31);
            this.UCDPAccountTypeTotal.SkinTwoColor = System.Drawing.Color.White;
            this.UCDPAccountTypeTotal.TabIndex = 29;
            // 
            // dSkinButton6
            // 
            this.dSkinButton6.BaseColor = System.Drawing.Color.White;
            this.dSkinButton6.ButtonBorderColor = System.Drawing.Color.White;
            this.dSkinButton6.ButtonBorderWidth = 0;
            this.dSkinButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton6.HoverColor = System.Drawing.Color.White;
            this.dSkinButton6.HoverImage = null;
            this.dSkinButton6.Location = new System.Drawing.Point(128, 10);
            this.dSkinButton6.Name = "dSkinButton6";
            this.dSkinButton6.NormalImage = null;
            this.dSkinButton6.PressColor = System.Drawing.Color.White;
            this.dSkinButton6.PressedImage = null;
            this.dSkinButton6.Radius = 50;
            this.dSkinButton6.ShowButtonBorder = true;
            this.dSkinButton6.Size = new System.Drawing.Size(42, 27);
            this.dSkinButton6.TabIndex = 7;
            this.dSkinButton6.Text = "账单";
            this.dSkinButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton6.TextPadding = 10;
            this.dSkinButton6.Click += new System.EventHandler(this.Menu_Click);
            // 
            // dSkinButton5
            // 
            this.dSkinButton5.BaseColor = System.Drawing.Color.White;
            this.dSkinButton5.ButtonBorderColor = System.Drawing.Color.White;
            this.dSkinButton5.ButtonBorderWidth = 0;
            this.dSkinButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton5.HoverColor = System.Drawing.Color.White;
            this.dSkinButton5.HoverImage = null;
            this.dSkinButton5.Location = new System.Drawing.Point(107, 10);
            this.dSkinButton5.Name = "dSkinButton5";
            this.dSkinButton5.NormalImage = null;
            this.dSkinButton5.PressColor = System.Drawing.Color.White;
            this.dSkinButton5.PressedImage = null;
            this.dSkinButton5.Radius = 50;
            this.dSkinButton5.ShowButtonBorder = true;
            this.dSkinButton5.Size = new System.Drawing.Size(42, 27);
            this.dSkinButton5.TabIndex = 7;
            this.dSkinButton5.Text = "应还";
            this.dSkinButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton5.TextPadding = 10;
            this.dSkinButton5.Click += new System.EventHandler(this.Menu_Click);
            // 
            // dSkinButton4
            // 
            this.dSkinButton4.BaseColor = System.Drawing.Color.White;
            this.dSkinButton4.ButtonBorderColor = System.Drawing.Color.White;
            this.dSkinButton4.ButtonBorderWidth = 0;
            this.dSkinButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton4.HoverColor = System.Drawing.Color.White;
            this.dSkinButton4.HoverImage = null;
            this.dSkinButton4.Location = new System.Drawing.Point(86, 10);
            this.dSkinButton4.Name = "dSkinButton4";
            this.dSkinButton4.NormalImage = null;
            this.dSkinButton4.PressColor = System.Drawing.Color.White;
            this.dSkinButton4.PressedImage = null;
            this.dSkinButton4.Radius = 50;
            this.dSkinButton4.ShowButtonBorder = true;
            this.dSkinButton4.Size = new System.Drawing.Size(42, 27);
            this.dSkinButton4.TabIndex = 8;
            this.dSkinButton4.Text = "还款";
            this.dSkinButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton4.TextPadding = 10;
            this.dSkinButton4.Click += new System.EventHandler(this.Menu_Click);
            // 
            // dSkinButton3
            // 
            this.dSkinButton3.BaseColor = System.Drawing.Color.White;
            this.dSkinButton3.ButtonBorderColor = System.Drawing.Color.White;
            this.dSkinButton3.ButtonBorderWidth = 0;
            this.dSkinButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton3.HoverColor = System.Drawing.Color.White;
            this.dSkinButton3.HoverImage = null;
            this.dSkinButton3.Location = new System.Drawing.Point(171, 10);
            this.dSkinButton3.Name = "dSkinButton3";
            this.dSkinButton3.NormalImage = null;
            this.dSkinButton3.PressColor = System.Drawing.Color.White;
            this.dSkinButton3.PressedImage = null;
            this.dSkinButton3.Radius = 50;
            this.dSkinButton3.ShowButtonBorder = true;
            this.dSkinButton3.Size = new System.Drawing.Size(42, 27);
            this.dSkinButton3.TabIndex = 9;
            this.dSkinButton3.Text = "欠款";
            this.dSkinButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton3.TextPadding = 10;
            this.dSkinButton3.Click += new System.EventHandler(this.Menu_Click);
            // 
            // dSkinButton2
            // 
            this.dSkinButton2.BaseColor = System.Drawing.Color.White;
            this.dSkinButton2.ButtonBorderColor = System.Drawing.Color.White;
            this.dSkinButton2.ButtonBorderWidth = 0;
            this.dSkinButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton2.HoverColor = System.Drawing.Color.White;
            this.dSkinButton2.HoverImage = null;
            this.dSkinButton2.Location = new System.Drawing.Point(149, 10);
            this.dSkinButton2.Name = "dSkinButton2";
            this.dSkinButton2.NormalImage = null;
            this.dSkinButton2.PressColor = System.Drawing.Color.White;
            this.dSkinButton2.PressedImage = null;
            this.dSkinButton2.Radius = 50;
            this.dSkinButton2.ShowButtonBorder = true;
            this.dSkinButton2.Size = new System.Drawing.Size(42, 27);
            this.dSkinButton2.TabIndex = 10;
            this.dSkinButton2.Text = "消费";
            this.dSkinButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton2.TextPadding = 10;
            this.dSkinButton2.Click += new System.EventHandler(this.Menu_Click);
            // 
            // dSkinButton1
            // 
            this.dSkinButton1.BaseColor = System.Drawing.Color.White;
            this.dSkinButton1.ButtonBorderColor = System.Drawing.Color.White;
            this.dSkinButton1.ButtonBorderWidth = 0;
            this.dSkinButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinButton1.HoverColor = System.Drawing.Color.White;
            this.dSkinButton1.HoverImage = null;
            this.dSkinButton1.Location = new System.Drawing.Point(190, 10);
            this.dSkinButton1.Name = "dSkinButton1";
            this.dSkinButton1.NormalImage = null;
            this.dSkinButton1.PressColor = System.Drawing.Color.White;
            this.dSkinButton1.PressedImage = null;
            this.dSkinButton1.Radius = 50;
            this.dSkinButton1.ShowButtonBorder = true;
            this.dSkinButton1.Size = new System.Drawing.Size(42, 27);
            this.dSkinButton1.TabIndex = 11;
            this.dSkinButton1.Text = "全部";
            this.dSkinButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinButton1.TextPadding = 10;
            this.dSkinButton1.Click += new System.EventHandler(this.Menu_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.AutoSize = true;
            this.dSkinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel2.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel2.Location = new System.Drawing.Point(59, 10);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(44, 21);
            this.dSkinLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.AutoSize = true;
            this.dSkinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dSkinLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinLabel1.Location = new System.Drawing.Point(15, 12);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(44, 21);
            this.dSkinLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dSkinLabel4
            // 
            this.dSkinLabel4.AutoSize = true;
            this.dSkinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel4.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel4.Location = new System.Drawing.Point(71, 10);
            this.dSkinLabel4.Name = "dSkinLabel4";
            this.dSkinLabel4.Size = new System.Drawing.Size(74, 21);
            this.dSkinLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel4.TextRenderMode = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.AutoSize = true;
            this.dSkinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel3.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel3.Location = new System.Drawing.Point(109, 10);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(74, 21);
            this.dSkinLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel3.TextRenderMode = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.AutoSize = true;
            this.dSkinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel5.ForeColor = System.Drawing.Color.White;
            this.dSkinLabel5.Location = new System.Drawing.Point(72, 7);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(154, 21);
            this.dSkinLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel5.TextRenderMode = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // 
            // dSkinLabel6
            // 
            this.dSkinLabel6.AutoSize = true;
            this.dSkinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dSkinLabel6.ForeColor = System.Drawing.Color.Black;
            this.dSkinLabel6.Location = new System.Drawing.Point(39, 10);
            this.dSkinLabel6.Name = "dSkinLabel6";
            this.dSkinLabel6.Size = new System.Drawing.Size(44, 21);
            this.dSkinLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dSkinLabel6.TextRenderMode = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // 
            // dSkinGridList1
            // 
            this.dSkinGridList1.ColumnFill = false;
            this.dSkinGridList1.ColumnHeight = 25;
            this.dSkinGridList1.Columns.AddRange(new DSkin.Controls.DSkinGridListColumn[] {
            this.dSkinGridListColumn1,
            this.dSkinGridListColumn2,
            this.dSkinGridListColumn3,
            this.dSkinGridListColumn4,
            this.dSkinGridListColumn5,
            this.dSkinGridListColumn6,
            this.dSkinGridListColumn7,
            this.dSkinGridListColumn8,
            this.dSkinGridListColumn9,
            this.dSkinGridListColumn10,
            this.dSkinGridListColumn11,
            this.dSkinGridListColumn12,
            this.dSkinGridListColumn13});
            this.dSkinGridList1.ContextMenuStrip = this.ContextMenuStripChartTypes;
            this.dSkinGridList1.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridList1.DoubleItemsBackColor = System.Drawing.Color.Gainsboro;
            this.dSkinGridList1.EnabledOrder = true;
            this.dSkinGridList1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dSkinGridList1.GridLineColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.HeaderFont = new System.Drawing.Font("微软雅黑", 9F);
            this.dSkinGridList1.HeaderForeColor = System.Drawing.Color.Black;
            this.dSkinGridList1.HoverItemsBackColor = System.Drawing.Color.Gainsboro;
            this.dSkinGridList1.HScrollBar.ArrowHoverColor = System.Drawing.Color.DimGray;
            this.dSkinGridList1.HScrollBar.ArrowNormalColor = System.Drawing.Color.DimGray;
            this.dSkinGridList1.HScrollBar.AutoSize = false;
            this.dSkinGridList1.HScrollBar.Fillet = true;
            this.dSkinGridList1.HScrollBar.Maximum = 0;
            this.dSkinGridList1.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dSkinGridList1.HScrollBar.ScrollBarLenght = 100;
            this.dSkinGridList1.HScrollBar.ScrollBarNormalColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(3);
            this.dSkinGridList1.HScrollBar.SmallChange = 10;
            this.dSkinGridList1.HScrollBar.Visible = false;
            this.dSkinGridList1.LastPageButton.AdaptImage = true;
            this.dSkinGridList1.LastPageButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.LastPageButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.LastPageButton.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.LastPageButton.ButtonBorderColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.LastPageButton.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dSkinGridList1.LastPageButton.ForeColor = System.Drawing.Color.Black;
            this.dSkinGridList1.LastPageButton.HoverColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.LastPageButton.Location = new System.Drawing.Point(523, 0);
            this.dSkinGridList1.LastPageButton.Name = "LastPageButton";
            this.dSkinGridList1.LastPageButton.PressColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.LastPageButton.Radius = 3;
            this.dSkinGridList1.LastPageButton.Size = new System.Drawing.Size(26, 22);
            this.dSkinGridList1.LastPageButton.Text = null;
            this.dSkinGridList1.LastPageButton.Visible = false;
            this.dSkinGridList1.Location = new System.Drawing.Point(0, 0);
            this.dSkinGridList1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dSkinGridList1.Name = "dSkinGridList1";
            this.dSkinGridList1.NextPageButton.AdaptImage = true;
            this.dSkinGridList1.NextPageButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.NextPageButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.NextPageButton.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.NextPageButton.ButtonBorderColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.NextPageButton.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dSkinGridList1.NextPageButton.ForeColor = System.Drawing.Color.Black;
            this.dSkinGridList1.NextPageButton.HoverColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.NextPageButton.Location = new System.Drawing.Point(497, 0);
            this.dSkinGridList1.NextPageButton.Name = "NextPageButton";
            this.dSkinGridList1.NextPageButton.PressColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.NextPageButton.Radius = 3;
            this.dSkinGridList1.NextPageButton.Size = new System.Drawing.Size(26, 22);
            this.dSkinGridList1.NextPageButton.Text = null;
            this.dSkinGridList1.NextPageButton.Visible = false;
            this.dSkinGridList1.SelectedIndex = -1;
            this.dSkinGridList1.SelectedItem = null;
            this.dSkinGridList1.SelectedItemsBackColor = System.Drawing.SystemColors.Highlight;
            this.dSkinGridList1.SingleItemsBackColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinGridList1.Size = new System.Drawing.Size(447, 446);
            this.dSkinGridList1.TabIndex = 17;
            this.dSkinGridList1.VScrollBar.ArrowHoverColor = System.Drawing.Color.DimGray;
            this.dSkinGridList1.VScrollBar.ArrowNormalColor = System.Drawing.Color.DimGray;
            this.dSkinGridList1.VScrollBar.AutoSize = false;
            this.dSkinGridList1.VScrollBar.Fillet = true;
            this.dSkinGridList1.VScrollBar.Maximum = 0;
            this.dSkinGridList1.VScrollBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.dSkinGridList1.VScrollBar.ScrollBarLenght = 100;
            this.dSkinGridList1.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.Silver;
            this.dSkinGridList1.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(3);
            this.dSkinGridList1.VScrollBar.SmallChange = 10;
            this.dSkinGridList1.VScrollBar.Visible = false;
            // 
            // dSkinGridListColumn1
            // 
            this.dSkinGridListColumn1.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn1.Text = "日期";
            this.dSkinGridListColumn1.Visble = true;
            // 
            // dSkinGridListColumn2
            // 
            this.dSkinGridListColumn2.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn2.Text = "类型";
            this.dSkinGridListColumn2.Visble = true;
            // 
            // dSkinGridListColumn3
            // 
            this.dSkinGridListColumn3.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn3.Text = "账户";
            this.dSkinGridListColumn3.Visble = true;
            // 
            // dSkinGridListColumn4
            // 
            this.dSkinGridListColumn4.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn4.Text = "账本";
            this.dSkinGridListColumn4.Visble = true;
            // 
            // dSkinGridListColumn5
            // 
            this.dSkinGridListColumn5.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn5.Text = "项目";
            this.dSkinGridListColumn5.Visble = true;
            // 
            // dSkinGridListColumn6
            // 
            this.dSkinGridListColumn6.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn6.Text = "金额";
            this.dSkinGridListColumn6.Visble = true;
            // 
            // dSkinGridListColumn7
            // 
            this.dSkinGridListColumn7.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn7.Text = "地点";
            this.dSkinGridListColumn7.Visble = false;
            // 
            // dSkinGridListColumn8
            // 
            this.dSkinGridListColumn8.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn8.Text = "成员";
            this.dSkinGridListColumn8.Visble = false;
            // 
            // dSkinGridListColumn9
            // 
            this.dSkinGridListColumn9.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn9.Text = "商家";
            this.dSkinGridListColumn9.Visble = false;
            // 
            // dSkinGridListColumn10
            // 
            this.dSkinGridListColumn10.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn10.Text = "标签";
            this.dSkinGridListColumn10.Visble = false;
            // 
            // dSkinGridListColumn11
            // 
            this.dSkinGridListColumn11.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn11.Text = "折扣";
            this.dSkinGridListColumn11.Visble = false;
            // 
            // dSkinGridListColumn12
            // 
            this.dSkinGridListColumn12.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn12.Text = "";
            this.dSkinGridListColumn12.Visble = false;
            this.dSkinGridListColumn12.Width = 15;
            // 
            // dSkinGridListColumn13
            // 
            this.dSkinGridListColumn13.DockStyle = System.Windows.Forms.DockStyle.Fill;
            this.dSkinGridListColumn13.Text = "";
            this.dSkinGridListColumn13.Visble = false;
            this.dSkinGridListColumn13.Width = 15;
            // 
            // ContextMenuStripChartTypes
            // 
            this.ContextMenuStripChartTypes.BackColor = System.Drawing.Color.White;
            this.ContextMenuStripChartTypes.DropShadowEnabled = false;
            this.ContextMenuStripChartTypes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ContextMenuStripChartTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuSelectItems,
            this.tsmTable});
            this.ContextMenuStripChartTypes.Name = "ContextMenuStripChartTypes";
            this.ContextMenuStripChartTypes.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.ContextMenuStripChartTypes.ShowCheckMargin = true;
            this.ContextMenuStripChartTypes.ShowImageMargin = false;
            this.ContextMenuStripChartTypes.Size = new System.Drawing.Size(107, 48);
            // 
            // toolStripMenuSelectItems
            // 
            this.toolStripMenuSelectItems.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBar,
            this.tsmPie});
            this.toolStripMenuSelectItems.Name = "toolStripMenuSelectItems";
            this.toolStripMenuSelectItems.Size = new System.Drawing.Size(106, 22);
            this.toolStripMenuSelectItems.Text = "饼状图";
            this.toolStripMenuSelectItems.ToolTipText = "editor";
            // 
            // tsmTable
            // 
            this.tsmTable.CheckOnClick = true;
            this.tsmTable.Name = "tsmTable";
            this.tsmTable.Size = new System.Drawing.Size(106, 22);
            this.tsmTable.Text = "表格";
            this.tsmTable.ToolTipText = "TokenRange";
            this.tsmTable.Click += new System.EventHandler(this.ChartTypeMenuItem_Click);
            // 
            // tsmBar
            // 
            this.tsmBar.Name = "tsmBar";
            this.tsmBar.Size = new System.Drawing.Size(107, 22);
            this.tsmBar.Text = "棒状图";
            this.tsmBar.Click += new System.EventHandler(this.ChartTypeMenuItem_Click);
            // 
            // tsmPie
            // 
            this.tsmPie.Name = "tsmPie";
            this.tsmPie.Size = new System.Drawing.Size(107, 22);
            this.tsmPie.Text = "饼状图";
            this.tsmPie.Click += new System.EventHandler(this.ChartTypeMenuItem_Click);
            // 
            // chartViews2
            // 
            this.chartViews2.AutoDocking = false;
            this.chartViews2.BackColor = System.Drawing.Color.White;
            this.chartViews2.BorderColor = System.Drawing.Color.White;
            this.chartViews2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chartViews2.cellToCellMargin = 12;
            this.chartViews2.cellWidth = 80;
            this.chartViews2.CellWithInterval = 25;
            this.chartViews2.ChartLineWidth = 10;
            this.chartViews2.ChartPanelSwitch = true;
            this.chartViews2.ColumnValueChartColor = System.Drawing.Color.DarkGray;
            this.chartViews2.ColumnValueLabelColor = System.Drawing.Color.White;
            this.chartViews2.ColumnValueLabelIsVisible = true;
            this.chartViews2.Column_ChartInterval = 90;
            this.chartViews2.FillColor = System.Drawing.Color.Transparent;
            this.chartViews2.GridBackgroundGradientEndColor = System.Drawing.Color.Transparent;
            this.chartViews2.GridBackgroundGradientStartColor = System.Drawing.Color.Transparent;
            this.chartViews2.HScrollBar.ArrowHoverColor = System.Drawing.Color.DimGray;
            this.chartViews2.HScrollBar.ArrowNormalColor = System.Drawing.Color.DimGray;
            this.chartViews2.HScrollBar.AutoSize = false;
            this.chartViews2.HScrollBar.Fillet = true;
            this.chartViews2.HScrollBar.Maximum = 80;
            this.chartViews2.HScrollBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.chartViews2.HScrollBar.ScrollBarLenght = 10;
            this.chartViews2.HScrollBar.ScrollBarNormalColor = System.Drawing.Color.Silver;
            this.chartViews2.HScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(3);
            this.chartViews2.HScrollBar.SmallChange = 10;
            this.chartViews2.HScrollBar.Visible = false;
            this.chartViews2.LeftLabelMargin = 30;
            this.chartViews2.LeftLabelText = "";
            this.chartViews2.LineValueChartColor = System.Drawing.Color.DarkGray;
            this.chartViews2.LineValueColor = System.Drawing.Color.DarkSlateGray;
            this.chartViews2.LineValueIsVisible = true;
            this.chartViews2.lowValue = 20;
            this.chartViews2.Location = new System.Drawing.Point(45, 22);
            this.chartViews2.Name = "chartViews2";
            this.chartViews2.PartitionColor = System.Drawing.Color.White;
            this.chartViews2.PartitionHAlign = SelnoVio.Gadget.Controls.PartitionAlignments_H.Center;
            this.chartViews2.PartitionIsVisible = true;
            this.chartViews2.PartitionLengthAuto = false;
            this.chartViews2.PartitionSize = 1;
            this.chartViews2.PartitionText = "";
            this.chartViews2.PartitionWidthAuto = true;
            this.chartViews2.PieMaxChartWidth = 120F;
            this.chartViews2.PieMinChartWidth = 100F;
            this.chartViews2.Radius = 60F;
            this.chartViews2.RoundColor = System.Drawing.Color.White;
            this.chartViews2.ScaleLineHeight = -8;
            this.chartViews2.ScaleLineSize = 5;
            this.chartViews2.Size = new System.Drawing.Size(363, 363);
            this.chartViews2.TabIndex = 6;
            this.chartViews2.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chartViews2.TextForeColor = System.Drawing.Color.Gray;
            this.chartViews2.TitleFont = new System.Drawing.Font("微软雅黑", 12F);
            this.chartViews2.TitleForeColor = System.Drawing.Color.DimGray;
            this.chartViews2.TitleLabelDisplayPosition = SelnoVio.Gadget.Controls.TitleLabelPosition.LeftTop;
            this.chartViews2.TitleLabelForeColor = System.Drawing.Color.DimGray;
            this.chartViews2.TitleLabelMargin = 3;
            this.chartViews2.TitleLabelText = "Tims";
            this.chartViews2.TitleMargin = 5;
            this.chartViews2.TitleText = "money";
            this.chartViews2.TitleTextAlign = SelnoVio.Gadget.Controls.TitleAlign.LeftCenter;
            this.chartViews2.TitleWidth = 200;
            this.chartViews2.Values = null;
            this.chartViews2.VScrollBar.ArrowHoverColor = System.Drawing.Color.DimGray;
            this.chartViews2.VScrollBar.ArrowNormalColor = System.Drawing.Color.DimGray;
            this.chartViews2.VScrollBar.AutoSize = false;
            this.chartViews2.VScrollBar.Fillet = true;
            this.chartViews2.VScrollBar.Maximum = 80;
            this.chartViews2.VScrollBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.chartViews2.VScrollBar.ScrollBarLenght = 10;
            this.chartViews2.VScrollBar.ScrollBarNormalColor = System.Drawing.Color.Silver;
            this.chartViews2.VScrollBar.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(3);
            this.chartViews2.VScrollBar.SmallChange = 10;
            this.chartViews2.VScrollBar.Visible = false;
            this.chartViews2.XAxisLabelVisible = true;
            this.chartViews2.YAxisLabelVisible = true;
            // 
            // scrollBarValue
            // 
            this.scrollBarValue.ArrowHoverColor = System.Drawing.Color.DimGray;
            this.scrollBarValue.ArrowNormalColor = System.Drawing.Color.DimGray;
            this.scrollBarValue.AutoSize = false;
            this.scrollBarValue.Fillet = true;
            this.scrollBarValue.Location = new System.Drawing.Point(45, 392);
            this.scrollBarValue.Maximum = 0;
            this.scrollBarValue.Name = "scrollBarValue";
            this.scrollBarValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scrollBarValue.ScrollBarLenght = 10;
            this.scrollBarValue.ScrollBarNormalColor = System.Drawing.Color.Silver;
            this.scrollBarValue.ScrollBarPartitionWidth = new System.Windows.Forms.Padding(3);
            this.scrollBarValue.Size = new System.Drawing.Size(363, 17);
            this.scrollBarValue.SmallChange = 10;
            this.scrollBarValue.TabIndex = 31;
            this.scrollBarValue.Visible = false;
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel2.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel2.Controls.Add(this.dSkinPanel5);
            this.dSkinPanel2.Controls.Add(this.dSkinPanel6);
            this.dSkinPanel2.Controls.Add(this.dSkinPanel7);
            this.dSkinPanel2.Controls.Add(this.dSkinPanel11);
            this.dSkinPanel2.Controls.Add(this.dSkinPanel10);
            this.dSkinPanel2.Controls.Add(this.dSkinPanel9);
            this.dSkinPanel2.Controls.Add(this.dSkinPanel8);
            this.dSkinPanel2.Controls.Add(this.dSkinButton6);
            this.dSkinPanel2.Controls.Add(this.dSkinButton5);
            this.dSkinPanel2.Controls.Add(this.dSkinButton4);
            this.dSkinPanel2.Controls.Add(this.dSkinButton3);
            this.dSkinPanel2.Controls.Add(this.dSkinButton2);
            this.dSkinPanel2.Controls.Add(this.dSkinButton1);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel2.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel2.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel2.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 62);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = global::SelnoVio.Base.BaseResources.Cms;
            this.dSkinPanel2.Size = new System.Drawing.Size(215, 48);
            this.dSkinPanel2.TabIndex = 17;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // dSkinPanel5
            // 
            this.dSkinPanel5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel5.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel5.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel5.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel5.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel5.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel5.Controls.Add(this.dSkinLabel4);
            this.dSkinPanel5.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel5.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel5.Location = new System.Drawing.Point(40, 8);
            this.dSkinPanel5.Name = "dSkinPanel5";
            this.dSkinPanel5.RightBottom = null;
            this.dSkinPanel5.Size = new System.Drawing.Size(150, 32);
            this.dSkinPanel5.TabIndex = 12;
            this.dSkinPanel5.Text = "dSkinPanel5";
            this.dSkinPanel5.Visible = false;
            // 
            // dSkinPanel6
            // 
            this.dSkinPanel6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel6.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel6.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel6.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel6.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel6.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel6.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel6.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel6.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel6.Location = new System.Drawing.Point(40, 8);
            this.dSkinPanel6.Name = "dSkinPanel6";
            this.dSkinPanel6.RightBottom = null;
            this.dSkinPanel6.Size = new System.Drawing.Size(150, 32);
            this.dSkinPanel6.TabIndex = 12;
            this.dSkinPanel6.Text = "dSkinPanel6";
            this.dSkinPanel6.Visible = false;
            // 
            // dSkinPanel7
            // 
            this.dSkinPanel7.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel7.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel7.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel7.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel7.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel7.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel7.Controls.Add(this.dSkinLabel6);
            this.dSkinPanel7.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel7.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel7.Location = new System.Drawing.Point(40, 8);
            this.dSkinPanel7.Name = "dSkinPanel7";
            this.dSkinPanel7.RightBottom = null;
            this.dSkinPanel7.Size = new System.Drawing.Size(150, 32);
            this.dSkinPanel7.TabIndex = 13;
            this.dSkinPanel7.Text = "dSkinPanel7";
            // 
            // dSkinPanel11
            // 
            this.dSkinPanel11.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel11.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel11.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel11.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel11.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel11.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel11.Controls.Add(this.dSkinLabel5);
            this.dSkinPanel11.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel11.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel11.Location = new System.Drawing.Point(40, 8);
            this.dSkinPanel11.Name = "dSkinPanel11";
            this.dSkinPanel11.RightBottom = null;
            this.dSkinPanel11.Size = new System.Drawing.Size(150, 32);
            this.dSkinPanel11.TabIndex = 14;
            this.dSkinPanel11.Text = "dSkinPanel11";
            this.dSkinPanel11.Visible = false;
            // 
            // dSkinPanel10
            // 
            this.dSkinPanel10.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel10.Borders.AllColor = System.Drawing.Color.White;
            this.dSkinPanel10.Borders.BottomColor = System.Drawing.Color.White;
            this.dSkinPanel10.Borders.LeftColor = System.Drawing.Color.White;
            this.dSkinPanel10.Borders.RightColor = System.Drawing.Color.White;
            this.dSkinPanel10.Borders.TopColor = System.Drawing.Color.White;
            this.dSkinPanel10.Controls.Add(this.UCDPAccountTypeTotal);
            this.dSkinPanel10.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel10.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel10.Location = new System.Drawing.Point(40, 8);
            this.dSkinPanel10.Name = "dSkinPanel10";
            this.dSkinPanel10.RightBottom = null;
            this.dSkinPanel10.Size = new System.Drawing.Size(150, 32);
            this.dSkinPanel10.TabIndex = 12;
            this.dSkinPanel10.Text = "dSkinPanel10";
            this.dSkinPanel10.Visible = false;
            // 
            // dSkinPanel9
            // 
            this.dSkinPanel9.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel9.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel9.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel9.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel9.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel9.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.dSkinPanel9.Controls.Add(this.dSkinLabel2);
            this.dSkinPanel9.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel9.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel9.Location = new System.Drawing.Point(40, 8);
            this.dSkinPanel9.Name = "dSkinPanel9";
            this.dSkinPanel9.RightBottom = null;
            this.dSkinPanel9.Size = new System.Drawing.Size(150, 32);
            this.dSkinPanel9.TabIndex = 12;
            this.dSkinPanel9.Text = "dSkinPanel9";
            this.dSkinPanel9.Visible = false;
            // 
            // dSkinPanel8
            // 
            this.dSkinPanel8.BackColor = System.Drawing.Color.Transparent;
            this.dSkinPanel8.Borders.AllColor = System.Drawing.Color.White;
            this.dSkinPanel8.Borders.BottomColor = System.Drawing.Color.White;
            this.dSkinPanel8.Borders.LeftColor = System.Drawing.Color.White;
            this.dSkinPanel8.Borders.RightColor = System.Drawing.Color.White;
            this.dSkinPanel8.Borders.TopColor = System.Drawing.Color.White;
            this.dSkinPanel8.Controls.Add(this.dSkinLabel1);
            this.dSkinPanel8.DuiBackgroundRender.BorderWidth = 2;
            this.dSkinPanel8.DuiBackgroundRender.RenderBorders = false;
            this.dSkinPanel8.Location = new System.Drawing.Point(40, 8);
            this.dSkinPanel8.Name = "dSkinPanel8";
            this.dSkinPanel8.RightBottom = null;
            this.dSkinPanel8.Size = new System.Drawing.Size(150, 32);
            this.dSkinPanel8.TabIndex = 29;
            this.dSkinPanel8.Text = "dSkinPanel8";
            this.dSkinPanel8.Visible = false;
            // 
            // panelContainer3
            // 
            this.panelContainer3.BackColor = System.Drawing.Color.Transparent;
            this.panelContainer3.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer3.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer3.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer3.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer3.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer3.DuiBackgroundRender.BorderWidth = 2;
            this.panelContainer3.DuiBackgroundRender.RenderBorders = false;
            this.panelContainer3.Location = new System.Drawing.Point(217, 120);
            this.panelContainer3.Name = "panelContainer3";
            this.panelContainer3.RightBottom = null;
            this.panelContainer3.Size = new System.Drawing.Size(451, 454);
            this.panelContainer3.TabIndex = 19;
            this.panelContainer3.Text = "tablePage";
            // 
            // panelContainer1
            // 
            this.panelContainer1.BackColor = System.Drawing.Color.Transparent;
            this.panelContainer1.Borders.AllColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer1.Borders.BottomColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer1.Borders.LeftColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer1.Borders.RightColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer1.Borders.TopColor = System.Drawing.Color.WhiteSmoke;
            this.panelContainer1.Controls.Add(this.dSkinGridList1);
            this.panelContainer1.DuiBackgroundRender.BorderWidth = 2;
            this.panelContainer1.DuiBackgroundRender.RenderBorders = false;
            this.panelContainer1.Location = new System.Drawing.Point(217, 112);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.RightBottom = null;
            this.panelContainer1.Size = new System.Drawing.Size(451, 454);
            this.panelContainer1.TabIndex = 18;
            this.panelContainer1.Text = "tablePage";
            // 
            // panelContainerChart
            // 
            this.panelContainerChart.BackColor = System.Drawing.Color.Transparent;
            this.panelContainerChart.Borders.AllColor = System.Drawing.Color.White;
            this.panelContainerChart.Borders.BottomColor = System.Drawing.Color.White;
            this.panelContainerChart.Borders.LeftColor = System.Drawing.Color.White;
            this.panelContainerChart.Borders.RightColor = System.Drawing.Color.White;
            this.panelContainerChart.Borders.TopColor = System.Drawing.Color.White;
            this.panelContainerChart.Controls.Add(this.scrollBarValue);
            this.panelContainerChart.Controls.Add(this.chartViews2);
            this.panelContainerChart.DuiBackgroundRender.BorderWidth = 2;
            this.panelContainerChart.DuiBackgroundRender.RenderBorders = false;
            this.panelContainerChart.Location = new System.Drawing.Point(1, 112);
            this.panelContainerChart.Name = "panelContainerChart";
            this.panelContainerChart.RightBottom = null;
            this.panelContainerChart.Size = new System.Drawing.Size(215, 454);
            this.panelContainerChart.TabIndex = 18;
            this.panelContainerChart.Text = "sfg";
            this.panelContainerChart.Visible = false;
            // 
            // UCMonthBill
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dSkinPanel2);
            this.Controls.Add(this.panelContainerChart);
            this.Controls.Add(this.panelContainer3);
            this.Controls.Add(this.panelContainer1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "UCMonthBill";
            this.Size = new System.Drawing.Size(668, 570);
            this.Load += new System.EventHandler(this.UCMonthBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dSkinGridList1)).EndInit();
            this.ContextMenuStripChartTypes.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.panelContainer3.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.panelContainerChart.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SelnoVio.Base.Controls.UCDatePage UCDPAccountTypeTotal;
        private DSkin.Controls.DSkinButton dSkinButton6;
        private DSkin.Controls.DSkinButton dSkinButton5;
        private DSkin.Controls.DSkinButton dSkinButton4;
        private DSkin.Controls.DSkinButton dSkinButton3;
        private DSkin.Controls.DSkinButton dSkinButton2;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel4;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinLabel dSkinLabel6;
        private DSkin.Controls.DSkinGridList dSkinGridList1;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn1;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn2;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn3;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn4;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn5;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn6;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn7;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn8;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn9;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn10;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn11;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn12;
        private DSkin.Controls.DSkinGridListColumn dSkinGridListColumn13;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripChartTypes;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuSelectItems;
        private System.Windows.Forms.ToolStripMenuItem tsmTable;
        private System.Windows.Forms.ToolStripMenuItem tsmBar;
        private System.Windows.Forms.ToolStripMenuItem tsmPie;
        private SelnoVio.Gadget.Controls.ChartViews chartViews2;
        private SelnoVio.Gadget.Controls.UCScrollBar scrollBarValue;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPanel dSkinPanel5;
        private DSkin.Controls.DSkinPanel dSkinPanel6;
        private DSkin.Controls.DSkinPanel dSkinPanel7;
        private DSkin.Controls.DSkinPanel dSkinPanel11;
        private DSkin.Controls.DSkinPanel dSkinPanel10;
        private DSkin.Controls.DSkinPanel dSkinPanel9;
        private DSkin.Controls.DSkinPanel dSkinPanel8;
        private DSkin.Controls.DSkinPanel panelContainer3;
        private DSkin.Controls.DSkinPanel panelContainer1;
        private DSkin.Controls.DSkinPanel panelContainerChart;
    }
}
