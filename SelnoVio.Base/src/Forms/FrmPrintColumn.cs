/*
 * A dialog for choosing which columns to print, kept in the shared collection
 * ICommon.GColumnsKeyValue of label/flag pairs. On load, each entry's position picks one of eleven
 * checkboxes, which takes the entry's key as its text and the entry's value as its checked state.
 * OK writes each box back under the key at the same position, sets DialogResult.OK and closes. The
 * select-all, clear and invert buttons only change the boxes, so the shared values change only
 * through OK. The two switches must keep the same position-to-box mapping.
 */
using SelnoVio.Base.Controls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 设置打印列
    /// </summary>
    public class FrmPrintColumn
           : FrmBase
    {
        /// <summary>
        /// Disposed together with the form in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the eleven checkboxes. The bulk buttons cast every child to DSkinCheckBox, so a
        /// child of another type would make their foreach throw InvalidCastException.
        /// </summary>
        private GroupBoxEx groupBox1;
        /// <summary>
        /// Labelled as select-all and wired to ShowAll.
        /// </summary>
        private DSkin.Controls.DSkinButton btnAllShow;
        /// <summary>
        /// Labelled as invert and wired to InvertSelection.
        /// </summary>
        private DSkin.Controls.DSkinButton btnShowAll;
        private DSkin.Controls.DSkinButton btnOK;
        /// <summary>
        /// Wired to CancelShowAll, which clears every box but leaves the dialog open.
        /// </summary>
        private DSkin.Controls.DSkinButton btnCancel;
        /// <summary>
        /// Has no click handler here and carries DialogResult.Cancel, so it does not reach
        /// SaveChecksStatus.
        /// </summary>
        private DSkin.Controls.DSkinButton btnReset;

        public FrmPrintColumn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent has set every box checked with a fixed label, so the
        /// stored entries override those designer defaults.
        /// </summary>
        void FrmPrintColumn_Load(object sender, EventArgs e)
        {
            UpdateChecksStatus();
        }

        /// <summary>
        /// 更新所有的Checkbox状态
        /// </summary>
        void UpdateChecksStatus()
        {
            // Position i picks the box. For example, if the third entry is (K, false),
            // checkCapacidad shows K unchecked. Entries past index 10 are ignored, and with fewer
            // than eleven entries the remaining boxes keep their designer state.
            for (int i = 0; i < ICommon.GColumnsKeyValue.Keys.Count; i++)
            {
                // ElementAt walks the collection from the start on each pass, so the mapping
                // depends on the collection's enumeration order staying the same between load and
                // save.
                var item = ICommon.GColumnsKeyValue.ElementAt(i);
                switch (i)
                {
                    case 0:
                        this.checkBoxEx2.Text = item.Key;
                        this.checkBoxEx2.Checked = item.Value;
                        break;
                    case 1:
                        this.checkBoxEx1.Text = item.Key;
                        this.checkBoxEx1.Checked = item.Value;
                        break;
                    case 2:
                        this.checkCapacidad.Text = item.Key;
                        this.checkCapacidad.Checked = item.Value;
                        break;
                    case 3:
                        this.checkBoxPower.Text = item.Key;
                        this.checkBoxPower.Checked = item.Value;
                        break;
                    case 4:
                        this.checkBoxElapsed.Text = item.Key;
                        this.checkBoxElapsed.Checked = item.Value;
                        break;
                    case 5:
                        this.checkBoxEx5.Text = item.Key;
                        this.checkBoxEx5.Checked = item.Value;
                        break;
                    case 6:
                        this.checkBoxCycleCount.Text = item.Key;
                        this.checkBoxCycleCount.Checked = item.Value;
                        break;
                    case 7:
                        this.checkBoxEx3.Text = item.Key;
                        this.checkBoxEx3.Checked = item.Value;
                        break;
                    case 8:
                        this.checkBoxCapacity.Text = item.Key;
                        this.checkBoxCapacity.Checked = item.Value;
                        break;
                    case 9:
                        this.checkBoxVoltage.Text = item.Key;
                        this.checkBoxVoltage.Checked = item.Value;
                        break;
                    case 10:
                        this.checkBoxTecVoltage.Text = item.Key;
                        this.checkBoxTecVoltage.Checked = item.Value;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Declaration order does not match the mapping. Positions are fixed only by the switches
        /// in UpdateChecksStatus and SaveChecksStatus.
        /// </summary>
        private Controls.CheckBoxEx checkCapacidad;
        private Controls.CheckBoxEx checkBoxCycleCount;
        private Controls.CheckBoxEx checkBoxTecVoltage;
        private Controls.CheckBoxEx checkBoxEx5;
        private Controls.CheckBoxEx checkBoxVoltage;
        private Controls.CheckBoxEx checkBoxElapsed;
        private Controls.CheckBoxEx checkBoxCapacity;
        private Controls.CheckBoxEx checkBoxPower;
        private Controls.CheckBoxEx checkBoxEx3;
        private Controls.CheckBoxEx checkBoxEx2;
        private Controls.CheckBoxEx checkBoxEx1;

        /// <summary>
        /// 确定
        /// </summary>
        void BtnOK_Click(object sender, EventArgs e)
        {
            // Saving before closing means the caller sees the updated entries once it gets
            // DialogResult.OK.
            SaveChecksStatus();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消全部显示
        /// </summary>
        void CancelShowAll(object sender, EventArgs e)
        {
            // Unchecks every box in the group. Nothing is stored until OK.
            foreach (DSkin.Controls.DSkinCheckBox item in this.groupBox1.Controls)
                item.Checked = false;
        }

        /// <summary>
        /// 全部显示
        /// </summary>
        void ShowAll(object sender, EventArgs e)
        {
            // Checks every box in the group.
            foreach (DSkin.Controls.DSkinCheckBox item in this.groupBox1.Controls)
                item.Checked = true;
        }

        /// <summary>
        /// 反选
        /// </summary>
        void InvertSelection(object sender, EventArgs e)
        {
            // Flips each box independently, so a mixed selection becomes its complement.
            foreach (DSkin.Controls.DSkinCheckBox item in this.groupBox1.Controls)
                item.Checked = !item.Checked;
        }

        /// <summary>
        /// 释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed before the base form releases its controls.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要与代码编辑器中的代码一起修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintColumn));
            this.groupBox1 = new SelnoVio.Base.Controls.GroupBoxEx();
            this.checkCapacidad = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxCycleCount = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxTecVoltage = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxEx5 = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxVoltage = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxElapsed = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxCapacity = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxPower = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxEx3 = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxEx2 = new SelnoVio.Base.Controls.CheckBoxEx();
            this.checkBoxEx1 = new SelnoVio.Base.Controls.CheckBoxEx();
            this.btnShowAll = new DSkin.Controls.DSkinButton();
            this.btnCancel = new DSkin.Controls.DSkinButton();
            this.btnAllShow = new DSkin.Controls.DSkinButton();
            this.btnOK = new DSkin.Controls.DSkinButton();
            this.btnReset = new DSkin.Controls.DSkinButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BorderColor = System.Drawing.Color.FromArgb(42, 46, 58);
            this.groupBox1.Controls.Add(this.checkCapacidad);
            this.groupBox1.Controls.Add(this.checkBoxCycleCount);
            this.groupBox1.Controls.Add(this.checkBoxTecVoltage);
            this.groupBox1.Controls.Add(this.checkBoxEx5);
            this.groupBox1.Controls.Add(this.checkBoxVoltage);
            this.groupBox1.Controls.Add(this.checkBoxElapsed);
            this.groupBox1.Controls.Add(this.checkBoxCapacity);
            this.groupBox1.Controls.Add(this.checkBoxPower);
            this.groupBox1.Controls.Add(this.checkBoxEx3);
            this.groupBox1.Controls.Add(this.checkBoxEx2);
            this.groupBox1.Controls.Add(this.checkBoxEx1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.groupBox1.Location = new System.Drawing.Point(18, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightBottom = ((System.Drawing.Image)(resources.GetObject("groupBox1.RightBottom")));
            this.groupBox1.Size = new System.Drawing.Size(616, 164);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxEx5
            // 
            this.checkBoxEx5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxEx5.Checked = true;
            this.checkBoxEx5.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxEx5.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx5.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxEx5.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx5.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx5.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx5.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxEx5.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx5.CheckRectWidth = 15;
            this.checkBoxEx5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEx5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxEx5.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxEx5.InnerPaddingWidth = 2;
            this.checkBoxEx5.InnerRectInflate = 3;
            this.checkBoxEx5.Location = new System.Drawing.Point(501, 57);
            this.checkBoxEx5.Name = "checkBoxEx5";
            this.checkBoxEx5.Size = new System.Drawing.Size(89, 25);
            this.checkBoxEx5.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxEx5.TabIndex = 5;
            this.checkBoxEx5.Text = "电流档位";
            this.checkBoxEx5.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxCycleCount
            // 
            this.checkBoxCycleCount.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxCycleCount.Checked = true;
            this.checkBoxCycleCount.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxCycleCount.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxCycleCount.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxCycleCount.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxCycleCount.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxCycleCount.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxCycleCount.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxCycleCount.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxCycleCount.CheckRectWidth = 15;
            this.checkBoxCycleCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCycleCount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxCycleCount.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxCycleCount.InnerPaddingWidth = 2;
            this.checkBoxCycleCount.InnerRectInflate = 3;
            this.checkBoxCycleCount.Location = new System.Drawing.Point(26, 97);
            this.checkBoxCycleCount.Name = "checkBoxCycleCount";
            this.checkBoxCycleCount.Size = new System.Drawing.Size(89, 25);
            this.checkBoxCycleCount.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxCycleCount.TabIndex = 5;
            this.checkBoxCycleCount.Text = "循环数";
            this.checkBoxCycleCount.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxCycleCount.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxCapacity
            // 
            this.checkBoxCapacity.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxCapacity.Checked = true;
            this.checkBoxCapacity.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxCapacity.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxCapacity.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxCapacity.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxCapacity.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxCapacity.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxCapacity.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxCapacity.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxCapacity.CheckRectWidth = 15;
            this.checkBoxCapacity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCapacity.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxCapacity.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxCapacity.InnerPaddingWidth = 2;
            this.checkBoxCapacity.InnerRectInflate = 3;
            this.checkBoxCapacity.Location = new System.Drawing.Point(216, 97);
            this.checkBoxCapacity.Name = "checkBoxCapacity";
            this.checkBoxCapacity.Size = new System.Drawing.Size(89, 25);
            this.checkBoxCapacity.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxCapacity.TabIndex = 5;
            this.checkBoxCapacity.Text = "容量";
            this.checkBoxCapacity.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxCapacity.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxPower
            // 
            this.checkBoxPower.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxPower.Checked = true;
            this.checkBoxPower.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxPower.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxPower.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxPower.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxPower.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxPower.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxPower.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxPower.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxPower.CheckRectWidth = 15;
            this.checkBoxPower.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPower.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxPower.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxPower.InnerPaddingWidth = 2;
            this.checkBoxPower.InnerRectInflate = 3;
            this.checkBoxPower.Location = new System.Drawing.Point(311, 57);
            this.checkBoxPower.Name = "checkBoxPower";
            this.checkBoxPower.Size = new System.Drawing.Size(89, 25);
            this.checkBoxPower.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxPower.TabIndex = 5;
            this.checkBoxPower.Text = "功率";
            this.checkBoxPower.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxPower.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxEx3
            // 
            this.checkBoxEx3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxEx3.Checked = true;
            this.checkBoxEx3.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxEx3.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx3.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxEx3.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx3.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx3.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx3.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxEx3.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx3.CheckRectWidth = 15;
            this.checkBoxEx3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEx3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxEx3.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxEx3.InnerPaddingWidth = 2;
            this.checkBoxEx3.InnerRectInflate = 3;
            this.checkBoxEx3.Location = new System.Drawing.Point(121, 97);
            this.checkBoxEx3.Name = "checkBoxEx3";
            this.checkBoxEx3.Size = new System.Drawing.Size(89, 25);
            this.checkBoxEx3.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxEx3.TabIndex = 5;
            this.checkBoxEx3.Text = "状态数";
            this.checkBoxEx3.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxEx2
            // 
            this.checkBoxEx2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxEx2.Checked = true;
            this.checkBoxEx2.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxEx2.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx2.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxEx2.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx2.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx2.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx2.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxEx2.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx2.CheckRectWidth = 15;
            this.checkBoxEx2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEx2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxEx2.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxEx2.InnerPaddingWidth = 2;
            this.checkBoxEx2.InnerRectInflate = 3;
            this.checkBoxEx2.Location = new System.Drawing.Point(26, 57);
            this.checkBoxEx2.Name = "checkBoxEx2";
            this.checkBoxEx2.Size = new System.Drawing.Size(75, 25);
            this.checkBoxEx2.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxEx2.TabIndex = 5;
            this.checkBoxEx2.Text = "循环号";
            this.checkBoxEx2.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxVoltage
            // 
            this.checkBoxVoltage.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxVoltage.Checked = true;
            this.checkBoxVoltage.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxVoltage.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxVoltage.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxVoltage.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxVoltage.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxVoltage.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxVoltage.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxVoltage.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxVoltage.CheckRectWidth = 15;
            this.checkBoxVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxVoltage.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxVoltage.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxVoltage.InnerPaddingWidth = 2;
            this.checkBoxVoltage.InnerRectInflate = 3;
            this.checkBoxVoltage.Location = new System.Drawing.Point(311, 97);
            this.checkBoxVoltage.Name = "checkBoxVoltage";
            this.checkBoxVoltage.Size = new System.Drawing.Size(89, 25);
            this.checkBoxVoltage.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxVoltage.TabIndex = 5;
            this.checkBoxVoltage.Text = "电压";
            this.checkBoxVoltage.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxVoltage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxTecVoltage
            // 
            this.checkBoxTecVoltage.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxTecVoltage.Checked = true;
            this.checkBoxTecVoltage.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxTecVoltage.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxTecVoltage.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxTecVoltage.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxTecVoltage.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxTecVoltage.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxTecVoltage.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxTecVoltage.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxTecVoltage.CheckRectWidth = 15;
            this.checkBoxTecVoltage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTecVoltage.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxTecVoltage.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxTecVoltage.InnerPaddingWidth = 2;
            this.checkBoxTecVoltage.InnerRectInflate = 3;
            this.checkBoxTecVoltage.Location = new System.Drawing.Point(406, 97);
            this.checkBoxTecVoltage.Name = "checkBoxTecVoltage";
            this.checkBoxTecVoltage.Size = new System.Drawing.Size(58, 25);
            this.checkBoxTecVoltage.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxTecVoltage.TabIndex = 5;
            this.checkBoxTecVoltage.Text = "总电压";
            this.checkBoxTecVoltage.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxTecVoltage.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxEx1
            // 
            this.checkBoxEx1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxEx1.Checked = true;
            this.checkBoxEx1.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxEx1.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx1.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxEx1.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx1.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx1.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxEx1.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxEx1.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx1.CheckRectWidth = 15;
            this.checkBoxEx1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEx1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxEx1.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxEx1.InnerPaddingWidth = 2;
            this.checkBoxEx1.InnerRectInflate = 3;
            this.checkBoxEx1.Location = new System.Drawing.Point(121, 57);
            this.checkBoxEx1.Name = "checkBoxEx1";
            this.checkBoxEx1.Size = new System.Drawing.Size(89, 25);
            this.checkBoxEx1.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxEx1.TabIndex = 5;
            this.checkBoxEx1.Text = "总状态";
            this.checkBoxEx1.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxEx1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkBoxElapsed
            // 
            this.checkBoxElapsed.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxElapsed.Checked = true;
            this.checkBoxElapsed.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkBoxElapsed.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxElapsed.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkBoxElapsed.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxElapsed.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxElapsed.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkBoxElapsed.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkBoxElapsed.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxElapsed.CheckRectWidth = 15;
            this.checkBoxElapsed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxElapsed.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxElapsed.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkBoxElapsed.InnerPaddingWidth = 2;
            this.checkBoxElapsed.InnerRectInflate = 3;
            this.checkBoxElapsed.Location = new System.Drawing.Point(406, 57);
            this.checkBoxElapsed.Name = "checkBoxElapsed";
            this.checkBoxElapsed.Size = new System.Drawing.Size(89, 25);
            this.checkBoxElapsed.SpaceBetweenCheckMarkAndText = 3;
            this.checkBoxElapsed.TabIndex = 5;
            this.checkBoxElapsed.Text = "运行时间";
            this.checkBoxElapsed.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkBoxElapsed.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // checkCapacidad
            // 
            this.checkCapacidad.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkCapacidad.Checked = true;
            this.checkCapacidad.CheckFlagColor = System.Drawing.Color.FromArgb(7, 113, 226);
            this.checkCapacidad.CheckFlagColorDisabled = System.Drawing.Color.Gray;
            this.checkCapacidad.CheckRectBackColorDisabled = System.Drawing.Color.Silver;
            this.checkCapacidad.CheckRectBackColorHighLight = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkCapacidad.CheckRectBackColorNormal = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkCapacidad.CheckRectBackColorPressed = System.Drawing.Color.FromArgb(37, 40, 46);
            this.checkCapacidad.CheckRectColor = System.Drawing.Color.FromArgb(118, 131, 144);
            this.checkCapacidad.CheckRectColorDisabled = System.Drawing.Color.Gray;
            this.checkCapacidad.CheckRectWidth = 15;
            this.checkCapacidad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCapacidad.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.checkCapacidad.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.checkCapacidad.InnerPaddingWidth = 2;
            this.checkCapacidad.InnerRectInflate = 3;
            this.checkCapacidad.Location = new System.Drawing.Point(216, 57);
            this.checkCapacidad.Name = "checkCapacidad";
            this.checkCapacidad.Size = new System.Drawing.Size(89, 25);
            this.checkCapacidad.SpaceBetweenCheckMarkAndText = 3;
            this.checkCapacidad.TabIndex = 5;
            this.checkCapacidad.Text = "总容量";
            this.checkCapacidad.TextColorDisabled = System.Drawing.Color.Gray;
            this.checkCapacidad.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnAllShow
            // 
            this.btnAllShow.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnAllShow.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnAllShow.ButtonBorderWidth = 1;
            this.btnAllShow.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAllShow.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAllShow.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnAllShow.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnAllShow.HoverImage = null;
            this.btnAllShow.Location = new System.Drawing.Point(18, 247);
            this.btnAllShow.Name = "btnAllShow";
            this.btnAllShow.NormalImage = null;
            this.btnAllShow.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnAllShow.PressedImage = null;
            this.btnAllShow.Radius = 0;
            this.btnAllShow.ShowButtonBorder = true;
            this.btnAllShow.Size = new System.Drawing.Size(50, 24);
            this.btnAllShow.TabIndex = 1;
            this.btnAllShow.Text = "全选";
            this.btnAllShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAllShow.TextPadding = 0;
            this.btnAllShow.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnAllShow.Click += new System.EventHandler(this.ShowAll);
            // 
            // btnShowAll
            // 
            this.btnShowAll.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnShowAll.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnShowAll.ButtonBorderWidth = 1;
            this.btnShowAll.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShowAll.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnShowAll.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnShowAll.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnShowAll.HoverImage = null;
            this.btnShowAll.Location = new System.Drawing.Point(130, 247);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.NormalImage = null;
            this.btnShowAll.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnShowAll.PressedImage = null;
            this.btnShowAll.Radius = 0;
            this.btnShowAll.ShowButtonBorder = true;
            this.btnShowAll.Size = new System.Drawing.Size(50, 24);
            this.btnShowAll.TabIndex = 3;
            this.btnShowAll.Text = "反选";
            this.btnShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowAll.TextPadding = 0;
            this.btnShowAll.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnShowAll.Click += new System.EventHandler(this.InvertSelection);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnOK.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnOK.ButtonBorderWidth = 1;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnOK.HoverImage = null;
            this.btnOK.Location = new System.Drawing.Point(440, 308);
            this.btnOK.Name = "btnOK";
            this.btnOK.NormalImage = null;
            this.btnOK.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnOK.PressedImage = null;
            this.btnOK.Radius = 10;
            this.btnOK.ShowButtonBorder = true;
            this.btnOK.Size = new System.Drawing.Size(90, 34);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.TextPadding = 0;
            this.btnOK.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnCancel.ButtonBorderWidth = 1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnCancel.HoverColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnCancel.HoverImage = null;
            this.btnCancel.Location = new System.Drawing.Point(74, 247);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = null;
            this.btnCancel.PressColor = System.Drawing.Color.FromArgb(37, 40, 46);
            this.btnCancel.PressedImage = null;
            this.btnCancel.Radius = 0;
            this.btnCancel.ShowButtonBorder = true;
            this.btnCancel.Size = new System.Drawing.Size(50, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.TextPadding = 0;
            this.btnCancel.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.btnCancel.Click += new System.EventHandler(this.CancelShowAll);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(55, 62, 71);
            this.btnReset.ButtonBorderColor = System.Drawing.Color.FromArgb(69, 76, 86);
            this.btnReset.ButtonBorderWidth = 1;
            this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReset.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnReset.ForeColor = System.Drawing.Color.FromArgb(151, 176, 199);
            this.btnReset.HoverColor = System.Drawing.Color.FromArgb(68, 76, 86);
            this.btnReset.HoverImage = null;
            this.btnReset.Location = new System.Drawing.Point(544, 308);
            this.btnReset.Name = "btnReset";
            this.btnReset.NormalImage = null;
            this.btnReset.PressColor = System.Drawing.Color.FromArgb(61, 68, 77);
            this.btnReset.PressedImage = null;
            this.btnReset.Radius = 10;
            this.btnReset.ShowButtonBorder = true;
            this.btnReset.Size = new System.Drawing.Size(90, 34);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "恢复默认";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReset.TextPadding = 0;
            this.btnReset.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmPrintColumn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CanResize = false;
            this.CaptionCenter = true;
            this.CaptionColor = System.Drawing.Color.FromArgb(69, 78, 91);
            this.CaptionFont = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionOffset = new System.Drawing.Point(65, 13);
            this.ClientSize = new System.Drawing.Size(653, 368);
            this.CloseBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.CloseBox.PressBackColor = System.Drawing.Color.Transparent;
            this.CloseBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.CloseBox.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnShowAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAllShow);
            this.Controls.Add(this.groupBox1);
            this.DoubleClickMaximized = false;
            this.DragChangeBackImage = false;
            this.DrawIcon = false;
            this.EnableAnimation = false;
            this.MaxBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MaxBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MaxBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MaxBox.Size = new System.Drawing.Size(32, 32);
            this.MaximizeBox = false;
            this.MinBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.MinBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.MinBox.PressBackColor = System.Drawing.Color.Transparent;
            this.MinBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.MinBox.Size = new System.Drawing.Size(32, 32);
            this.MinimizeBox = false;
            this.Name = "FrmPrintColumn";
            this.NormalBox.HoverBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.HoverColor = System.Drawing.Color.FromArgb(255, 92, 56);
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(173, 175, 178);
            this.NormalBox.PressBackColor = System.Drawing.Color.Transparent;
            this.NormalBox.PressColor = System.Drawing.Color.FromArgb(151, 69, 55);
            this.NormalBox.Size = new System.Drawing.Size(32, 32);
            this.Radius = 10;
            this.ShadowWidth = 15;
            this.ShowInTaskbar = false;
            this.Text = "设置打印列";
            this.Load += new System.EventHandler(this.FrmPrintColumn_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 保存所有的Checkbox状态
        /// </summary>
        void SaveChecksStatus()
        {
            // Mirrors UpdateChecksStatus: box states are written back by position. Entries past
            // index 10 keep their values.
            for (var i = 0; i < ICommon.GColumnsKeyValue.Count; i++)
            {
                // ElementAt finishes its enumeration before the assignment below, so the write
                // under the existing key does not happen while an enumeration is open.
                var item = ICommon.GColumnsKeyValue.ElementAt(i);
                switch (i)
                {
                    case 0:
                        // Only the value under an existing key is replaced, so the count and order
                        // of entries stay as loaded.
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxEx2.Checked;
                        break;
                    case 1:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxEx1.Checked;
                        break;
                    case 2:
                        ICommon.GColumnsKeyValue[item.Key] = checkCapacidad.Checked;
                        break;
                    case 3:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxPower.Checked;
                        break;
                    case 4:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxElapsed.Checked;
                        break;
                    case 5:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxEx5.Checked;
                        break;
                    case 6:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxCycleCount.Checked;
                        break;
                    case 7:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxEx3.Checked;
                        break;
                    case 8:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxCapacity.Checked;
                        break;
                    case 9:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxVoltage.Checked;
                        break;
                    case 10:
                        ICommon.GColumnsKeyValue[item.Key] = checkBoxTecVoltage.Checked;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
