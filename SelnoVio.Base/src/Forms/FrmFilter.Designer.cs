namespace SelnoVio.Base.Forms
{
    partial class FrmFilter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFilter));
            this.btnConfirm = new DSkin.Controls.DSkinButton();
            this.lnkSelectAll = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new DSkin.Controls.DSkinButton();
            this.btnResume = new DSkin.Controls.DSkinButton();
            this.btnReverseSelect = new DSkin.Controls.DSkinButton();
            this.btnSelectAll = new DSkin.Controls.DSkinButton();
            this.gbFilter = new SelnoVio.Base.Controls.GroupBoxEx();
            this.ckbDatetime = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbAmt = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbBillImage = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbRemark = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbAcc = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbMonth = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbPro = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbPayer = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbClass = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbType = new SelnoVio.Base.Controls.CheckBoxEx();
            this.ckbBillNo = new SelnoVio.Base.Controls.CheckBoxEx();
            this.gbFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirm
            // 
            this.btnConfirm.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnConfirm.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnConfirm.ButtonBorderWidth = 1;
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnConfirm.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfirm.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnConfirm.HoverImage = null;
            this.btnConfirm.Location = new System.Drawing.Point(438, 308);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.NormalImage = null;
            this.btnConfirm.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnConfirm.PressedImage = null;
            this.btnConfirm.Radius = 10;
            this.btnConfirm.ShowButtonBorder = true;
            this.btnConfirm.Size = new System.Drawing.Size(90, 34);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "OK";
            this.btnConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConfirm.TextPadding = 0;
            this.btnConfirm.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lnkSelectAll
            // 
            this.lnkSelectAll.ActiveLinkColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.lnkSelectAll.AutoSize = true;
            this.lnkSelectAll.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lnkSelectAll.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkSelectAll.LinkColor = System.Drawing.Color.DodgerBlue;
            this.lnkSelectAll.Location = new System.Drawing.Point(16, 315);
            this.lnkSelectAll.Name = "lnkSelectAll";
            this.lnkSelectAll.Size = new System.Drawing.Size(69, 20);
            this.lnkSelectAll.TabIndex = 9;
            this.lnkSelectAll.TabStop = true;
            this.lnkSelectAll.Text = "Select all";
            this.lnkSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnCancel.ButtonBorderWidth = 1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnCancel.HoverColor = System.Drawing.Color.FromArgb(68, 76, 86);
            this.btnCancel.HoverImage = null;
            this.btnCancel.Location = new System.Drawing.Point(544, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = null;
            this.btnCancel.PressColor = System.Drawing.Color.FromArgb(61, 68, 77);
            this.btnCancel.PressedImage = null;
            this.btnCancel.Radius = 10;
            this.btnCancel.ShowButtonBorder = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 34);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.TextPadding = 0;
            this.btnCancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnResume
            // 
            this.btnResume.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnResume.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnResume.ButtonBorderWidth = 1;
            this.btnResume.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnResume.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnResume.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnResume.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnResume.HoverImage = null;
            this.btnResume.Location = new System.Drawing.Point(130, 247);
            this.btnResume.Name = "btnResume";
            this.btnResume.NormalImage = null;
            this.btnResume.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnResume.PressedImage = null;
            this.btnResume.Radius = 0;
            this.btnResume.ShowButtonBorder = true;
            this.btnResume.Size = new System.Drawing.Size(50, 24);
            this.btnResume.TabIndex = 3;
            this.btnResume.Text = "Invert";
            this.btnResume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnResume.TextPadding = 0;
            this.btnResume.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnResume.Click += new System.EventHandler(this.btnResume_Click);
            // 
            // btnReverseSelect
            // 
            this.btnReverseSelect.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnReverseSelect.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnReverseSelect.ButtonBorderWidth = 1;
            this.btnReverseSelect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReverseSelect.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnReverseSelect.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnReverseSelect.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnReverseSelect.HoverImage = null;
            this.btnReverseSelect.Location = new System.Drawing.Point(74, 247);
            this.btnReverseSelect.Name = "btnReverseSelect";
            this.btnReverseSelect.NormalImage = null;
            this.btnReverseSelect.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnReverseSelect.PressedImage = null;
            this.btnReverseSelect.Radius = 0;
            this.btnReverseSelect.ShowButtonBorder = true;
            this.btnReverseSelect.Size = new System.Drawing.Size(50, 24);
            this.btnReverseSelect.TabIndex = 2;
            this.btnReverseSelect.Text = "Clear";
            this.btnReverseSelect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReverseSelect.TextPadding = 0;
            this.btnReverseSelect.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnReverseSelect.Click += new System.EventHandler(this.btnReverseSelect_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnSelectAll.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnSelectAll.ButtonBorderWidth = 1;
            this.btnSelectAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectAll.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnSelectAll.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnSelectAll.HoverImage = null;
            this.btnSelectAll.Location = new System.Drawing.Point(18, 247);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.NormalImage = null;
            this.btnSelectAll.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnSelectAll.PressedImage = null;
            this.btnSelectAll.Radius = 0;
            this.btnSelectAll.ShowButtonBorder = true;
            this.btnSelectAll.Size = new System.Drawing.Size(50, 24);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "All";
            this.btnSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAll.TextPadding = 0;
            this.btnSelectAll.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // gbFilter
            // 
            this.gbFilter.BackColor = System.Drawing.Color.Transparent;
            this.gbFilter.BorderColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.gbFilter.Controls.Add(this.ckbDatetime);
            this.gbFilter.Controls.Add(this.ckbAmt);
            this.gbFilter.Controls.Add(this.ckbBillImage);
            this.gbFilter.Controls.Add(this.ckbRemark);
            this.gbFilter.Controls.Add(this.ckbAcc);
            this.gbFilter.Controls.Add(this.ckbMonth);
            this.gbFilter.Controls.Add(this.ckbPro);
            this.gbFilter.Controls.Add(this.ckbPayer);
            this.gbFilter.Controls.Add(this.ckbClass);
            this.gbFilter.Controls.Add(this.ckbType);
            this.gbFilter.Controls.Add(this.ckbBillNo);
            this.gbFilter.Font = new System.Drawing.Font("Microsoft YaHei", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gbFilter.ForeColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.gbFilter.Location = new System.Drawing.Point(18, 77);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.RightBottom = ((System.Drawing.Image)(resources.GetObject("gbFilter.RightBottom")));
            this.gbFilter.Size = new System.Drawing.Size(616, 164);
            this.gbFilter.TabIndex = 6;
            this.gbFilter.Text = "Columns";
            this.gbFilter.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbDatetime
            // 
            this.ckbDatetime.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbDatetime.Checked = true;
            this.ckbDatetime.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbDatetime.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbDatetime.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbDatetime.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbDatetime.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbDatetime.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbDatetime.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbDatetime.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbDatetime.CheckRectWidth = 15;
            this.ckbDatetime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbDatetime.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbDatetime.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbDatetime.InnerPaddingWidth = 2;
            this.ckbDatetime.InnerRectInflate = 3;
            this.ckbDatetime.Location = new System.Drawing.Point(169, 39);
            this.ckbDatetime.Name = "ckbDatetime";
            this.ckbDatetime.Size = new System.Drawing.Size(89, 25);
            this.ckbDatetime.SpaceBetweenCheckMarkAndText = 3;
            this.ckbDatetime.TabIndex = 5;
            this.ckbDatetime.Text = "Date";
            this.ckbDatetime.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbDatetime.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbAmt
            // 
            this.ckbAmt.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbAmt.Checked = true;
            this.ckbAmt.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbAmt.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbAmt.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbAmt.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbAmt.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbAmt.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbAmt.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbAmt.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbAmt.CheckRectWidth = 15;
            this.ckbAmt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAmt.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbAmt.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbAmt.InnerPaddingWidth = 2;
            this.ckbAmt.InnerRectInflate = 3;
            this.ckbAmt.Location = new System.Drawing.Point(74, 79);
            this.ckbAmt.Name = "ckbAmt";
            this.ckbAmt.Size = new System.Drawing.Size(89, 25);
            this.ckbAmt.SpaceBetweenCheckMarkAndText = 3;
            this.ckbAmt.TabIndex = 5;
            this.ckbAmt.Text = "Amount";
            this.ckbAmt.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbAmt.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbBillImage
            // 
            this.ckbBillImage.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbBillImage.Checked = true;
            this.ckbBillImage.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbBillImage.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbBillImage.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbBillImage.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbBillImage.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbBillImage.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbBillImage.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbBillImage.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbBillImage.CheckRectWidth = 15;
            this.ckbBillImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbBillImage.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbBillImage.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbBillImage.InnerPaddingWidth = 2;
            this.ckbBillImage.InnerRectInflate = 3;
            this.ckbBillImage.Location = new System.Drawing.Point(74, 119);
            this.ckbBillImage.Name = "ckbBillImage";
            this.ckbBillImage.Size = new System.Drawing.Size(89, 25);
            this.ckbBillImage.SpaceBetweenCheckMarkAndText = 3;
            this.ckbBillImage.TabIndex = 5;
            this.ckbBillImage.Text = "Image";
            this.ckbBillImage.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbBillImage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbRemark
            // 
            this.ckbRemark.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbRemark.Checked = true;
            this.ckbRemark.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbRemark.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbRemark.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbRemark.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbRemark.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbRemark.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbRemark.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbRemark.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbRemark.CheckRectWidth = 15;
            this.ckbRemark.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbRemark.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbRemark.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbRemark.InnerPaddingWidth = 2;
            this.ckbRemark.InnerRectInflate = 3;
            this.ckbRemark.Location = new System.Drawing.Point(454, 79);
            this.ckbRemark.Name = "ckbRemark";
            this.ckbRemark.Size = new System.Drawing.Size(58, 25);
            this.ckbRemark.SpaceBetweenCheckMarkAndText = 3;
            this.ckbRemark.TabIndex = 5;
            this.ckbRemark.Text = "Remark";
            this.ckbRemark.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbRemark.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbAcc
            // 
            this.ckbAcc.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbAcc.Checked = true;
            this.ckbAcc.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbAcc.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbAcc.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbAcc.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbAcc.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbAcc.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbAcc.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbAcc.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbAcc.CheckRectWidth = 15;
            this.ckbAcc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAcc.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbAcc.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbAcc.InnerPaddingWidth = 2;
            this.ckbAcc.InnerRectInflate = 3;
            this.ckbAcc.Location = new System.Drawing.Point(453, 39);
            this.ckbAcc.Name = "ckbAcc";
            this.ckbAcc.Size = new System.Drawing.Size(89, 25);
            this.ckbAcc.SpaceBetweenCheckMarkAndText = 3;
            this.ckbAcc.TabIndex = 5;
            this.ckbAcc.Text = "Account";
            this.ckbAcc.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbAcc.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbMonth
            // 
            this.ckbMonth.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbMonth.Checked = true;
            this.ckbMonth.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbMonth.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbMonth.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbMonth.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbMonth.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbMonth.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbMonth.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbMonth.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbMonth.CheckRectWidth = 15;
            this.ckbMonth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbMonth.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbMonth.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbMonth.InnerPaddingWidth = 2;
            this.ckbMonth.InnerRectInflate = 3;
            this.ckbMonth.Location = new System.Drawing.Point(359, 79);
            this.ckbMonth.Name = "ckbMonth";
            this.ckbMonth.Size = new System.Drawing.Size(89, 25);
            this.ckbMonth.SpaceBetweenCheckMarkAndText = 3;
            this.ckbMonth.TabIndex = 5;
            this.ckbMonth.Text = "Month";
            this.ckbMonth.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbMonth.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbPro
            // 
            this.ckbPro.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbPro.Checked = true;
            this.ckbPro.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbPro.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbPro.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbPro.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbPro.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbPro.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbPro.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbPro.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbPro.CheckRectWidth = 15;
            this.ckbPro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbPro.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbPro.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbPro.InnerPaddingWidth = 2;
            this.ckbPro.InnerRectInflate = 3;
            this.ckbPro.Location = new System.Drawing.Point(358, 39);
            this.ckbPro.Name = "ckbPro";
            this.ckbPro.Size = new System.Drawing.Size(89, 25);
            this.ckbPro.SpaceBetweenCheckMarkAndText = 3;
            this.ckbPro.TabIndex = 5;
            this.ckbPro.Text = "Project";
            this.ckbPro.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbPro.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbPayer
            // 
            this.ckbPayer.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbPayer.Checked = true;
            this.ckbPayer.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbPayer.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbPayer.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbPayer.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbPayer.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbPayer.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbPayer.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbPayer.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbPayer.CheckRectWidth = 15;
            this.ckbPayer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbPayer.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbPayer.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbPayer.InnerPaddingWidth = 2;
            this.ckbPayer.InnerRectInflate = 3;
            this.ckbPayer.Location = new System.Drawing.Point(264, 79);
            this.ckbPayer.Name = "ckbPayer";
            this.ckbPayer.Size = new System.Drawing.Size(89, 25);
            this.ckbPayer.SpaceBetweenCheckMarkAndText = 3;
            this.ckbPayer.TabIndex = 5;
            this.ckbPayer.Text = "Payer";
            this.ckbPayer.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbPayer.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbClass
            // 
            this.ckbClass.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbClass.Checked = true;
            this.ckbClass.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbClass.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbClass.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbClass.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbClass.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbClass.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbClass.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbClass.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbClass.CheckRectWidth = 15;
            this.ckbClass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbClass.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbClass.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbClass.InnerPaddingWidth = 2;
            this.ckbClass.InnerRectInflate = 3;
            this.ckbClass.Location = new System.Drawing.Point(263, 39);
            this.ckbClass.Name = "ckbClass";
            this.ckbClass.Size = new System.Drawing.Size(89, 25);
            this.ckbClass.SpaceBetweenCheckMarkAndText = 3;
            this.ckbClass.TabIndex = 5;
            this.ckbClass.Text = "Class";
            this.ckbClass.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbClass.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbType
            // 
            this.ckbType.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbType.Checked = true;
            this.ckbType.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbType.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbType.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbType.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbType.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbType.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbType.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbType.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbType.CheckRectWidth = 15;
            this.ckbType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbType.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbType.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbType.InnerPaddingWidth = 2;
            this.ckbType.InnerRectInflate = 3;
            this.ckbType.Location = new System.Drawing.Point(169, 79);
            this.ckbType.Name = "ckbType";
            this.ckbType.Size = new System.Drawing.Size(89, 25);
            this.ckbType.SpaceBetweenCheckMarkAndText = 3;
            this.ckbType.TabIndex = 5;
            this.ckbType.Text = "Type";
            this.ckbType.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbType.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // ckbBillNo
            // 
            this.ckbBillNo.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ckbBillNo.Checked = true;
            this.ckbBillNo.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.ckbBillNo.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.ckbBillNo.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.ckbBillNo.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbBillNo.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbBillNo.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ckbBillNo.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.ckbBillNo.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.ckbBillNo.CheckRectWidth = 15;
            this.ckbBillNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbBillNo.Font = new System.Drawing.Font("Microsoft YaHei", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ckbBillNo.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ckbBillNo.InnerPaddingWidth = 2;
            this.ckbBillNo.InnerRectInflate = 3;
            this.ckbBillNo.Location = new System.Drawing.Point(74, 39);
            this.ckbBillNo.Name = "ckbBillNo";
            this.ckbBillNo.Size = new System.Drawing.Size(89, 25);
            this.ckbBillNo.SpaceBetweenCheckMarkAndText = 3;
            this.ckbBillNo.TabIndex = 5;
            this.ckbBillNo.Text = "Bill No.";
            this.ckbBillNo.TextColorDisabled = System.Drawing.Color.Gray;
            this.ckbBillNo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.CaptionFont = new System.Drawing.Font("Microsoft YaHei", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionOffset = new System.Drawing.Point(65, 13);
            this.ClientSize = new System.Drawing.Size(653, 368);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.CloseBox.ToolTip = "Close";
            this.Controls.Add(this.lnkSelectAll);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnResume);
            this.Controls.Add(this.btnReverseSelect);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.gbFilter);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.Font = new System.Drawing.Font("Microsoft YaHei", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaxBox.ToolTip = "Maximize";
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinBox.ToolTip = "Minimize";
            this.MinimizeBox = false;
            this.Name = "FrmFilter";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.NormalBox.ToolTip = "Restore";
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Column Filter";
            this.Load += new System.EventHandler(this.FrmFilter_Load);
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SelnoVio.Base.Controls.GroupBoxEx gbFilter;
        private SelnoVio.Base.Controls.CheckBoxEx ckbAmt;
        private SelnoVio.Base.Controls.CheckBoxEx ckbRemark;
        private SelnoVio.Base.Controls.CheckBoxEx ckbAcc;
        private SelnoVio.Base.Controls.CheckBoxEx ckbMonth;
        private SelnoVio.Base.Controls.CheckBoxEx ckbPro;
        private SelnoVio.Base.Controls.CheckBoxEx ckbPayer;
        private SelnoVio.Base.Controls.CheckBoxEx ckbClass;
        private SelnoVio.Base.Controls.CheckBoxEx ckbType;
        private SelnoVio.Base.Controls.CheckBoxEx ckbBillNo;
        private SelnoVio.Base.Controls.CheckBoxEx ckbDatetime;
        private DSkin.Controls.DSkinButton btnConfirm;
        private DSkin.Controls.DSkinButton btnSelectAll;
        private DSkin.Controls.DSkinButton btnCancel;
        private DSkin.Controls.DSkinButton btnReverseSelect;
        private DSkin.Controls.DSkinButton btnResume;
        private System.Windows.Forms.LinkLabel lnkSelectAll;
        private SelnoVio.Base.Controls.CheckBoxEx ckbBillImage;
    }
}
