namespace SelnoVio.Base.Forms
{
    partial class FrmIncomeClassMgt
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIncomeClassMgt));
            this.skinPanel1 = new DSkin.Controls.DSkinPanel();
            this.btnDelete = new DSkin.Controls.DSkinButton();
            this.btnUpdate = new DSkin.Controls.DSkinButton();
            this.btnAdd = new DSkin.Controls.DSkinButton();
            this.ucTxtFatheClassName = new SelnoVio.Base.Controls.UCTextBox();
            this.cmsExportData = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSecondClassName = new SelnoVio.Base.Controls.UCTextBox();
            this.skinPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel1.Controls.Add(this.txtSecondClassName);
            this.skinPanel1.Controls.Add(this.btnDelete);
            this.skinPanel1.Controls.Add(this.btnUpdate);
            this.skinPanel1.Controls.Add(this.btnAdd);
            this.skinPanel1.Controls.Add(this.ucTxtFatheClassName);
            this.skinPanel1.DuiBackgroundRender.BorderWidth = 1;
            this.skinPanel1.DuiBackgroundRender.RenderBorders = true;
            resources.ApplyResources(this.skinPanel1, "skinPanel1");
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.RightBottom = global::SelnoVio.Base.Properties.Resources.pg_body;
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(163)))), ((int)(((byte)(161)))));
            this.btnDelete.ButtonBorderWidth = 1;
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(163)))), ((int)(((byte)(161)))));
            this.btnDelete.HoverImage = null;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalImage = null;
            this.btnDelete.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(163)))), ((int)(((byte)(161)))));
            this.btnDelete.PressedImage = null;
            this.btnDelete.Radius = 3;
            this.btnDelete.ShowButtonBorder = true;
            this.btnDelete.TabStop = false;
            this.btnDelete.TextPadding = 3;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(186)))), ((int)(((byte)(95)))));
            this.btnUpdate.ButtonBorderWidth = 1;
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpdate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(186)))), ((int)(((byte)(95)))));
            this.btnUpdate.HoverImage = null;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.NormalImage = null;
            this.btnUpdate.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(186)))), ((int)(((byte)(95)))));
            this.btnUpdate.PressedImage = null;
            this.btnUpdate.Radius = 3;
            this.btnUpdate.ShowButtonBorder = true;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.TextPadding = 3;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(190)))), ((int)(((byte)(228)))));
            this.btnAdd.ButtonBorderWidth = 1;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(190)))), ((int)(((byte)(228)))));
            this.btnAdd.HoverImage = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormalImage = null;
            this.btnAdd.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(190)))), ((int)(((byte)(228)))));
            this.btnAdd.PressedImage = null;
            this.btnAdd.Radius = 3;
            this.btnAdd.ShowButtonBorder = true;
            this.btnAdd.TabStop = false;
            this.btnAdd.TextPadding = 3;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // ucTxtFatheClassName
            // 
            resources.ApplyResources(this.ucTxtFatheClassName, "ucTxtFatheClassName");
            this.ucTxtFatheClassName.CounterText = "*";
            this.ucTxtFatheClassName.MaxLength = 32;
            this.ucTxtFatheClassName.Name = "ucTxtFatheClassName";
            this.ucTxtFatheClassName.WaterText = "征信类型";
            // 
            // cmsExportData
            // 
            this.cmsExportData.Font = new System.Drawing.Font("Microsoft YaHei", 10.5F);
            resources.ApplyResources(this.cmsExportData, "cmsExportData");
            this.cmsExportData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmsExportData.Name = "contextMenuStrip_exportdata";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // txtSecondClassName
            // 
            resources.ApplyResources(this.txtSecondClassName, "txtSecondClassName");
            this.txtSecondClassName.CounterText = null;
            this.txtSecondClassName.MaxLength = 32;
            this.txtSecondClassName.Name = "txtSecondClassName";
            this.txtSecondClassName.WaterText = "征信子类";
            // 
            // FrmIncomeClassMgt
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.skinPanel1);
            this.Name = "FrmIncomeClassMgt";
            this.ShowBorderShadow = false;
            this.ShowInTaskbar = true;
            this.skinPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.Controls.DSkinPanel skinPanel1;
        private DSkin.Controls.DSkinButton btnAdd;
        private Controls.UCTextBox ucTxtFatheClassName;
        private DSkin.Controls.DSkinButton btnDelete;
        private DSkin.Controls.DSkinButton btnUpdate;
        private System.Windows.Forms.ContextMenuStrip cmsExportData;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Controls.UCTextBox txtSecondClassName;
    }
}
