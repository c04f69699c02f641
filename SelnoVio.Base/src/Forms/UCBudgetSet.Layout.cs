/*
 * Creates the control's date pickers, combo boxes, money boxes, remark box and buttons, places
 * them on one panel, and wires their click, selection and load handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Forms;
using DSkin.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common;
using SelnoVio.BLL;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing.Text;
using DSkin.Common;
using System.Data.Common;
using DSkin;
using System.Runtime.CompilerServices;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetSet : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// Layout stays suspended while children are configured and resumes only after every
        /// control is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBudgetSet));
            this.DSkinToolTip_Tip = new DSkin.Controls.DSkinToolTip(this.components);
            this.DSkinPanel_Extend = new DSkin.Controls.DSkinPanel();
            this.DatetimePicker_EndTime = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.DatetimePicker_BeginTime = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.DSkinLabel_Title = new DSkin.Controls.DSkinLabel();
            this.TextBox_Money = new SelnoVio.Base.Controls.UCTextBox();
            this.DSkinLabel_Money = new DSkin.Controls.DSkinLabel();
            this.Btn_Extend = new DSkin.Controls.DSkinButton();
            this.DuiIcon_Tip3 = new DSkin.DirectUI.DuiIcon();
            this.DSkinLabel_PayKindMoney = new DSkin.Controls.DSkinLabel();
            this.DuiIcon_Tip2 = new DSkin.DirectUI.DuiIcon();
            this.DSkinLabel_PayClassMoney = new DSkin.Controls.DSkinLabel();
            this.DuiIcon_Tip1 = new DSkin.DirectUI.DuiIcon();
            this.DSkinLabel_EndTime = new DSkin.Controls.DSkinLabel();
            this.Btn_New = new DSkin.Controls.DSkinButton();
            this.Btn_OK = new DSkin.Controls.DSkinButton();
            this.UCRichTextBox_Remark = new SelnoVio.Base.Controls.UCRichTextBox();
            this.DSkinLabel_Remark = new DSkin.Controls.DSkinLabel();
            this.TextBox_PayKindMoney = new SelnoVio.Base.Controls.UCTextBox();
            this.TextBox_PayClassMoney = new SelnoVio.Base.Controls.UCTextBox();
            this.ComboBox_PayKind = new SelnoVio.Base.Controls.ComboBoxEx();
            this.DSkinLabel_PayKind = new DSkin.Controls.DSkinLabel();
            this.ComboBox_PayClass = new SelnoVio.Base.Controls.ComboBoxEx();
            this.DSkinLabel_PayClass = new DSkin.Controls.DSkinLabel();
            this.ComboBox_BudgetType = new SelnoVio.Base.Controls.ComboBoxEx();
            this.DSkinLabel_BudgetType = new DSkin.Controls.DSkinLabel();
            this.DSkinLabel_BeginTime = new DSkin.Controls.DSkinLabel();
            this.DSkinPanel_Extend.SuspendLayout();
            this.ComboBox_PayKind.InnerListBox.SuspendLayout();
            this.ComboBox_PayClass.InnerListBox.SuspendLayout();
            this.ComboBox_BudgetType.InnerListBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DSkinToolTip_Tip
            // 
            this.DSkinToolTip_Tip.AutoPopDelay = 800;
            this.DSkinToolTip_Tip.BackColor = System.Drawing.Color.White;
            this.DSkinToolTip_Tip.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinToolTip_Tip.ImageSize = new System.Drawing.Size(20, 20);
            this.DSkinToolTip_Tip.OwnerDraw = true;
            this.DSkinToolTip_Tip.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DSkinToolTip_Tip.TitleFont = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // 
            // DSkinPanel_Extend
            // 
            this.DSkinPanel_Extend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DSkinPanel_Extend.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.DSkinPanel_Extend.Controls.Add(this.DatetimePicker_EndTime);
            this.DSkinPanel_Extend.Controls.Add(this.DatetimePicker_BeginTime);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_Title);
            this.DSkinPanel_Extend.Controls.Add(this.TextBox_Money);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_Money);
            this.DSkinPanel_Extend.Controls.Add(this.Btn_Extend);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_PayKindMoney);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_PayClassMoney);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_EndTime);
            this.DSkinPanel_Extend.Controls.Add(this.Btn_New);
            this.DSkinPanel_Extend.Controls.Add(this.Btn_OK);
            this.DSkinPanel_Extend.Controls.Add(this.UCRichTextBox_Remark);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_Remark);
            this.DSkinPanel_Extend.Controls.Add(this.TextBox_PayKindMoney);
            this.DSkinPanel_Extend.Controls.Add(this.TextBox_PayClassMoney);
            this.DSkinPanel_Extend.Controls.Add(this.ComboBox_PayKind);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_PayKind);
            this.DSkinPanel_Extend.Controls.Add(this.ComboBox_PayClass);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_PayClass);
            this.DSkinPanel_Extend.Controls.Add(this.ComboBox_BudgetType);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_BudgetType);
            this.DSkinPanel_Extend.Controls.Add(this.DSkinLabel_BeginTime);
            this.DSkinPanel_Extend.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinPanel_Extend.Location = new System.Drawing.Point(30, 36);
            this.DSkinPanel_Extend.Name = "DSkinPanel_Extend";
            this.DSkinPanel_Extend.RightBottom = ((System.Drawing.Image)(resources.GetObject("DSkinPanel_Extend.RightBottom")));
            this.DSkinPanel_Extend.Size = new System.Drawing.Size(575, 687);
            this.DSkinPanel_Extend.TabIndex = 4;
            this.DSkinPanel_Extend.Text = "";
            // 
            // DatetimePicker_EndTime
            // 
            this.DatetimePicker_EndTime.AutoSize = false;
            this.DatetimePicker_EndTime.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.DatetimePicker_EndTime.Value = new System.DateTime(2021, 4, 30, 0, 0, 0, 0);
            this.DatetimePicker_EndTime.DrawBorder = true;
            this.DatetimePicker_EndTime.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DatetimePicker_EndTime.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DatetimePicker_EndTime.Location = new System.Drawing.Point(351, 73);
            this.DatetimePicker_EndTime.Name = "DatetimePicker_EndTime";
            this.DatetimePicker_EndTime.ThemeColor = System.Drawing.Color.FromArgb(0, 150, 255);
            this.DatetimePicker_EndTime.Size = new System.Drawing.Size(160, 40);
            this.DatetimePicker_EndTime.TabIndex = 109;
            this.DatetimePicker_EndTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DatetimePicker_EndTime.Padding = new System.Windows.Forms.Padding(18, 2, 0, 0);
            this.DatetimePicker_EndTime.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // DatetimePicker_BeginTime
            // 
            this.DatetimePicker_BeginTime.AutoSize = false;
            this.DatetimePicker_BeginTime.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.DatetimePicker_BeginTime.Value = new System.DateTime(2021, 4, 1, 0, 0, 0, 0);
            this.DatetimePicker_BeginTime.DrawBorder = true;
            this.DatetimePicker_BeginTime.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DatetimePicker_BeginTime.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DatetimePicker_BeginTime.Location = new System.Drawing.Point(161, 73);
            this.DatetimePicker_BeginTime.Name = "DatetimePicker_BeginTime";
            this.DatetimePicker_BeginTime.ThemeColor = System.Drawing.Color.FromArgb(0, 150, 255);
            this.DatetimePicker_BeginTime.Size = new System.Drawing.Size(160, 40);
            this.DatetimePicker_BeginTime.TabIndex = 108;
            this.DatetimePicker_BeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DatetimePicker_BeginTime.Padding = new System.Windows.Forms.Padding(18, 2, 0, 0);
            this.DatetimePicker_BeginTime.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // DSkinLabel_Title
            // 
            this.DSkinLabel_Title.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.DSkinLabel_Title.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.DSkinLabel_Title.Location = new System.Drawing.Point(13, 13);
            this.DSkinLabel_Title.Name = "DSkinLabel_Title";
            this.DSkinLabel_Title.Size = new System.Drawing.Size(75, 25);
            this.DSkinLabel_Title.TabIndex = 107;
            this.DSkinLabel_Title.Text = "";
            this.DSkinLabel_Title.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // TextBox_Money
            // 
            this.TextBox_Money.BackColor = System.Drawing.Color.FromArgb(52, 52, 60);
            this.TextBox_Money.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TextBox_Money.BitmapCache = false;
            this.TextBox_Money.Caption = "";
            this.TextBox_Money.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Money.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.TextBox_Money.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TextBox_Money.DigitalMoney = true;
            this.TextBox_Money.Location = new System.Drawing.Point(161, 189);
            this.TextBox_Money.Name = "TextBox_Money";
            this.TextBox_Money.RightBottom = ((System.Drawing.Image)(resources.GetObject("TextBox_Money.RightBottom")));
            this.TextBox_Money.Size = new System.Drawing.Size(351, 40);
            this.TextBox_Money.TabIndex = 106;
            this.TextBox_Money.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Money.WaterText = "";
            // 
            // DSkinLabel_Money
            // 
            this.DSkinLabel_Money.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinLabel_Money.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_Money.Location = new System.Drawing.Point(61, 197);
            this.DSkinLabel_Money.Name = "DSkinLabel_Money";
            this.DSkinLabel_Money.Size = new System.Drawing.Size(94, 25);
            this.DSkinLabel_Money.TabIndex = 105;
            this.DSkinLabel_Money.Text = "";
            this.DSkinLabel_Money.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // Btn_Extend
            // 
            this.Btn_Extend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Extend.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.Btn_Extend.BaseColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.Btn_Extend.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.Btn_Extend.Borders.AllWidth = 0;
            this.Btn_Extend.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.Btn_Extend.Borders.BottomWidth = 0;
            this.Btn_Extend.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.Btn_Extend.Borders.LeftWidth = 0;
            this.Btn_Extend.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.Btn_Extend.Borders.RightWidth = 0;
            this.Btn_Extend.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.Btn_Extend.Borders.TopWidth = 0;
            this.Btn_Extend.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.Btn_Extend.ButtonBorderWidth = 1;
            this.Btn_Extend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Extend.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_Extend.DUIControls.Add(this.DuiIcon_Tip3);
            this.Btn_Extend.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Btn_Extend.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.Btn_Extend.HoverColor = System.Drawing.Color.Transparent;
            this.Btn_Extend.HoverImage = null;
            this.Btn_Extend.ImageOffset = new System.Drawing.Point(1, 3);
            this.Btn_Extend.Location = new System.Drawing.Point(538, 13);
            this.Btn_Extend.Name = "Btn_Extend";
            this.Btn_Extend.NormalImage = null;
            this.Btn_Extend.PressColor = System.Drawing.Color.Transparent;
            this.Btn_Extend.PressedImage = null;
            this.Btn_Extend.Radius = 6;
            this.Btn_Extend.ShowButtonBorder = false;
            this.Btn_Extend.Size = new System.Drawing.Size(24, 24);
            this.Btn_Extend.TabIndex = 104;
            this.Btn_Extend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_Extend.TextPadding = 0;
            this.Btn_Extend.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Extend.Click += new System.EventHandler(this.Btn_Extend_Click);
            // 
            // DuiIcon_Tip3
            // 
            this.DuiIcon_Tip3.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.DuiIcon_Tip3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DuiIcon_Tip3.DesignModeCanMove = false;
            this.DuiIcon_Tip3.DesignModeCanResize = false;
            this.DuiIcon_Tip3.DesignModeCanSelect = false;
            this.DuiIcon_Tip3.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.DuiIcon_Tip3.GraphicsUnit = System.Drawing.GraphicsUnit.Pixel;
            this.DuiIcon_Tip3.Icon = DSkin.Common.FontAwesomeChars.icon_cog;
            this.DuiIcon_Tip3.IconSize = 20F;
            this.DuiIcon_Tip3.Location = new System.Drawing.Point(-1, 3);
            this.DuiIcon_Tip3.Name = "DuiIcon_Tip3";
            this.DuiIcon_Tip3.Size = new System.Drawing.Size(25, 23);
            this.DuiIcon_Tip3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DuiIcon_Tip3.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DuiIcon_Tip3.ToolTip = "";
            // 
            // DSkinLabel_PayKindMoney
            // 
            this.DSkinLabel_PayKindMoney.AutoSize = false;
            this.DSkinLabel_PayKindMoney.DUIControls.Add(this.DuiIcon_Tip2);
            this.DSkinLabel_PayKindMoney.Font = new System.Drawing.Font("", 12F);
            this.DSkinLabel_PayKindMoney.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_PayKindMoney.Location = new System.Drawing.Point(325, 311);
            this.DSkinLabel_PayKindMoney.Name = "DSkinLabel_PayKindMoney";
            this.DSkinLabel_PayKindMoney.Size = new System.Drawing.Size(22, 29);
            this.DSkinLabel_PayKindMoney.TabIndex = 103;
            this.DSkinLabel_PayKindMoney.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DSkinLabel_PayKindMoney.TabStop = false;
            // 
            // DuiIcon_Tip2
            // 
            this.DuiIcon_Tip2.DesignModeCanMove = false;
            this.DuiIcon_Tip2.DesignModeCanResize = false;
            this.DuiIcon_Tip2.DesignModeCanSelect = false;
            this.DuiIcon_Tip2.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.DuiIcon_Tip2.Icon = DSkin.Common.FontAwesomeChars.icon_angle_right;
            this.DuiIcon_Tip2.Location = new System.Drawing.Point(5, 5);
            this.DuiIcon_Tip2.Name = "DuiIcon_Tip2";
            this.DuiIcon_Tip2.Size = new System.Drawing.Size(15, 23);
            // 
            // DSkinLabel_PayClassMoney
            // 
            this.DSkinLabel_PayClassMoney.AutoSize = false;
            this.DSkinLabel_PayClassMoney.DUIControls.Add(this.DuiIcon_Tip1);
            this.DSkinLabel_PayClassMoney.Font = new System.Drawing.Font("", 12F);
            this.DSkinLabel_PayClassMoney.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_PayClassMoney.Location = new System.Drawing.Point(325, 253);
            this.DSkinLabel_PayClassMoney.Name = "DSkinLabel_PayClassMoney";
            this.DSkinLabel_PayClassMoney.Size = new System.Drawing.Size(22, 29);
            this.DSkinLabel_PayClassMoney.TabIndex = 102;
            this.DSkinLabel_PayClassMoney.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DSkinLabel_PayClassMoney.TabStop = false;
            // 
            // DuiIcon_Tip1
            // 
            this.DuiIcon_Tip1.DesignModeCanMove = false;
            this.DuiIcon_Tip1.DesignModeCanResize = false;
            this.DuiIcon_Tip1.DesignModeCanSelect = false;
            this.DuiIcon_Tip1.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.DuiIcon_Tip1.Icon = DSkin.Common.FontAwesomeChars.icon_angle_right;
            this.DuiIcon_Tip1.Location = new System.Drawing.Point(5, 5);
            this.DuiIcon_Tip1.Name = "DuiIcon_Tip1";
            this.DuiIcon_Tip1.Size = new System.Drawing.Size(15, 23);
            // 
            // DSkinLabel_EndTime
            // 
            this.DSkinLabel_EndTime.AutoSize = false;
            this.DSkinLabel_EndTime.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinLabel_EndTime.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.DSkinLabel_EndTime.Location = new System.Drawing.Point(328, 79);
            this.DSkinLabel_EndTime.Name = "DSkinLabel_EndTime";
            this.DSkinLabel_EndTime.Size = new System.Drawing.Size(14, 29);
            this.DSkinLabel_EndTime.TabIndex = 102;
            this.DSkinLabel_EndTime.Text = "";
            this.DSkinLabel_EndTime.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // Btn_New
            // 
            this.Btn_New.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Btn_New.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.Btn_New.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.Btn_New.ButtonBorderWidth = 1;
            this.Btn_New.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_New.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Btn_New.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.Btn_New.HoverColor = System.Drawing.Color.FromArgb(68, 76, 86);
            this.Btn_New.HoverImage = null;
            this.Btn_New.Location = new System.Drawing.Point(302, 602);
            this.Btn_New.Name = "Btn_New";
            this.Btn_New.NormalImage = null;
            this.Btn_New.PressColor = System.Drawing.Color.FromArgb(61, 68, 77);
            this.Btn_New.PressedImage = null;
            this.Btn_New.Radius = 10;
            this.Btn_New.ShowButtonBorder = true;
            this.Btn_New.Size = new System.Drawing.Size(120, 42);
            this.Btn_New.TabIndex = 4;
            this.Btn_New.Text = "";
            this.Btn_New.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_New.TextPadding = 0;
            this.Btn_New.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_New.Click += new System.EventHandler(this.NewBtnClick);
            // 
            // Btn_OK
            // 
            this.Btn_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Btn_OK.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.Btn_OK.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.Btn_OK.ButtonBorderWidth = 1;
            this.Btn_OK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Btn_OK.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Btn_OK.ForeColor = System.Drawing.Color.White;
            this.Btn_OK.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.Btn_OK.HoverImage = null;
            this.Btn_OK.Location = new System.Drawing.Point(153, 602);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.NormalImage = null;
            this.Btn_OK.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.Btn_OK.PressedImage = null;
            this.Btn_OK.Radius = 10;
            this.Btn_OK.ShowButtonBorder = true;
            this.Btn_OK.Size = new System.Drawing.Size(120, 42);
            this.Btn_OK.TabIndex = 0;
            this.Btn_OK.Text = "";
            this.Btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Btn_OK.TextPadding = 0;
            this.Btn_OK.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // UCRichTextBox_Remark
            // 
            this.UCRichTextBox_Remark.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.UCRichTextBox_Remark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UCRichTextBox_Remark.BitmapCache = false;
            this.UCRichTextBox_Remark.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UCRichTextBox_Remark.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.UCRichTextBox_Remark.Location = new System.Drawing.Point(161, 363);
            this.UCRichTextBox_Remark.MaxLength = 80;
            this.UCRichTextBox_Remark.Name = "UCRichTextBox_Remark";
            this.UCRichTextBox_Remark.RightBottom = null;
            this.UCRichTextBox_Remark.Size = new System.Drawing.Size(351, 126);
            this.UCRichTextBox_Remark.TabIndex = 3;
            this.UCRichTextBox_Remark.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UCRichTextBox_Remark.WaterText = "";
            // 
            // DSkinLabel_Remark
            // 
            this.DSkinLabel_Remark.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinLabel_Remark.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_Remark.Location = new System.Drawing.Point(96, 363);
            this.DSkinLabel_Remark.Name = "DSkinLabel_Remark";
            this.DSkinLabel_Remark.Size = new System.Drawing.Size(59, 25);
            this.DSkinLabel_Remark.TabIndex = 23;
            this.DSkinLabel_Remark.Text = "";
            this.DSkinLabel_Remark.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // TextBox_PayKindMoney
            // 
            this.TextBox_PayKindMoney.BackColor = System.Drawing.Color.FromArgb(52, 52, 60);
            this.TextBox_PayKindMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TextBox_PayKindMoney.BitmapCache = false;
            this.TextBox_PayKindMoney.Caption = "";
            this.TextBox_PayKindMoney.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_PayKindMoney.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.TextBox_PayKindMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TextBox_PayKindMoney.DigitalMoney = true;
            this.TextBox_PayKindMoney.Location = new System.Drawing.Point(351, 305);
            this.TextBox_PayKindMoney.Name = "TextBox_PayKindMoney";
            this.TextBox_PayKindMoney.RightBottom = ((System.Drawing.Image)(resources.GetObject("TextBox_PayKindMoney.RightBottom")));
            this.TextBox_PayKindMoney.Size = new System.Drawing.Size(160, 40);
            this.TextBox_PayKindMoney.TabIndex = 2;
            this.TextBox_PayKindMoney.TabStop = false;
            this.TextBox_PayKindMoney.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_PayKindMoney.WaterText = "";
            // 
            // TextBox_PayClassMoney
            // 
            this.TextBox_PayClassMoney.BackColor = System.Drawing.Color.FromArgb(52, 52, 60);
            this.TextBox_PayClassMoney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TextBox_PayClassMoney.BitmapCache = false;
            this.TextBox_PayClassMoney.Caption = "";
            this.TextBox_PayClassMoney.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_PayClassMoney.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.TextBox_PayClassMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TextBox_PayClassMoney.DigitalMoney = true;
            this.TextBox_PayClassMoney.Location = new System.Drawing.Point(351, 247);
            this.TextBox_PayClassMoney.Name = "TextBox_PayClassMoney";
            this.TextBox_PayClassMoney.RightBottom = ((System.Drawing.Image)(resources.GetObject("TextBox_PayClassMoney.RightBottom")));
            this.TextBox_PayClassMoney.Size = new System.Drawing.Size(160, 40);
            this.TextBox_PayClassMoney.TabIndex = 2;
            this.TextBox_PayClassMoney.TabStop = false;
            this.TextBox_PayClassMoney.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_PayClassMoney.WaterText = "";
            // 
            // ComboBox_PayKind
            // 
            this.ComboBox_PayKind.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ComboBox_PayKind.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ComboBox_PayKind.ButtonBorderColor = System.Drawing.Color.FromArgb(63, 67, 71);
            this.ComboBox_PayKind.ButtonBorderWidth = 1;
            this.ComboBox_PayKind.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_PayKind.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_PayKind.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ComboBox_PayKind.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayKind.HoverImage = null;
            this.ComboBox_PayKind.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_PayKind.InnerListBox.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayKind.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayKind.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayKind.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayKind.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayKind.InnerListBox.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ComboBox_PayKind.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_PayKind.InnerListBox.Name = "";
            this.ComboBox_PayKind.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_PayKind.InnerListBox.TabIndex = 0;
            this.ComboBox_PayKind.InnerListBox.Value = 0D;
            this.ComboBox_PayKind.Location = new System.Drawing.Point(161, 305);
            this.ComboBox_PayKind.Name = "ComboBox_PayKind";
            this.ComboBox_PayKind.NormalImage = null;
            this.ComboBox_PayKind.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_PayKind.PressedImage = null;
            this.ComboBox_PayKind.Radius = 0;
            this.ComboBox_PayKind.SelectedIndex = -1;
            this.ComboBox_PayKind.ShowArrow = true;
            this.ComboBox_PayKind.ShowButtonBorder = true;
            this.ComboBox_PayKind.Size = new System.Drawing.Size(160, 40);
            this.ComboBox_PayKind.TabIndex = 1;
            this.ComboBox_PayKind.Text = "";
            this.ComboBox_PayKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_PayKind.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ComboBox_PayKind.TextPadding = 3;
            this.ComboBox_PayKind.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ComboBox_PayKind.DataSource = null;
            this.ComboBox_PayKind.TabStop = false;
            // 
            // DSkinLabel_PayKind
            // 
            this.DSkinLabel_PayKind.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinLabel_PayKind.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_PayKind.Location = new System.Drawing.Point(61, 313);
            this.DSkinLabel_PayKind.Name = "DSkinLabel_PayKind";
            this.DSkinLabel_PayKind.Size = new System.Drawing.Size(94, 25);
            this.DSkinLabel_PayKind.TabIndex = 15;
            this.DSkinLabel_PayKind.Text = "付款类别";
            this.DSkinLabel_PayKind.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DSkinLabel_PayKind.TabStop = false;
            // 
            // ComboBox_PayClass
            // 
            this.ComboBox_PayClass.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ComboBox_PayClass.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ComboBox_PayClass.ButtonBorderColor = System.Drawing.Color.FromArgb(63, 67, 71);
            this.ComboBox_PayClass.ButtonBorderWidth = 1;
            this.ComboBox_PayClass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_PayClass.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_PayClass.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ComboBox_PayClass.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayClass.HoverImage = null;
            this.ComboBox_PayClass.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_PayClass.InnerListBox.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayClass.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayClass.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayClass.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayClass.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_PayClass.InnerListBox.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ComboBox_PayClass.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_PayClass.InnerListBox.Name = "";
            this.ComboBox_PayClass.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_PayClass.InnerListBox.TabIndex = 0;
            this.ComboBox_PayClass.InnerListBox.Value = 0D;
            this.ComboBox_PayClass.Location = new System.Drawing.Point(161, 247);
            this.ComboBox_PayClass.Name = "ComboBox_PayClass";
            this.ComboBox_PayClass.NormalImage = null;
            this.ComboBox_PayClass.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_PayClass.PressedImage = null;
            this.ComboBox_PayClass.Radius = 0;
            this.ComboBox_PayClass.SelectedIndex = -1;
            this.ComboBox_PayClass.ShowArrow = true;
            this.ComboBox_PayClass.ShowButtonBorder = true;
            this.ComboBox_PayClass.Size = new System.Drawing.Size(160, 40);
            this.ComboBox_PayClass.TabIndex = 1;
            this.ComboBox_PayClass.Text = "";
            this.ComboBox_PayClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_PayClass.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ComboBox_PayClass.TextPadding = 3;
            this.ComboBox_PayClass.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ComboBox_PayClass.DataSource = null;
            this.ComboBox_PayClass.TabStop = false;
            // 
            // DSkinLabel_PayClass
            // 
            this.DSkinLabel_PayClass.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinLabel_PayClass.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_PayClass.Location = new System.Drawing.Point(61, 255);
            this.DSkinLabel_PayClass.Name = "DSkinLabel_PayClass";
            this.DSkinLabel_PayClass.Size = new System.Drawing.Size(94, 25);
            this.DSkinLabel_PayClass.TabIndex = 15;
            this.DSkinLabel_PayClass.Text = "支出类别";
            this.DSkinLabel_PayClass.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.DSkinLabel_PayClass.TabStop = false;
            // 
            // ComboBox_BudgetType
            // 
            this.ComboBox_BudgetType.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ComboBox_BudgetType.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.ComboBox_BudgetType.ButtonBorderColor = System.Drawing.Color.FromArgb(63, 67, 71);
            this.ComboBox_BudgetType.ButtonBorderWidth = 1;
            this.ComboBox_BudgetType.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ComboBox_BudgetType.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBox_BudgetType.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.ComboBox_BudgetType.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_BudgetType.HoverImage = null;
            this.ComboBox_BudgetType.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.ComboBox_BudgetType.InnerListBox.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_BudgetType.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_BudgetType.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_BudgetType.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_BudgetType.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.ComboBox_BudgetType.InnerListBox.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ComboBox_BudgetType.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.ComboBox_BudgetType.InnerListBox.Name = "";
            this.ComboBox_BudgetType.InnerListBox.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.ComboBox_BudgetType.InnerListBox.ScrollBarWidth = 12;
            this.ComboBox_BudgetType.InnerListBox.SmoothScroll = true;
            this.ComboBox_BudgetType.InnerListBox.TabIndex = 0;
            this.ComboBox_BudgetType.InnerListBox.Value = 0D;
            this.ComboBox_BudgetType.Location = new System.Drawing.Point(161, 131);
            this.ComboBox_BudgetType.Name = "ComboBox_BudgetType";
            this.ComboBox_BudgetType.NormalImage = null;
            this.ComboBox_BudgetType.PressColor = System.Drawing.Color.Empty;
            this.ComboBox_BudgetType.PressedImage = null;
            this.ComboBox_BudgetType.Radius = 0;
            this.ComboBox_BudgetType.SelectedIndex = -1;
            this.ComboBox_BudgetType.ShowArrow = true;
            this.ComboBox_BudgetType.ShowButtonBorder = true;
            this.ComboBox_BudgetType.Size = new System.Drawing.Size(351, 40);
            this.ComboBox_BudgetType.TabIndex = 1;
            this.ComboBox_BudgetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ComboBox_BudgetType.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ComboBox_BudgetType.TextPadding = 3;
            this.ComboBox_BudgetType.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.ComboBox_BudgetType.DataSource = null;
            this.ComboBox_BudgetType.SelectedIndexChanged += new System.EventHandler(this.ComboBox_BudgetType_SelectedIndexChanged);
            // 
            // DSkinLabel_BudgetType
            // 
            this.DSkinLabel_BudgetType.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinLabel_BudgetType.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_BudgetType.Location = new System.Drawing.Point(61, 139);
            this.DSkinLabel_BudgetType.Name = "DSkinLabel_BudgetType";
            this.DSkinLabel_BudgetType.Size = new System.Drawing.Size(94, 25);
            this.DSkinLabel_BudgetType.TabIndex = 15;
            this.DSkinLabel_BudgetType.Text = "";
            this.DSkinLabel_BudgetType.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // DSkinLabel_BeginTime
            // 
            this.DSkinLabel_BeginTime.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DSkinLabel_BeginTime.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.DSkinLabel_BeginTime.Location = new System.Drawing.Point(61, 81);
            this.DSkinLabel_BeginTime.Name = "DSkinLabel_BeginTime";
            this.DSkinLabel_BeginTime.Size = new System.Drawing.Size(94, 25);
            this.DSkinLabel_BeginTime.TabIndex = 9;
            this.DSkinLabel_BeginTime.Text = "";
            this.DSkinLabel_BeginTime.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // UCBudgetSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.Controls.Add(this.DSkinPanel_Extend);
            this.Name = "UCBudgetSet";
            this.Size = new System.Drawing.Size(635, 759);
            this.Load += new System.EventHandler(this.Frm_Kinder_Finance_CommitmentBook_Add_Load);
            this.DSkinPanel_Extend.ResumeLayout(false);
            this.DSkinPanel_Extend.PerformLayout();
            this.ComboBox_PayKind.InnerListBox.ResumeLayout();
            this.ComboBox_PayClass.InnerListBox.ResumeLayout();
            this.ComboBox_BudgetType.InnerListBox.ResumeLayout();
            this.ResumeLayout(false);
        }
    }
}
