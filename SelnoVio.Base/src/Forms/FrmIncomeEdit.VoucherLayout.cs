/*
 * Builds an edit dialog: a dark panel with labelled date, quote, customer, employee, category,
 * status, attachment, remark and voucher-picture fields in two columns, and OK and Cancel buttons
 * below it. Selection changes on cmbOccurDate and cmbQuote, the OK click and form Load go to
 * handlers in the other part of the class.
 */
using System;
using DSkin;
using DSkin.Common;
using System.Windows.Forms;
using System.Drawing;
using SelnoVio.Base.Common;
using SelnoVio.Model;
using SelnoVio.BLL;
using SelnoVio.Common;

namespace SelnoVio.Base.Forms
{
    public partial class FrmIncomeEdit : FrmBase
    {
        /// <summary>
        /// Layout stays suspended until every control is configured. btnOk is the AcceptButton but
        /// has DialogResult None, so Enter or a click runs btnOk_Click without closing the form,
        /// while btnCancel returns Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DSkin.Controls.DSkinPanel();
            this.picVoucher = new SelnoVio.Base.Controls.UCUploadPicture();
            this.cmbCategory = new SelnoVio.Base.Controls.ComboBoxEx();
            this.cmbPayDate = new SelnoVio.Base.Controls.ComboBoxEx();
            this.cmbQuote = new SelnoVio.Base.Controls.ComboBoxEx();
            this.cmbCustomer = new SelnoVio.Base.Controls.ComboBoxEx();
            this.cmbOccurDate = new SelnoVio.Base.Controls.ComboBoxEx();
            this.dtpDate = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.txtStatus = new SelnoVio.Base.Controls.UCTextBox();
            this.lblStatus = new DSkin.Controls.DSkinLabel();
            this.lblAttachment = new DSkin.Controls.DSkinLabel();
            this.txtAttachment = new SelnoVio.Base.Controls.UCTextBox();
            this.txtEmployee = new SelnoVio.Base.Controls.UCTextBox();
            this.txtCreateTime = new SelnoVio.Base.Controls.UCTextBox();
            this.txtRemark = new SelnoVio.Base.Controls.UCRichTextBox();
            this.lblCreateTime = new DSkin.Controls.DSkinLabel();
            this.lblQuote = new DSkin.Controls.DSkinLabel();
            this.lblVoucher = new DSkin.Controls.DSkinLabel();
            this.lblCategory = new DSkin.Controls.DSkinLabel();
            this.lblCustomer = new DSkin.Controls.DSkinLabel();
            this.lblPayDate = new DSkin.Controls.DSkinLabel();
            this.lblOccurDate = new DSkin.Controls.DSkinLabel();
            this.lblEmployee = new DSkin.Controls.DSkinLabel();
            this.lblDate = new DSkin.Controls.DSkinLabel();
            this.btnCancel = new DSkin.Controls.DSkinButton();
            this.btnOk = new DSkin.Controls.DSkinButton();
            panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(35)))), ((Int32)(((byte)(37)))), ((Int32)(((byte)(42)))));
            panelMain.Controls.Add(this.picVoucher);
            panelMain.Controls.Add(this.cmbCategory);
            panelMain.Controls.Add(this.cmbPayDate);
            panelMain.Controls.Add(this.cmbQuote);
            panelMain.Controls.Add(this.cmbCustomer);
            panelMain.Controls.Add(this.cmbOccurDate);
            panelMain.Controls.Add(this.dtpDate);
            panelMain.Controls.Add(this.txtStatus);
            panelMain.Controls.Add(this.lblStatus);
            panelMain.Controls.Add(this.lblAttachment);
            panelMain.Controls.Add(this.txtAttachment);
            panelMain.Controls.Add(this.txtEmployee);
            panelMain.Controls.Add(this.txtCreateTime);
            panelMain.Controls.Add(this.txtRemark);
            panelMain.Controls.Add(this.lblCreateTime);
            panelMain.Controls.Add(this.lblQuote);
            panelMain.Controls.Add(this.lblVoucher);
            panelMain.Controls.Add(this.lblCategory);
            panelMain.Controls.Add(this.lblCustomer);
            panelMain.Controls.Add(this.lblPayDate);
            panelMain.Controls.Add(this.lblOccurDate);
            panelMain.Controls.Add(this.lblEmployee);
            panelMain.Controls.Add(this.lblDate);
            panelMain.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            panelMain.Location = new System.Drawing.Point(29, 97);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(753, 463);
            panelMain.TabIndex = 5;
            // 
            // lblCreateTime
            // 
            lblCreateTime.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblCreateTime.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblCreateTime.Location = new System.Drawing.Point(394, 263);
            lblCreateTime.Name = "lblCreateTime";
            lblCreateTime.Size = new System.Drawing.Size(88, 24);
            lblCreateTime.TabIndex = 0;
            lblCreateTime.TabStop = false;
            lblCreateTime.Text = "创建时间";
            lblCreateTime.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtStatus
            // 
            txtStatus.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(52)))), ((Int32)(((byte)(52)))), ((Int32)(((byte)(60)))));
            txtStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            txtStatus.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            txtStatus.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            txtStatus.Location = new System.Drawing.Point(488, 141);
            txtStatus.Name = "txtStatus";
            txtStatus.Size = new System.Drawing.Size(228, 40);
            txtStatus.TabIndex = 6;
            txtStatus.WaterWord = "";
            // 
            // dtpDate
            // 
            dtpDate.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            dtpDate.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            dtpDate.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            dtpDate.Location = new System.Drawing.Point(124, 27);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new System.Drawing.Size(228, 40);
            dtpDate.TabIndex = 1;
            dtpDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dtpDate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            dtpDate.Value = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            // 
            // lblQuote
            // 
            lblQuote.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblQuote.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblQuote.Location = new System.Drawing.Point(30, 149);
            lblQuote.Name = "lblQuote";
            lblQuote.Size = new System.Drawing.Size(88, 24);
            lblQuote.TabIndex = 0;
            lblQuote.TabStop = false;
            lblQuote.Text = "报价";
            lblQuote.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtAttachment
            // 
            txtAttachment.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            txtAttachment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            txtAttachment.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            txtAttachment.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            txtAttachment.Location = new System.Drawing.Point(488, 27);
            txtAttachment.Name = "txtAttachment";
            txtAttachment.Size = new System.Drawing.Size(228, 40);
            txtAttachment.TabIndex = 2;
            txtAttachment.WaterWord = "";
            // 
            // lblAttachment
            // 
            lblAttachment.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblAttachment.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblAttachment.Location = new System.Drawing.Point(394, 35);
            lblAttachment.Name = "lblAttachment";
            lblAttachment.Size = new System.Drawing.Size(88, 24);
            lblAttachment.TabIndex = 22;
            lblAttachment.TabStop = false;
            lblAttachment.Text = "附件";
            lblAttachment.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblStatus
            // 
            lblStatus.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblStatus.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblStatus.Location = new System.Drawing.Point(394, 149);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(88, 24);
            lblStatus.TabIndex = 23;
            lblStatus.TabStop = false;
            lblStatus.Text = "状态";
            lblStatus.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtEmployee
            // 
            txtEmployee.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(52)))), ((Int32)(((byte)(52)))), ((Int32)(((byte)(60)))));
            txtEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            txtEmployee.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            txtEmployee.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            txtEmployee.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtEmployee.Location = new System.Drawing.Point(124, 198);
            txtEmployee.Name = "txtEmployee";
            txtEmployee.Size = new System.Drawing.Size(228, 40);
            txtEmployee.TabIndex = 7;
            txtEmployee.WaterWord = "";
            // 
            // picVoucher
            // 
            picVoucher.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            picVoucher.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            picVoucher.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            picVoucher.Location = new System.Drawing.Point(593, 312);
            picVoucher.Name = "picVoucher";
            picVoucher.Padding = new System.Windows.Forms.Padding(2);
            picVoucher.Size = new System.Drawing.Size(123, 123);
            picVoucher.TabIndex = 24;
            picVoucher.TabStop = false;
            // 
            // cmbOccurDate
            // 
            cmbOccurDate.AdaptImage = true;
            cmbOccurDate.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbOccurDate.BaseColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbOccurDate.ButtonBorderColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(35)))), ((Int32)(((byte)(37)))), ((Int32)(((byte)(42)))));
            cmbOccurDate.ButtonBorderWidth = 1;
            cmbOccurDate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmbOccurDate.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            cmbOccurDate.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            cmbOccurDate.HoverColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(55)))), ((Int32)(((byte)(62)))), ((Int32)(((byte)(71)))));
            cmbOccurDate.HoverImage = null;
            cmbOccurDate.IsPureColor = false;
            cmbOccurDate.Location = new System.Drawing.Point(124, 84);
            cmbOccurDate.Name = "cmbOccurDate";
            cmbOccurDate.NormalImage = null;
            cmbOccurDate.PressColor = System.Drawing.Color.Empty;
            cmbOccurDate.PressImage = null;
            cmbOccurDate.Radius = 0;
            cmbOccurDate.ShowButtonBorder = true;
            cmbOccurDate.Size = new System.Drawing.Size(228, 40);
            cmbOccurDate.TabIndex = 3;
            cmbOccurDate.Text = "";
            cmbOccurDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmbOccurDate.TextPadding = 3;
            cmbOccurDate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            cmbOccurDate.SelectedIndexChanged += new System.EventHandler(this.cmbOccurDate_SelectedIndexChanged);
            // 
            // cmbCustomer
            // 
            cmbCustomer.AdaptImage = true;
            cmbCustomer.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbCustomer.BaseColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbCustomer.ButtonBorderColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(35)))), ((Int32)(((byte)(37)))), ((Int32)(((byte)(42)))));
            cmbCustomer.ButtonBorderWidth = 1;
            cmbCustomer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmbCustomer.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            cmbCustomer.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            cmbCustomer.HoverColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(55)))), ((Int32)(((byte)(62)))), ((Int32)(((byte)(71)))));
            cmbCustomer.HoverImage = null;
            cmbCustomer.IsPureColor = false;
            cmbCustomer.Location = new System.Drawing.Point(488, 84);
            cmbCustomer.Name = "cmbCustomer";
            cmbCustomer.NormalImage = null;
            cmbCustomer.PressColor = System.Drawing.Color.Empty;
            cmbCustomer.PressImage = null;
            cmbCustomer.Radius = 0;
            cmbCustomer.ShowButtonBorder = true;
            cmbCustomer.Size = new System.Drawing.Size(228, 40);
            cmbCustomer.TabIndex = 4;
            cmbCustomer.Text = "";
            cmbCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmbCustomer.TextPadding = 3;
            cmbCustomer.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cmbPayDate
            // 
            cmbPayDate.AdaptImage = true;
            cmbPayDate.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbPayDate.BaseColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbPayDate.ButtonBorderColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(35)))), ((Int32)(((byte)(37)))), ((Int32)(((byte)(42)))));
            cmbPayDate.ButtonBorderWidth = 1;
            cmbPayDate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmbPayDate.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            cmbPayDate.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            cmbPayDate.HoverColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(55)))), ((Int32)(((byte)(62)))), ((Int32)(((byte)(71)))));
            cmbPayDate.HoverImage = null;
            cmbPayDate.IsPureColor = false;
            cmbPayDate.Location = new System.Drawing.Point(488, 198);
            cmbPayDate.Name = "cmbPayDate";
            cmbPayDate.NormalImage = null;
            cmbPayDate.PressColor = System.Drawing.Color.Empty;
            cmbPayDate.PressImage = null;
            cmbPayDate.Radius = 0;
            cmbPayDate.ShowButtonBorder = true;
            cmbPayDate.Size = new System.Drawing.Size(228, 40);
            cmbPayDate.TabIndex = 8;
            cmbPayDate.Text = "";
            cmbPayDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmbPayDate.TextPadding = 3;
            cmbPayDate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblPayDate
            // 
            lblPayDate.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblPayDate.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblPayDate.Location = new System.Drawing.Point(394, 206);
            lblPayDate.Name = "lblPayDate";
            lblPayDate.Size = new System.Drawing.Size(88, 24);
            lblPayDate.TabIndex = 0;
            lblPayDate.TabStop = false;
            lblPayDate.Text = "支出日期";
            lblPayDate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblVoucher
            // 
            lblVoucher.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblVoucher.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblVoucher.Location = new System.Drawing.Point(63, 317);
            lblVoucher.Name = "lblVoucher";
            lblVoucher.Size = new System.Drawing.Size(55, 24);
            lblVoucher.TabIndex = 0;
            lblVoucher.TabStop = false;
            lblVoucher.Text = "凭证";
            lblVoucher.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblOccurDate
            // 
            lblOccurDate.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            lblOccurDate.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblOccurDate.Location = new System.Drawing.Point(31, 93);
            lblOccurDate.Name = "lblOccurDate";
            lblOccurDate.Size = new System.Drawing.Size(87, 23);
            lblOccurDate.TabIndex = 0;
            lblOccurDate.TabStop = false;
            lblOccurDate.Text = "发生日期";
            lblOccurDate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cmbQuote
            // 
            cmbQuote.AdaptImage = true;
            cmbQuote.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbQuote.BaseColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbQuote.ButtonBorderColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(35)))), ((Int32)(((byte)(37)))), ((Int32)(((byte)(42)))));
            cmbQuote.ButtonBorderWidth = 1;
            cmbQuote.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmbQuote.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            cmbQuote.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            cmbQuote.HoverColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(55)))), ((Int32)(((byte)(62)))), ((Int32)(((byte)(71)))));
            cmbQuote.HoverImage = null;
            cmbQuote.IsPureColor = false;
            cmbQuote.Location = new System.Drawing.Point(124, 141);
            cmbQuote.Name = "cmbQuote";
            cmbQuote.NormalImage = null;
            cmbQuote.PressColor = System.Drawing.Color.Empty;
            cmbQuote.PressImage = null;
            cmbQuote.Radius = 0;
            cmbQuote.ShowButtonBorder = true;
            cmbQuote.Size = new System.Drawing.Size(228, 40);
            cmbQuote.TabIndex = 5;
            cmbQuote.Text = "";
            cmbQuote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmbQuote.TextPadding = 3;
            cmbQuote.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            cmbQuote.SelectedIndexChanged += new System.EventHandler(this.cmbQuote_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            btnCancel.BaseColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(55)))), ((Int32)(((byte)(62)))), ((Int32)(((byte)(71)))));
            btnCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(69)))), ((Int32)(((byte)(76)))), ((Int32)(((byte)(86)))));
            btnCancel.ButtonBorderWidth = 1;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            btnCancel.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            btnCancel.HoverColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(68)))), ((Int32)(((byte)(76)))), ((Int32)(((byte)(86)))));
            btnCancel.HoverImage = null;
            btnCancel.Location = new System.Drawing.Point(415, 601);
            btnCancel.Name = "btnCancel";
            btnCancel.NormalImage = null;
            btnCancel.PressColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(61)))), ((Int32)(((byte)(68)))), ((Int32)(((byte)(77)))));
            btnCancel.PressImage = null;
            btnCancel.Radius = 10;
            btnCancel.ShowButtonBorder = true;
            btnCancel.Size = new System.Drawing.Size(120, 42);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "取消";
            btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCancel.TextPadding = 0;
            btnCancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // cmbCategory
            // 
            cmbCategory.AdaptImage = true;
            cmbCategory.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbCategory.BaseColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            cmbCategory.ButtonBorderColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(35)))), ((Int32)(((byte)(37)))), ((Int32)(((byte)(42)))));
            cmbCategory.ButtonBorderWidth = 1;
            cmbCategory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmbCategory.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            cmbCategory.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            cmbCategory.HoverColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(55)))), ((Int32)(((byte)(62)))), ((Int32)(((byte)(71)))));
            cmbCategory.HoverImage = null;
            cmbCategory.IsPureColor = false;
            cmbCategory.Location = new System.Drawing.Point(124, 255);
            cmbCategory.Name = "cmbCategory";
            cmbCategory.NormalImage = null;
            cmbCategory.PressColor = System.Drawing.Color.Empty;
            cmbCategory.PressImage = null;
            cmbCategory.Radius = 0;
            cmbCategory.ShowButtonBorder = true;
            cmbCategory.Size = new System.Drawing.Size(228, 40);
            cmbCategory.TabIndex = 9;
            cmbCategory.Text = "";
            cmbCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmbCategory.TextPadding = 3;
            cmbCategory.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtCreateTime
            // 
            txtCreateTime.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            txtCreateTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            txtCreateTime.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            txtCreateTime.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            txtCreateTime.Location = new System.Drawing.Point(488, 255);
            txtCreateTime.Name = "txtCreateTime";
            txtCreateTime.Size = new System.Drawing.Size(228, 40);
            txtCreateTime.TabIndex = 10;
            txtCreateTime.WaterWord = "";
            // 
            // lblCategory
            // 
            lblCategory.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblCategory.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblCategory.Location = new System.Drawing.Point(30, 263);
            lblCategory.Name = "lblCategory";
            lblCategory.Size = new System.Drawing.Size(88, 24);
            lblCategory.TabIndex = 0;
            lblCategory.TabStop = false;
            lblCategory.Text = "分类";
            lblCategory.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // txtRemark
            // 
            txtRemark.BackColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(37)))), ((Int32)(((byte)(40)))), ((Int32)(((byte)(46)))));
            txtRemark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            txtRemark.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            txtRemark.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            txtRemark.Location = new System.Drawing.Point(124, 312);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new System.Drawing.Size(468, 123);
            txtRemark.TabIndex = 11;
            txtRemark.WaterWord = "";
            // 
            // lblCustomer
            // 
            lblCustomer.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblCustomer.Location = new System.Drawing.Point(394, 92);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new System.Drawing.Size(88, 24);
            lblCustomer.TabIndex = 0;
            lblCustomer.TabStop = false;
            lblCustomer.Text = "所属客户";
            lblCustomer.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnOk
            // 
            btnOk.BaseColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(57)))), ((Int32)(((byte)(155)))), ((Int32)(((byte)(255)))));
            btnOk.ButtonBorderColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(57)))), ((Int32)(((byte)(155)))), ((Int32)(((byte)(255)))));
            btnOk.ButtonBorderWidth = 1;
            btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            btnOk.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            btnOk.ForeColor = System.Drawing.Color.White;
            btnOk.HoverColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(77)))), ((Int32)(((byte)(165)))), ((Int32)(((byte)(255)))));
            btnOk.HoverImage = null;
            btnOk.Location = new System.Drawing.Point(275, 601);
            btnOk.Name = "btnOk";
            btnOk.NormalImage = null;
            btnOk.PressColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(32)))), ((Int32)(((byte)(142)))), ((Int32)(((byte)(255)))));
            btnOk.PressImage = null;
            btnOk.Radius = 10;
            btnOk.ShowButtonBorder = true;
            btnOk.Size = new System.Drawing.Size(120, 42);
            btnOk.TabIndex = 0;
            btnOk.Text = "确定";
            btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnOk.TextPadding = 0;
            btnOk.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblEmployee
            // 
            lblEmployee.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblEmployee.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblEmployee.Location = new System.Drawing.Point(30, 206);
            lblEmployee.Name = "lblEmployee";
            lblEmployee.Size = new System.Drawing.Size(88, 24);
            lblEmployee.TabIndex = 0;
            lblEmployee.TabStop = false;
            lblEmployee.Text = "员工";
            lblEmployee.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // lblDate
            // 
            lblDate.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            lblDate.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((byte)(151)))), ((Int32)(((byte)(176)))), ((Int32)(((byte)(199)))));
            lblDate.Location = new System.Drawing.Point(30, 35);
            lblDate.Name = "lblDate";
            lblDate.Size = new System.Drawing.Size(88, 24);
            lblDate.TabIndex = 0;
            lblDate.TabStop = false;
            lblDate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmIncomeEdit
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(810, 674);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelMain);
            this.Font = new System.Drawing.Font("微软雅黑", 17F, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIncomeEdit";
            this.Load += new System.EventHandler(this.FrmIncomeEdit_Load);
            panelMain.ResumeLayout(false);
            panelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Parent of every field control; OK and Cancel sit outside it, directly on the form.
        /// </summary>
        private DSkin.Controls.DSkinPanel panelMain;
        private SelnoVio.Base.Controls.ComboBoxEx cmbOccurDate;
        private SelnoVio.Base.Controls.ComboBoxEx cmbCustomer;
        private SelnoVio.Base.Controls.ComboBoxEx cmbPayDate;
        private SelnoVio.Base.Controls.DatetimePickerEx dtpDate;
        private DSkin.Controls.DSkinLabel lblQuote;
        private SelnoVio.Base.Controls.UCTextBox txtEmployee;
        private DSkin.Controls.DSkinLabel lblAttachment;
        private DSkin.Controls.DSkinLabel lblStatus;
        private SelnoVio.Base.Controls.UCUploadPicture picVoucher;
        private SelnoVio.Base.Controls.UCTextBox txtAttachment;
        private SelnoVio.Base.Controls.UCTextBox txtStatus;
        private DSkin.Controls.DSkinLabel lblCreateTime;
        private DSkin.Controls.DSkinButton btnCancel;
        private SelnoVio.Base.Controls.ComboBoxEx cmbQuote;
        private DSkin.Controls.DSkinLabel lblPayDate;
        private DSkin.Controls.DSkinLabel lblVoucher;
        private DSkin.Controls.DSkinLabel lblOccurDate;
        private SelnoVio.Base.Controls.ComboBoxEx cmbCategory;
        private SelnoVio.Base.Controls.UCTextBox txtCreateTime;
        private DSkin.Controls.DSkinLabel lblCategory;
        private SelnoVio.Base.Controls.UCRichTextBox txtRemark;
        private DSkin.Controls.DSkinButton btnOk;
        private DSkin.Controls.DSkinLabel lblCustomer;
        private DSkin.Controls.DSkinLabel lblEmployee;
        private DSkin.Controls.DSkinLabel lblDate;
    }
}
