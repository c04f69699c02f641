namespace SelnoVio.Base.Forms
{
    partial class UCTransferDtl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridTransferDtl = new SelnoVio.Base.Controls.GridListEx();
            this.cmsRow = new SelnoVio.Base.Controls.ContextMenuStripEx(this.components);
            this.tsmiOnShelf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOffShelf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.btnThisMonth = new DSkin.Controls.DSkinButton();
            this.btnQuery = new SelnoVio.Base.Controls.ButtonEx();
            this.btnLastMonth = new DSkin.Controls.DSkinButton();
            this.btnLast6Months = new DSkin.Controls.DSkinButton();
            this.btnLastYear = new DSkin.Controls.DSkinButton();
            this.btnLast3Months = new DSkin.Controls.DSkinButton();
            this.lblTransferTime = new SelnoVio.Base.Controls.LabelEx();
            this.dtpBegin = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.dtpEnd = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.lblTo = new SelnoVio.Base.Controls.LabelEx();
            this.lblTimeRange = new SelnoVio.Base.Controls.LabelEx();
            this.btnAll = new DSkin.Controls.DSkinButton();
            this.skinDefault = new DSkin.Skin.ButtonSkin();
            this.skinSelected = new DSkin.Skin.ButtonSkin();
            this.skinQueryBusy = new DSkin.Skin.ButtonSkin();
            this.skinQuery = new DSkin.Skin.ButtonSkin();
            this.grpFilter = new SelnoVio.Base.Controls.GroupBoxEx();
            this.cmsRow.SuspendLayout();
            this.grpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridTransferDtl
            // 
            this.gridTransferDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransferDtl.ListName = "";
            this.gridTransferDtl.Location = new System.Drawing.Point(0, 0);
            this.gridTransferDtl.Margin = new System.Windows.Forms.Padding(5);
            this.gridTransferDtl.Name = "gridTransferDtl";
            this.gridTransferDtl.RowMenuStrip = this.cmsRow;
            this.gridTransferDtl.Size = new System.Drawing.Size(998, 568);
            this.gridTransferDtl.TabIndex = 0;
            this.gridTransferDtl.RowDataBinding += new System.EventHandler(this.UpdateAllButton);
            // 
            // cmsRow
            // 
            this.cmsRow.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsRow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOnShelf,
            this.tsmiOffShelf,
            this.tsmiExport});
            this.cmsRow.Name = "cmsRow";
            this.cmsRow.Size = new System.Drawing.Size(100, 82);
            this.cmsRow.Opening += new System.ComponentModel.CancelEventHandler(this.cmsRow_Opening);
            // 
            // tsmiOnShelf
            // 
            this.tsmiOnShelf.Name = "tsmiOnShelf";
            this.tsmiOnShelf.Size = new System.Drawing.Size(99, 26);
            this.tsmiOnShelf.Text = "上架";
            this.tsmiOnShelf.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // tsmiOffShelf
            // 
            this.tsmiOffShelf.Name = "tsmiOffShelf";
            this.tsmiOffShelf.Size = new System.Drawing.Size(99, 26);
            this.tsmiOffShelf.Text = "下架";
            this.tsmiOffShelf.Click += new System.EventHandler(this.Reload_Click);
            // 
            // tsmiExport
            // 
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.Size = new System.Drawing.Size(99, 26);
            this.tsmiExport.Text = "导出";
            this.tsmiExport.Click += new System.EventHandler(this.ExportToFile);
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThisMonth.Location = new System.Drawing.Point(771, 14);
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.Size = new System.Drawing.Size(57, 25);
            this.btnThisMonth.TabIndex = 18;
            this.btnThisMonth.Text = "本月";
            this.btnThisMonth.Click += new System.EventHandler(this.TimeRange_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.CausesValidation = false;
            this.btnQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnQuery.Location = new System.Drawing.Point(897, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(62, 25);
            this.btnQuery.TabIndex = 17;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.Query_Click);
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLastMonth.Location = new System.Drawing.Point(834, 14);
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Size = new System.Drawing.Size(57, 25);
            this.btnLastMonth.TabIndex = 19;
            this.btnLastMonth.Text = "上月";
            this.btnLastMonth.Click += new System.EventHandler(this.TimeRange_Click);
            // 
            // btnLast6Months
            // 
            this.btnLast6Months.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLast6Months.Location = new System.Drawing.Point(708, 14);
            this.btnLast6Months.Name = "btnLast6Months";
            this.btnLast6Months.Size = new System.Drawing.Size(57, 25);
            this.btnLast6Months.TabIndex = 20;
            this.btnLast6Months.Text = "近6月";
            this.btnLast6Months.Click += new System.EventHandler(this.TimeRange_Click);
            // 
            // btnLastYear
            // 
            this.btnLastYear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLastYear.Location = new System.Drawing.Point(645, 14);
            this.btnLastYear.Name = "btnLastYear";
            this.btnLastYear.Size = new System.Drawing.Size(57, 25);
            this.btnLastYear.TabIndex = 21;
            this.btnLastYear.Text = "近1年";
            this.btnLastYear.Click += new System.EventHandler(this.TimeRange_Click);
            // 
            // btnLast3Months
            // 
            this.btnLast3Months.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLast3Months.Location = new System.Drawing.Point(582, 14);
            this.btnLast3Months.Name = "btnLast3Months";
            this.btnLast3Months.Size = new System.Drawing.Size(57, 25);
            this.btnLast3Months.TabIndex = 22;
            this.btnLast3Months.Text = "近3月";
            this.btnLast3Months.Click += new System.EventHandler(this.TimeRange_Click);
            // 
            // lblTransferTime
            // 
            this.lblTransferTime.AutoSize = true;
            this.lblTransferTime.Location = new System.Drawing.Point(593, 18);
            this.lblTransferTime.Name = "lblTransferTime";
            this.lblTransferTime.Size = new System.Drawing.Size(73, 17);
            this.lblTransferTime.TabIndex = 0;
            this.lblTransferTime.Text = "移库时间：";
            // 
            // dtpBegin
            // 
            this.dtpBegin.ColorSkin = DSkin.Skin.DateTimeColorSkin.FollowSkin;
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(121, 12);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(150, 23);
            this.dtpBegin.TabIndex = 2;
            this.dtpBegin.ValueChanged += new System.EventHandler(this.RestoreQueryButton);
            // 
            // dtpEnd
            // 
            this.dtpEnd.ColorSkin = DSkin.Skin.DateTimeColorSkin.FollowSkin;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(436, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(150, 23);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.RestoreQueryButton);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(280, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(17, 17);
            this.lblTo.TabIndex = 0;
            this.lblTo.Text = "至";
            // 
            // lblTimeRange
            // 
            this.lblTimeRange.AutoSize = true;
            this.lblTimeRange.Location = new System.Drawing.Point(18, 18);
            this.lblTimeRange.Name = "lblTimeRange";
            this.lblTimeRange.Size = new System.Drawing.Size(97, 17);
            this.lblTimeRange.TabIndex = 0;
            this.lblTimeRange.Text = "发生时间范围：";
            // 
            // btnAll
            // 
            this.btnAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAll.Location = new System.Drawing.Point(963, 14);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(62, 25);
            this.btnAll.TabIndex = 16;
            this.btnAll.Text = "全部";
            // 
            // skinDefault
            // 
            this.skinDefault.Back = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            // 
            // skinSelected
            // 
            this.skinSelected.Back = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(160)))), ((int)(((byte)(210)))));
            // 
            // skinQuery
            // 
            this.skinQuery.Back = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.dtpEnd);
            this.grpFilter.Controls.Add(this.btnThisMonth);
            this.grpFilter.Controls.Add(this.btnAll);
            this.grpFilter.Controls.Add(this.lblTransferTime);
            this.grpFilter.Controls.Add(this.btnQuery);
            this.grpFilter.Controls.Add(this.dtpBegin);
            this.grpFilter.Controls.Add(this.btnLastMonth);
            this.grpFilter.Controls.Add(this.btnLast3Months);
            this.grpFilter.Controls.Add(this.lblTo);
            this.grpFilter.Controls.Add(this.btnLastYear);
            this.grpFilter.Controls.Add(this.lblTimeRange);
            this.grpFilter.Controls.Add(this.btnLast6Months);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpFilter.Location = new System.Drawing.Point(0, 568);
            this.grpFilter.Margin = new System.Windows.Forms.Padding(6);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Padding = new System.Windows.Forms.Padding(6);
            this.grpFilter.Size = new System.Drawing.Size(998, 45);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.TabStop = false;
            // 
            // UCTransferDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTransferDtl);
            this.Controls.Add(this.grpFilter);
            this.Name = "UCTransferDtl";
            this.Size = new System.Drawing.Size(998, 613);
            this.Load += new System.EventHandler(this.Reload_Click);
            this.cmsRow.ResumeLayout(false);
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SelnoVio.Base.Controls.GridListEx gridTransferDtl;
        private SelnoVio.Base.Controls.GroupBoxEx grpFilter;
        private DSkin.Controls.DSkinButton btnAll;
        private DSkin.Controls.DSkinButton btnLast3Months;
        private SelnoVio.Base.Controls.LabelEx lblTo;
        private SelnoVio.Base.Controls.LabelEx lblTimeRange;
        private DSkin.Controls.DSkinButton btnLastYear;
        private DSkin.Controls.DSkinButton btnLast6Months;
        private DSkin.Controls.DSkinButton btnLastMonth;
        private SelnoVio.Base.Controls.DatetimePickerEx dtpEnd;
        private SelnoVio.Base.Controls.DatetimePickerEx dtpBegin;
        private SelnoVio.Base.Controls.LabelEx lblTransferTime;
        private DSkin.Controls.DSkinButton btnThisMonth;
        private SelnoVio.Base.Controls.ButtonEx btnQuery;
        private DSkin.Skin.ButtonSkin skinDefault;
        private DSkin.Skin.ButtonSkin skinSelected;
        private DSkin.Skin.ButtonSkin skinQueryBusy;
        private DSkin.Skin.ButtonSkin skinQuery;
        private SelnoVio.Base.Controls.ContextMenuStripEx cmsRow;
        private System.Windows.Forms.ToolStripMenuItem tsmiOnShelf;
        private System.Windows.Forms.ToolStripMenuItem tsmiOffShelf;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
    }
}
