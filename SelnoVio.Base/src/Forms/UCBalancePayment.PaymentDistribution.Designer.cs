namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 账面收付
    /// </summary>
    partial class UCBalancePayment
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //代码开始
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBalancePayment));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.DskP1_Top = new DSkin.Controls.DSkinPanel();
            this.DskUCDatePageQueryDate = new SelnoVio.Base.Controls.UCDatePage();
            this.DSkinGridContainer1 = new SelnoVio.Base.Controls.GridListEx();
            this.Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // DskP1_Top
            // 
            this.DskP1_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DskP1_Top.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.DskP1_Top.Location = new System.Drawing.Point(0, 0);
            this.DskP1_Top.Margin = new System.Windows.Forms.Padding(0);
            this.DskP1_Top.Name = "DskP1_Top";
            this.DskP1_Top.Size = new System.Drawing.Size(619, 57);
            this.DskP1_Top.TabIndex = 3;
            this.DskP1_Top.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // DskUCDatePageQueryDate
            // 
            this.DskUCDatePageQueryDate.BackColor = System.Drawing.Color.Transparent;
            this.DskUCDatePageQueryDate.BitmapCache = false;
            resources.ApplyResources(this.DskUCDatePageQueryDate.Borders, "DskUCDatePageQueryDate.Borders");
            this.DskUCDatePageQueryDate.DuiBackgroundRender.BorderWidth = 1;
            this.DskUCDatePageQueryDate.DuiBackgroundRender.Radius = 5;
            this.DskP1_Top.Controls.Add(this.DskUCDatePageQueryDate);
            resources.ApplyResources(this.DskUCDatePageQueryDate, "DskUCDatePageQueryDate");
            this.DskUCDatePageQueryDate.Name = "DskUCDatePageQueryDate";
            this.DskUCDatePageQueryDate.QueryYear = 2018;
            this.DskUCDatePageQueryDate.QueryYearMonth = "201801";
            this.DskUCDatePageQueryDate.SelectedYear = 2018;
            this.DskUCDatePageQueryDate.SelectedValueChanged += new System.EventHandler(this.DskUCDatePageQueryDate_SelectedValueChanged);
            this.DskUCDatePageQueryDate.ButtonMonthMouseClick += new System.EventHandler(this.DskUCDatePageQueryDate_ButtonMonthMouseClick);
            // 
            // DSkinGridContainer1
            // 
            this.DSkinGridContainer1.AllowUserToAddRows = false;
            this.DSkinGridContainer1.AllowUserToDeleteRows = false;
            this.DSkinGridContainer1.AllowUserToResizeRows = false;
            this.DSkinGridContainer1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DSkinGridContainer1.BackColor = System.Drawing.Color.Transparent;
            this.DSkinGridContainer1.BitmapCache = false;
            this.DSkinGridContainer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DSkinGridContainer1.ChildDSkinDataGridView = null;
            this.DSkinGridContainer1.CurrentRowIndex = -1;
            this.DSkinGridContainer1.DataTableDuplicateColumnName = "DataList";
            this.DSkinGridContainer1.DataTableFirstSelectedRow = null;
            this.DSkinGridContainer1.DataTableSelectedRows = null;
            this.DSkinGridContainer1.GridListDgv.AllowUserToAddRows = false;
            this.DSkinGridContainer1.GridListDgv.AllowUserToDeleteRows = false;
            this.DSkinGridContainer1.GridListDgv.AllowUserToResizeRows = false;
            this.DSkinGridContainer1.GridListDgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DSkinGridContainer1.GridListDgv.BackgroundColor = System.Drawing.Color.White;
            this.DSkinGridContainer1.GridListDgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DSkinGridContainer1.GridListDgv.ChildDSkinDataGridView = null;
            this.DSkinGridContainer1.GridListDgv.DataTableDuplicateColumnName = "DataList";
            this.DSkinGridContainer1.GridListDgv.DataTableFirstSelectedRow = null;
            this.DSkinGridContainer1.GridListDgv.DataTableSelectedRows = null;
            this.DSkinGridContainer1.GridListDgv.IsMask = false;
            this.DSkinGridContainer1.GridListDgv.Location = new System.Drawing.Point(51, 171);
            this.DSkinGridContainer1.GridListDgv.Margin = new System.Windows.Forms.Padding(0);
            this.DSkinGridContainer1.GridListDgv.Name = "GridListEx";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 14F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DSkinGridContainer1.GridListDgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DSkinGridContainer1.GridListDgv.StopPaging = false;
            this.DSkinGridContainer1.GridListDgv.TableMask = null;
            this.DSkinGridContainer1.GridListDgv.TableMaskRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.DSkinGridContainer1.GridListDgv.VScrollValue = 0;
            // 
            // Chart1
            // 
            chartArea1.AxisY.LabelAutoFitMaxFontSize = 15;
            chartArea1.AxisY.LabelAutoFitMinFontSize = 12;
            chartArea1.Name = "lineChart";
            this.Chart1.ChartAreas.Add(chartArea1);
            resources.ApplyResources(legend1, "legend1");
            legend1.Name = "Legend1";
            this.Chart1.Legends.Add(legend1);
            resources.ApplyResources(series1, "series1");
            series1.ChartArea = "lineChart";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.Chart1.Series.Add(series1);
            // 
            // UCBalancePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCBalancePayment";
            this.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Chart1)).EndInit();

        }
        
        #endregion
        
        private DSkin.Controls.DSkinPanel DskP1_Top;
        private Controls.UCDatePage DskUCDatePageQueryDate;
        private Controls.GridListEx DSkinGridContainer1;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart1;
    }
}
