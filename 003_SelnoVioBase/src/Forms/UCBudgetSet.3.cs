using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Forms;
using DSkin.Controls;
using SelnoVio.Base.Forms;
using SelnoVio.Common;
using SelnoVio.BLL;
using SelnoVio.Base.Common;
using DSkin.DirectUI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing.Text;
using DSkin.Common;
using SelnoVio.Base.FastForm;
using System.Data.Common;
using SelnoVio.Model.User;
using SelnoVio.Model.Budget;
using DSkin;
using SelnoVio.Model.System;
using System.Runtime.CompilerServices;

namespace SelnoVio.Base.Forms
{
    public partial class UCBudgetSet : SelnoVio.Base.Controls.UserControlEx
    {
        /// <summary>
        /// Builds the layout with layout suspended until every child is added. The 575x687 panel
        /// sits at (30,36) in the 635x759 control, leaving margins of 30 on each side and 36 above
        /// and below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBudgetSet));
            this.toolTip = new DSkin.Controls.DSkinToolTip(this.components);
            this.panelMain = new DSkin.Controls.DSkinPanel();
            this.dateEnd = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.dateStart = new SelnoVio.Base.Controls.DatetimePickerEx();
            this.labelTitle = new DSkin.Controls.DSkinLabel();
            this.textBoxRow2 = new SelnoVio.Base.Controls.UCTextBox();
            this.labelRow2 = new DSkin.Controls.DSkinLabel();
            this.btnClose = new DSkin.Controls.DSkinButton();
            this.iconClose = new DSkin.DirectUI.DuiIcon();
            this.labelRow4Arrow = new DSkin.Controls.DSkinLabel();
            this.iconRow4Arrow = new DSkin.DirectUI.DuiIcon();
            this.labelRow3Arrow = new DSkin.Controls.DSkinLabel();
            this.iconRow3Arrow = new DSkin.DirectUI.DuiIcon();
            this.labelDateSeparator = new DSkin.Controls.DSkinLabel();
            this.btnCancel = new DSkin.Controls.DSkinButton();
            this.btnSave = new DSkin.Controls.DSkinButton();
            this.richTextBoxRemark = new SelnoVio.Base.Controls.UCRichTextBox();
            this.labelRemark = new DSkin.Controls.DSkinLabel();
            this.textBoxRow4 = new SelnoVio.Base.Controls.UCTextBox();
            this.textBoxRow3 = new SelnoVio.Base.Controls.UCTextBox();
            this.comboRow4 = new SelnoVio.Base.Controls.ComboBoxEx();
            this.labelRow4 = new DSkin.Controls.DSkinLabel();
            this.comboRow3 = new SelnoVio.Base.Controls.ComboBoxEx();
            this.labelRow3 = new DSkin.Controls.DSkinLabel();
            this.comboRow1 = new SelnoVio.Base.Controls.ComboBoxEx();
            this.labelRow1 = new DSkin.Controls.DSkinLabel();
            this.labelDate = new DSkin.Controls.DSkinLabel();
            this.panelMain.SuspendLayout();
            this.comboRow4.InnerListBox.SuspendLayout();
            this.comboRow3.InnerListBox.SuspendLayout();
            this.comboRow1.InnerListBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 800;
            this.toolTip.BackColor = System.Drawing.Color.White;
            this.toolTip.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.toolTip.ImageSize = new System.Drawing.Size(20, 20);
            this.toolTip.OwnerDraw = true;
            this.toolTip.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.toolTip.TitleFont = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            // 
            // panelMain
            // 
            this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.panelMain.Controls.Add(this.dateEnd);
            this.panelMain.Controls.Add(this.dateStart);
            this.panelMain.Controls.Add(this.labelTitle);
            this.panelMain.Controls.Add(this.textBoxRow2);
            this.panelMain.Controls.Add(this.labelRow2);
            this.panelMain.Controls.Add(this.btnClose);
            this.panelMain.Controls.Add(this.labelRow4Arrow);
            this.panelMain.Controls.Add(this.labelRow3Arrow);
            this.panelMain.Controls.Add(this.labelDateSeparator);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.Controls.Add(this.btnSave);
            this.panelMain.Controls.Add(this.richTextBoxRemark);
            this.panelMain.Controls.Add(this.labelRemark);
            this.panelMain.Controls.Add(this.textBoxRow4);
            this.panelMain.Controls.Add(this.textBoxRow3);
            this.panelMain.Controls.Add(this.comboRow4);
            this.panelMain.Controls.Add(this.labelRow4);
            this.panelMain.Controls.Add(this.comboRow3);
            this.panelMain.Controls.Add(this.labelRow3);
            this.panelMain.Controls.Add(this.comboRow1);
            this.panelMain.Controls.Add(this.labelRow1);
            this.panelMain.Controls.Add(this.labelDate);
            this.panelMain.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.panelMain.RoundBorder.BorderWidth = 0;
            this.panelMain.RoundBorder.Radius = 20;
            this.panelMain.RoundBorder.Enabled = true;
            this.panelMain.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panelMain.Location = new System.Drawing.Point(30, 36);
            this.panelMain.Name = "panelMain";
            this.panelMain.RightBottom = ((System.Drawing.Image)(resources.GetObject("panelMain.RightBottom")));
            this.panelMain.Size = new System.Drawing.Size(575, 687);
            this.panelMain.TabIndex = 4;
            this.panelMain.Text = "";
            // 
            // dateEnd
            // 
            this.dateEnd.AutoSize = false;
            this.dateEnd.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.dateEnd.Value = new System.DateTime(2021, 4, 30, 0, 0, 0, 0);
            this.dateEnd.DrawBorder = true;
            this.dateEnd.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.dateEnd.RoundBorder.Radius = 10;
            this.dateEnd.RoundBorder.Enabled = true;
            this.dateEnd.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dateEnd.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.dateEnd.CustomFormat = "";
            this.dateEnd.Location = new System.Drawing.Point(351, 73);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ThemeColor = System.Drawing.Color.FromArgb(0, 150, 255);
            this.dateEnd.Size = new System.Drawing.Size(160, 40);
            this.dateEnd.TabIndex = 109;
            this.dateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dateEnd.Padding = new System.Windows.Forms.Padding(18, 2, 0, 0);
            this.dateEnd.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dateStart
            // 
            this.dateStart.AutoSize = false;
            this.dateStart.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.dateStart.Value = new System.DateTime(2021, 4, 1, 0, 0, 0, 0);
            this.dateStart.DrawBorder = true;
            this.dateStart.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.dateStart.RoundBorder.Radius = 10;
            this.dateStart.RoundBorder.Enabled = true;
            this.dateStart.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dateStart.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.dateStart.CustomFormat = "";
            this.dateStart.Location = new System.Drawing.Point(161, 73);
            this.dateStart.Name = "dateStart";
            this.dateStart.ThemeColor = System.Drawing.Color.FromArgb(0, 150, 255);
            this.dateStart.Size = new System.Drawing.Size(160, 40);
            this.dateStart.TabIndex = 108;
            this.dateStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dateStart.Padding = new System.Windows.Forms.Padding(18, 2, 0, 0);
            this.dateStart.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.labelTitle.Location = new System.Drawing.Point(13, 13);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(75, 25);
            this.labelTitle.TabIndex = 107;
            this.labelTitle.Text = "";
            this.labelTitle.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // textBoxRow2
            // 
            this.textBoxRow2.BackColor = System.Drawing.Color.FromArgb(52, 52, 60);
            this.textBoxRow2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.textBoxRow2.BitmapCache = false;
            this.textBoxRow2.Caption = "";
            this.textBoxRow2.EnableRound = true;
            this.textBoxRow2.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.textBoxRow2.RoundBorder.Radius = 10;
            this.textBoxRow2.RoundBorder.Enabled = true;
            this.textBoxRow2.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow2.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.textBoxRow2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxRow2.IsNumber = true;
            this.textBoxRow2.Location = new System.Drawing.Point(161, 189);
            this.textBoxRow2.Name = "textBoxRow2";
            this.textBoxRow2.RightBottom = ((System.Drawing.Image)(resources.GetObject("textBoxRow2.RightBottom")));
            this.textBoxRow2.Size = new System.Drawing.Size(351, 40);
            this.textBoxRow2.TabIndex = 106;
            this.textBoxRow2.TextFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow2.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow2.WaterText = "";
            // 
            // labelRow2
            // 
            this.labelRow2.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRow2.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelRow2.Location = new System.Drawing.Point(61, 197);
            this.labelRow2.Name = "labelRow2";
            this.labelRow2.Size = new System.Drawing.Size(94, 25);
            this.labelRow2.TabIndex = 105;
            this.labelRow2.Text = "";
            this.labelRow2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.btnClose.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnClose.Borders.AllWidth = 0;
            this.btnClose.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnClose.Borders.BottomWidth = 0;
            this.btnClose.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnClose.Borders.LeftWidth = 0;
            this.btnClose.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnClose.Borders.RightWidth = 0;
            this.btnClose.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnClose.Borders.TopWidth = 0;
            this.btnClose.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnClose.ButtonBorderWidth = 1;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.DUIControls.Add(this.iconClose);
            this.btnClose.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.btnClose.HoverColor = System.Drawing.Color.Transparent;
            this.btnClose.HoverImage = null;
            this.btnClose.ImageOffset = new System.Drawing.Point(1, 3);
            this.btnClose.Location = new System.Drawing.Point(538, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.PressColor = System.Drawing.Color.Transparent;
            this.btnClose.PressedImage = null;
            this.btnClose.Radius = 6;
            this.btnClose.ShowButtonBorder = false;
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.TabIndex = 104;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.TextPadding = 0;
            this.btnClose.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // iconClose
            // 
            this.iconClose.BackColor = System.Drawing.Color.FromArgb(46, 49, 55);
            this.iconClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.iconClose.DesignModeCanMove = false;
            this.iconClose.DesignModeCanResize = false;
            this.iconClose.DesignModeCanSelect = false;
            this.iconClose.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.iconClose.GraphicsUnit = System.Drawing.GraphicsUnit.Pixel;
            this.iconClose.Icon = DSkin.Common.FontAwesomeChars.icon_cog;
            this.iconClose.IconSize = 20F;
            this.iconClose.Location = new System.Drawing.Point(-1, 3);
            this.iconClose.Name = "iconClose";
            this.iconClose.Size = new System.Drawing.Size(25, 23);
            this.iconClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.iconClose.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.iconClose.ToolTip = "";
            // 
            // labelRow4Arrow
            // 
            this.labelRow4Arrow.AutoSize = false;
            this.labelRow4Arrow.DUIControls.Add(this.iconRow4Arrow);
            this.labelRow4Arrow.Font = new System.Drawing.Font("", 12F);
            this.labelRow4Arrow.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelRow4Arrow.Location = new System.Drawing.Point(325, 311);
            this.labelRow4Arrow.Name = "labelRow4Arrow";
            this.labelRow4Arrow.Size = new System.Drawing.Size(22, 29);
            this.labelRow4Arrow.TabIndex = 103;
            this.labelRow4Arrow.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelRow4Arrow.TabStop = false;
            // 
            // iconRow4Arrow
            // 
            this.iconRow4Arrow.DesignModeCanMove = false;
            this.iconRow4Arrow.DesignModeCanResize = false;
            this.iconRow4Arrow.DesignModeCanSelect = false;
            this.iconRow4Arrow.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.iconRow4Arrow.Icon = DSkin.Common.FontAwesomeChars.icon_angle_right;
            this.iconRow4Arrow.Location = new System.Drawing.Point(5, 5);
            this.iconRow4Arrow.Name = "iconRow4Arrow";
            this.iconRow4Arrow.Size = new System.Drawing.Size(15, 23);
            // 
            // labelRow3Arrow
            // 
            this.labelRow3Arrow.AutoSize = false;
            this.labelRow3Arrow.DUIControls.Add(this.iconRow3Arrow);
            this.labelRow3Arrow.Font = new System.Drawing.Font("", 12F);
            this.labelRow3Arrow.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelRow3Arrow.Location = new System.Drawing.Point(325, 253);
            this.labelRow3Arrow.Name = "labelRow3Arrow";
            this.labelRow3Arrow.Size = new System.Drawing.Size(22, 29);
            this.labelRow3Arrow.TabIndex = 102;
            this.labelRow3Arrow.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelRow3Arrow.TabStop = false;
            // 
            // iconRow3Arrow
            // 
            this.iconRow3Arrow.DesignModeCanMove = false;
            this.iconRow3Arrow.DesignModeCanResize = false;
            this.iconRow3Arrow.DesignModeCanSelect = false;
            this.iconRow3Arrow.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.iconRow3Arrow.Icon = DSkin.Common.FontAwesomeChars.icon_angle_right;
            this.iconRow3Arrow.Location = new System.Drawing.Point(5, 5);
            this.iconRow3Arrow.Name = "iconRow3Arrow";
            this.iconRow3Arrow.Size = new System.Drawing.Size(15, 23);
            // 
            // labelDateSeparator
            // 
            this.labelDateSeparator.AutoSize = false;
            this.labelDateSeparator.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelDateSeparator.ForeColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.labelDateSeparator.Location = new System.Drawing.Point(328, 79);
            this.labelDateSeparator.Name = "labelDateSeparator";
            this.labelDateSeparator.Size = new System.Drawing.Size(14, 29);
            this.labelDateSeparator.TabIndex = 102;
            this.labelDateSeparator.Text = "";
            this.labelDateSeparator.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnCancel.ButtonBorderWidth = 1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnCancel.HoverColor = System.Drawing.Color.FromArgb(68, 76, 86);
            this.btnCancel.HoverImage = null;
            this.btnCancel.Location = new System.Drawing.Point(302, 602);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = null;
            this.btnCancel.PressColor = System.Drawing.Color.FromArgb(61, 68, 77);
            this.btnCancel.PressedImage = null;
            this.btnCancel.Radius = 10;
            this.btnCancel.ShowButtonBorder = true;
            this.btnCancel.Size = new System.Drawing.Size(120, 42);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.TextPadding = 0;
            this.btnCancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnSave.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnSave.ButtonBorderWidth = 1;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnSave.HoverImage = null;
            this.btnSave.Location = new System.Drawing.Point(153, 602);
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalImage = null;
            this.btnSave.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnSave.PressedImage = null;
            this.btnSave.Radius = 10;
            this.btnSave.ShowButtonBorder = true;
            this.btnSave.Size = new System.Drawing.Size(120, 42);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.TextPadding = 0;
            this.btnSave.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // richTextBoxRemark
            // 
            this.richTextBoxRemark.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.richTextBoxRemark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.richTextBoxRemark.BitmapCache = false;
            this.richTextBoxRemark.Caption = "";
            this.richTextBoxRemark.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.richTextBoxRemark.RoundBorder.Radius = 10;
            this.richTextBoxRemark.RoundBorder.Enabled = true;
            this.richTextBoxRemark.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.richTextBoxRemark.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
            this.richTextBoxRemark.Location = new System.Drawing.Point(161, 363);
            this.richTextBoxRemark.MaxLength = 80;
            this.richTextBoxRemark.Name = "richTextBoxRemark";
            this.richTextBoxRemark.RichBackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.richTextBoxRemark.RichFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.richTextBoxRemark.RightBottom = null;
            this.richTextBoxRemark.Size = new System.Drawing.Size(351, 126);
            this.richTextBoxRemark.TabIndex = 3;
            this.richTextBoxRemark.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.richTextBoxRemark.WaterText = "";
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRemark.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelRemark.Location = new System.Drawing.Point(96, 363);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(59, 25);
            this.labelRemark.TabIndex = 23;
            this.labelRemark.Text = "";
            this.labelRemark.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // textBoxRow4
            // 
            this.textBoxRow4.BackColor = System.Drawing.Color.FromArgb(52, 52, 60);
            this.textBoxRow4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.textBoxRow4.BitmapCache = false;
            this.textBoxRow4.Caption = "";
            this.textBoxRow4.EnableRound = true;
            this.textBoxRow4.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.textBoxRow4.RoundBorder.Radius = 10;
            this.textBoxRow4.RoundBorder.Enabled = true;
            this.textBoxRow4.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow4.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.textBoxRow4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxRow4.IsNumber = true;
            this.textBoxRow4.Location = new System.Drawing.Point(351, 305);
            this.textBoxRow4.Name = "textBoxRow4";
            this.textBoxRow4.RightBottom = ((System.Drawing.Image)(resources.GetObject("textBoxRow4.RightBottom")));
            this.textBoxRow4.Size = new System.Drawing.Size(160, 40);
            this.textBoxRow4.TabIndex = 2;
            this.textBoxRow4.TextFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow4.TabStop = false;
            this.textBoxRow4.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow4.WaterText = "";
            // 
            // textBoxRow3
            // 
            this.textBoxRow3.BackColor = System.Drawing.Color.FromArgb(52, 52, 60);
            this.textBoxRow3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.textBoxRow3.BitmapCache = false;
            this.textBoxRow3.Caption = "";
            this.textBoxRow3.EnableRound = true;
            this.textBoxRow3.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.textBoxRow3.RoundBorder.Radius = 10;
            this.textBoxRow3.RoundBorder.Enabled = true;
            this.textBoxRow3.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow3.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.textBoxRow3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxRow3.IsNumber = true;
            this.textBoxRow3.Location = new System.Drawing.Point(351, 247);
            this.textBoxRow3.Name = "textBoxRow3";
            this.textBoxRow3.RightBottom = ((System.Drawing.Image)(resources.GetObject("textBoxRow3.RightBottom")));
            this.textBoxRow3.Size = new System.Drawing.Size(160, 40);
            this.textBoxRow3.TabIndex = 2;
            this.textBoxRow3.TextFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow3.TabStop = false;
            this.textBoxRow3.WaterFont = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxRow3.WaterText = "";
            // 
            // comboRow4
            // 
            this.comboRow4.AdaptImage = true;
            this.comboRow4.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.comboRow4.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.comboRow4.ButtonBorderColor = System.Drawing.Color.FromArgb(63, 67, 71);
            this.comboRow4.ButtonBorderWidth = 1;
            this.comboRow4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.comboRow4.DisabledImage = null;
            this.comboRow4.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.RoundBorder.Radius = 10;
            this.comboRow4.RoundBorder.Enabled = true;
            this.comboRow4.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboRow4.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.comboRow4.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.HoverImage = null;
            this.comboRow4.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.comboRow4.InnerListBox.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.InnerListBox.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comboRow4.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.comboRow4.InnerListBox.Name = "";
            this.comboRow4.InnerListBox.ScrollBarWidth = 12;
            this.comboRow4.InnerListBox.TabIndex = 0;
            this.comboRow4.InnerListBox.Value = 0D;
            this.comboRow4.IsPureColor = false;
            this.comboRow4.ItemHoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow4.Location = new System.Drawing.Point(161, 305);
            this.comboRow4.Name = "comboRow4";
            this.comboRow4.NormalImage = null;
            this.comboRow4.OffsetX = 2;
            this.comboRow4.PressColor = System.Drawing.Color.Empty;
            this.comboRow4.PressedImage = null;
            this.comboRow4.Radius = 0;
            this.comboRow4.SelectedIndex = -1;
            this.comboRow4.ShowArrow = true;
            this.comboRow4.ShowButtonBorder = true;
            this.comboRow4.Size = new System.Drawing.Size(160, 40);
            this.comboRow4.Suffix = "";
            this.comboRow4.TabIndex = 1;
            this.comboRow4.Text = "";
            this.comboRow4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboRow4.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.comboRow4.TextPadding = 3;
            this.comboRow4.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.comboRow4.InnerMenu.Arrow = System.Drawing.Color.FromArgb(34, 39, 46);
            this.comboRow4.InnerMenu.Back = System.Drawing.SystemColors.Window;
            this.comboRow4.InnerMenu.DropShadowEnabled = false;
            this.comboRow4.InnerMenu.Font = new System.Drawing.Font("", 9F);
            this.comboRow4.InnerMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.comboRow4.InnerMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.comboRow4.InnerMenu.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboRow4.InnerMenu.Name = "";
            this.comboRow4.InnerMenu.Padding = new System.Windows.Forms.Padding(0);
            this.comboRow4.InnerMenu.ShowImageMargin = false;
            this.comboRow4.InnerMenu.ItemSplitter = System.Drawing.Color.FromArgb(125, 125, 125);
            this.comboRow4.InnerMenu.ArrowSize = new System.Drawing.Size(16, 16);
            this.comboRow4.InnerMenu.Size = new System.Drawing.Size(18, 18);
            this.comboRow4.InnerMenu.ResizeGridLocation = DSkin.ResizeGridLocation.BottomRight;
            this.comboRow4.DataSource = null;
            this.comboRow4.TabStop = false;
            // 
            // labelRow4
            // 
            this.labelRow4.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRow4.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelRow4.Location = new System.Drawing.Point(61, 313);
            this.labelRow4.Name = "labelRow4";
            this.labelRow4.Size = new System.Drawing.Size(94, 25);
            this.labelRow4.TabIndex = 15;
            this.labelRow4.Text = "";
            this.labelRow4.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelRow4.TabStop = false;
            // 
            // comboRow3
            // 
            this.comboRow3.AdaptImage = true;
            this.comboRow3.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.comboRow3.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.comboRow3.ButtonBorderColor = System.Drawing.Color.FromArgb(63, 67, 71);
            this.comboRow3.ButtonBorderWidth = 1;
            this.comboRow3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.comboRow3.DisabledImage = null;
            this.comboRow3.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.RoundBorder.Radius = 10;
            this.comboRow3.RoundBorder.Enabled = true;
            this.comboRow3.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboRow3.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.comboRow3.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.HoverImage = null;
            this.comboRow3.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.comboRow3.InnerListBox.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.InnerListBox.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comboRow3.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.comboRow3.InnerListBox.Name = "";
            this.comboRow3.InnerListBox.ScrollBarWidth = 12;
            this.comboRow3.InnerListBox.TabIndex = 0;
            this.comboRow3.InnerListBox.Value = 0D;
            this.comboRow3.IsPureColor = false;
            this.comboRow3.ItemHoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow3.Location = new System.Drawing.Point(161, 247);
            this.comboRow3.Name = "comboRow3";
            this.comboRow3.NormalImage = null;
            this.comboRow3.OffsetX = 2;
            this.comboRow3.PressColor = System.Drawing.Color.Empty;
            this.comboRow3.PressedImage = null;
            this.comboRow3.Radius = 0;
            this.comboRow3.SelectedIndex = -1;
            this.comboRow3.ShowArrow = true;
            this.comboRow3.ShowButtonBorder = true;
            this.comboRow3.Size = new System.Drawing.Size(160, 40);
            this.comboRow3.Suffix = "";
            this.comboRow3.TabIndex = 1;
            this.comboRow3.Text = "";
            this.comboRow3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboRow3.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.comboRow3.TextPadding = 3;
            this.comboRow3.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.comboRow3.InnerMenu.Arrow = System.Drawing.Color.FromArgb(34, 39, 46);
            this.comboRow3.InnerMenu.Back = System.Drawing.SystemColors.Window;
            this.comboRow3.InnerMenu.DropShadowEnabled = false;
            this.comboRow3.InnerMenu.Font = new System.Drawing.Font("", 9F);
            this.comboRow3.InnerMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.comboRow3.InnerMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.comboRow3.InnerMenu.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboRow3.InnerMenu.Name = "";
            this.comboRow3.InnerMenu.Padding = new System.Windows.Forms.Padding(0);
            this.comboRow3.InnerMenu.ShowImageMargin = false;
            this.comboRow3.InnerMenu.ItemSplitter = System.Drawing.Color.FromArgb(125, 125, 125);
            this.comboRow3.InnerMenu.ArrowSize = new System.Drawing.Size(16, 16);
            this.comboRow3.InnerMenu.Size = new System.Drawing.Size(18, 18);
            this.comboRow3.InnerMenu.ResizeGridLocation = DSkin.ResizeGridLocation.BottomRight;
            this.comboRow3.DataSource = null;
            this.comboRow3.TabStop = false;
            this.comboRow3.SelectedValueChanged += new System.EventHandler(this.comboRow3_SelectedValueChanged);
            // 
            // labelRow3
            // 
            this.labelRow3.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRow3.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelRow3.Location = new System.Drawing.Point(61, 255);
            this.labelRow3.Name = "labelRow3";
            this.labelRow3.Size = new System.Drawing.Size(94, 25);
            this.labelRow3.TabIndex = 15;
            this.labelRow3.Text = "";
            this.labelRow3.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.labelRow3.TabStop = false;
            // 
            // comboRow1
            // 
            this.comboRow1.AdaptImage = true;
            this.comboRow1.BackColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.comboRow1.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.comboRow1.ButtonBorderColor = System.Drawing.Color.FromArgb(63, 67, 71);
            this.comboRow1.ButtonBorderWidth = 1;
            this.comboRow1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.comboRow1.DisabledImage = null;
            this.comboRow1.RoundBorder.BorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.RoundBorder.Radius = 10;
            this.comboRow1.RoundBorder.Enabled = true;
            this.comboRow1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboRow1.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.comboRow1.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.HoverImage = null;
            this.comboRow1.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.comboRow1.InnerListBox.Borders.AllColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.InnerListBox.Borders.BottomColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.InnerListBox.Borders.LeftColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.InnerListBox.Borders.RightColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.InnerListBox.Borders.TopColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.InnerListBox.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.comboRow1.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.comboRow1.InnerListBox.Name = "";
            this.comboRow1.InnerListBox.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.comboRow1.InnerListBox.ScrollBarWidth = 12;
            this.comboRow1.InnerListBox.SmoothScroll = true;
            this.comboRow1.InnerListBox.TabIndex = 0;
            this.comboRow1.InnerListBox.Value = 0D;
            this.comboRow1.IsPureColor = false;
            this.comboRow1.ItemHoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.comboRow1.Location = new System.Drawing.Point(161, 131);
            this.comboRow1.Name = "comboRow1";
            this.comboRow1.NormalImage = null;
            this.comboRow1.OffsetX = 2;
            this.comboRow1.PressColor = System.Drawing.Color.Empty;
            this.comboRow1.PressedImage = null;
            this.comboRow1.Radius = 0;
            this.comboRow1.SelectedIndex = -1;
            this.comboRow1.ShowArrow = true;
            this.comboRow1.ShowButtonBorder = true;
            this.comboRow1.Size = new System.Drawing.Size(351, 40);
            this.comboRow1.TabIndex = 1;
            this.comboRow1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.comboRow1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.comboRow1.TextPadding = 3;
            this.comboRow1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.comboRow1.InnerMenu.Arrow = System.Drawing.Color.FromArgb(34, 39, 46);
            this.comboRow1.InnerMenu.Back = System.Drawing.SystemColors.Window;
            this.comboRow1.InnerMenu.DropShadowEnabled = false;
            this.comboRow1.InnerMenu.Font = new System.Drawing.Font("", 9F);
            this.comboRow1.InnerMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.comboRow1.InnerMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.comboRow1.InnerMenu.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboRow1.InnerMenu.Name = "";
            this.comboRow1.InnerMenu.Padding = new System.Windows.Forms.Padding(0);
            this.comboRow1.InnerMenu.ShowImageMargin = false;
            this.comboRow1.InnerMenu.ItemSplitter = System.Drawing.Color.FromArgb(125, 125, 125);
            this.comboRow1.InnerMenu.ArrowSize = new System.Drawing.Size(16, 16);
            this.comboRow1.InnerMenu.Size = new System.Drawing.Size(18, 18);
            this.comboRow1.InnerMenu.ResizeGridLocation = DSkin.ResizeGridLocation.BottomRight;
            this.comboRow1.DataSource = null;
            this.comboRow1.SelectedIndexChanged += new System.EventHandler(this.comboRow1_SelectedIndexChanged);
            // 
            // labelRow1
            // 
            this.labelRow1.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRow1.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelRow1.Location = new System.Drawing.Point(61, 139);
            this.labelRow1.Name = "labelRow1";
            this.labelRow1.Size = new System.Drawing.Size(94, 25);
            this.labelRow1.TabIndex = 15;
            this.labelRow1.Text = "";
            this.labelRow1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelDate.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.labelDate.Location = new System.Drawing.Point(61, 81);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(94, 25);
            this.labelDate.TabIndex = 9;
            this.labelDate.Text = "";
            this.labelDate.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // UCBudgetSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(33, 35, 41);
            this.Controls.Add(this.panelMain);
            this.Name = "UCBudgetSet";
            this.Size = new System.Drawing.Size(635, 759);
            this.Load += new System.EventHandler(this.UCBudgetSet_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.comboRow4.InnerListBox.ResumeLayout();
            this.comboRow3.InnerListBox.ResumeLayout();
            this.comboRow1.InnerListBox.ResumeLayout();
            this.ResumeLayout(false);
        }
    }
}
