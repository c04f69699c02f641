/*
 * A settings page hosted as a user control. A static accessor hands out one live instance. When it
 * loads, it styles its scroll bar, reloads the stored settings from BllSysSettings, copies them
 * into its controls, and fills a grid from ICommon.BackupFile(false). Each check box and radio
 * button handler then writes its control's state back into BllSysSettings and saves straight away,
 * so there is no separate apply step. The default-path button clears the five path boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DSkin.Controls;
using SelnoVio.Base.Controls;
using SelnoVio.BLL;
using SelnoVio.Common;
using SelnoVio.Model;
using Newtonsoft.Json;

namespace SelnoVio.Base.Forms
{
	public partial class UCSettings : UserControlEx
	{
		/// <summary>
		/// Shared instance handed out by GetSingtonInstance; it is replaced once the previous one
		/// has been disposed.
		/// </summary>
		private static UCSettings instance;

		private readonly FolderBrowserDialog folderBrowserDialog;

		private IContainer components;

		private LabelEx labelTitle1;

		private DSkinPanelEx panel1;

		private GroupBoxEx groupBox1;

		private DSkinRadioButton radioButton1A;

		private DSkinRadioButton radioButton1B;

		private LabelEx labelTitle2;

		private DSkinPanelEx panel2;

		private GroupBoxEx groupBox2;

		private DSkinRadioButton radioButton2A;

		private DSkinRadioButton radioButton2B;

		private GroupBoxEx groupBox3;

		private DSkinRadioButton radioButton3A;

		private DSkinRadioButton radioButton3B;

		private GroupBoxEx groupBox4;

		private CheckBoxEx checkBox4A;

		private DSkinRadioButton radioButton4A;

		private DSkinRadioButton radioButton4B;

		private CheckBoxEx checkBox4B;

		private DSkinPanelEx panel3;

		private LabelEx label1;

		private LabelEx label2;

		private LabelEx label3;

		/// <summary>
		/// Mirrors BllSysSettings.UseCustomPath, which also decides whether the path boxes and
		/// btnDefaultPath are enabled.
		/// </summary>
		private SwitchButton switchCustomPath;

		/// <summary>
		/// Each path picture shows the error image when its matching path box is empty and the
		/// normal image otherwise; this is set in LoadSettings.
		/// </summary>
		private CheckPictureEx checkPicturePath3;

		private CheckPictureEx checkPicturePath2;

		private CheckPictureEx checkPicturePath1;

		private UCTextBox txtPath3;

		private UCTextBox txtPath2;

		private UCTextBox txtPath1;

		private LabelEx label4;

		private LabelEx label5;

		private DSkinButton btnDefaultPath;

		private LabelEx label6;

		private LabelEx label7;

		private LabelEx label8;

		private DSkinPanelEx panel4;

		private LabelEx label9;

		private DSkinPanelEx panel5;

		private DSkinPanelEx panel6;

		/// <summary>
		/// Bound in UCSettings_Load to the result of ICommon.BackupFile(false).
		/// </summary>
		private GridListEx gridList;

		private NumericUpDownEx numericUpDown;

		private DSkinButton button1;

		private DSkinButton button2;

		private DSkinButton button3;

		private DSkinButton button4;

		private UCTextBox txtValue;

		private LabelEx label10;

		private LabelEx label11;

		private LabelEx label12;

		private LabelEx label13;

		private CheckBoxEx checkBox5;

		private LabelEx label14;

		/// <summary>
		/// Its child controls carry a Tag that LoadSettings compares with BllSysSettings.Mode to
		/// choose the checked option.
		/// </summary>
		private GroupBoxEx groupBoxMode;

		private RadioButtonEx radioButtonMode1;

		private RadioButtonEx radioButtonMode2;

		private RadioButtonEx radioButtonMode3;

		private RadioButtonEx radioButtonMode4;

		private RadioButtonEx radioButtonMode5;

		private SwitchButton switchButton2;

		private LabelEx label15;

		private LabelEx label16;

		private RadioButtonEx radioButton6;

		private RadioButtonEx radioButton7;

		private RadioButtonEx radioButton8;

		private CheckBoxEx checkBox6;

		private CheckPictureEx checkPicturePath4;

		private CheckPictureEx checkPicturePath5;

		private UCTextBox txtPath5;

		private UCTextBox txtPath4;

		private LabelEx label17;

		private LabelEx label18;

		private CheckBoxEx checkBox7;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static UCSettings GetSingtonInstance()
		{
			// A disposed control cannot be shown again, so a disposed instance is treated like a
			// missing one and a fresh control is built.
			if (instance == null || instance.IsDisposed)
			{
				instance = new UCSettings();
			}
			return instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UCSettings_Load(object sender, EventArgs e)
		{
			// With AcceptButton cleared, pressing Enter in this page's text boxes does not click
			// the host form's default button. Parents that are not a Form are left untouched.
			if (Parent is Form)
			{
				(Parent as Form).AcceptButton = null;
			}
			// Scroll bar styling comes first, then settings are copied into the controls, then the
			// grid is bound and formatted.
			SetVScrollBarAttr();
			LoadSettings();
			gridList.DataSource = ICommon.BackupFile(false);
			gridList.SetGridListFormat(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void SetVScrollBarAttr()
		{
			// Turns on auto-scroll and sets dark custom colours for the vertical scroll bar.
			// UseSystemColors is switched off so these colours take effect. A large change of 3
			// sets how far one track click scrolls. The method is virtual, so a derived page can
			// restyle it.
			AutoScroll = true;
			VScrollBar.TunnelColor = Color.FromArgb(33, 35, 41);
			VScrollBar.ThumbColor = Color.FromArgb(77, 80, 85);
			VScrollBar.BorderColor = Color.FromArgb(95, 95, 95);
			VScrollBar.ButtonCornerColor = Color.FromArgb(95, 95, 95);
			VScrollBar.UseSystemColors = false;
			VScrollBar.UseCustomScrollbarButtonHeight = true;
			VScrollBar.LargeChange = 3;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadSettings()
		{
			// Reloading first makes the controls show what is stored now, not values left over in
			// memory from an earlier visit.
			BllSysSettings.Instance.Reload();
			checkBox4B.Checked = BllSysSettings.Instance.CheckOption4B;
			radioButton4A.Checked = BllSysSettings.Instance.RadioOption4A;
			radioButton4B.Checked = BllSysSettings.Instance.RadioOption4B;
			checkBox7.Checked = BllSysSettings.Instance.CheckOption7;
			checkBox4A.Checked = BllSysSettings.Instance.CheckOption4A;
			radioButton3A.Checked = BllSysSettings.Instance.RadioOption3A;
			radioButton3B.Checked = BllSysSettings.Instance.RadioOption3B;
			radioButton1A.Checked = BllSysSettings.Instance.RadioOption1A;
			radioButton1B.Checked = BllSysSettings.Instance.RadioOption1B;
			radioButton2A.Checked = BllSysSettings.Instance.RadioOption2A;
			radioButton2B.Checked = BllSysSettings.Instance.RadioOption2B;
			txtPath1.Text = BllSysSettings.Instance.Path1;
			txtPath2.Text = BllSysSettings.Instance.Path2;
			txtPath3.Text = BllSysSettings.Instance.Path3;
			txtPath4.Text = BllSysSettings.Instance.Path4;
			txtPath5.Text = BllSysSettings.Instance.Path5;
			// One flag, UseCustomPath, drives all five path boxes, the switch and the default-path
			// button, so they are always enabled or disabled together.
			txtPath1.Enabled = BllSysSettings.Instance.UseCustomPath;
			txtPath2.Enabled = BllSysSettings.Instance.UseCustomPath;
			txtPath3.Enabled = BllSysSettings.Instance.UseCustomPath;
			txtPath4.Enabled = BllSysSettings.Instance.UseCustomPath;
			txtPath5.Enabled = BllSysSettings.Instance.UseCustomPath;
			switchCustomPath.Checked = BllSysSettings.Instance.UseCustomPath;
			btnDefaultPath.Enabled = BllSysSettings.Instance.UseCustomPath;
			// The light colour marks the button as usable, and the dark colour matches its
			// disabled state.
			btnDefaultPath.BaseColor = BllSysSettings.Instance.UseCustomPath ? Color.FromArgb(151, 176, 199) : Color.FromArgb(75, 85, 95);
			// Only an exactly empty string gets the error image, so a path of spaces still shows
			// as normal.
			checkPicturePath1.ImgStyle = txtPath1.Text == "" ? CheckPictureEx.ImageStyle.error : CheckPictureEx.ImageStyle.normal;
			checkPicturePath2.ImgStyle = txtPath2.Text == "" ? CheckPictureEx.ImageStyle.error : CheckPictureEx.ImageStyle.normal;
			checkPicturePath3.ImgStyle = txtPath3.Text == "" ? CheckPictureEx.ImageStyle.error : CheckPictureEx.ImageStyle.normal;
			checkPicturePath4.ImgStyle = txtPath4.Text == "" ? CheckPictureEx.ImageStyle.error : CheckPictureEx.ImageStyle.normal;
			checkPicturePath5.ImgStyle = txtPath5.Text == "" ? CheckPictureEx.ImageStyle.error : CheckPictureEx.ImageStyle.normal;
			checkBox5.Checked = BllSysSettings.Instance.CheckOption5;
			txtValue.Text = BllSysSettings.Instance.ValueText;
			numericUpDown.Value = BllSysSettings.Instance.NumericValue;
			switchButton2.Checked = BllSysSettings.Instance.SwitchOption2;
			checkBox6.Checked = BllSysSettings.Instance.CheckOption6;
			LoadExtraSettings();
			// Exactly the option whose Tag matches Mode ends up checked, and every other option is
			// unchecked. For example, with Mode 3, an option tagged "3" gives Convert.ToInt32 = 3,
			// so it is checked, while one tagged "1" is cleared. A null Tag converts to 0.
			foreach (DSkinRadioButton radioButton in groupBoxMode.Controls)
			{
				radioButton.Checked = Convert.ToInt32(radioButton.Tag) == BllSysSettings.Instance.Mode;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void checkBox4B_CheckedChanged(object sender, EventArgs e)
		{
			// Every toggle handler follows this pattern. It copies the control's Checked value
			// into the matching BllSysSettings property and then calls Save, so each single click
			// is saved straight away.
			BllSysSettings.Instance.CheckOption4B = checkBox4B.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void checkBox4A_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.CheckOption4A = checkBox4A.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void checkBox6_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.CheckOption6 = checkBox6.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void checkBox7_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.CheckOption7 = checkBox7.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton4A_CheckedChanged(object sender, EventArgs e)
		{
			// Radio handlers store only their own button's flag. The flag of the other option in
			// the group is saved by that button's own handler when its state changes.
			BllSysSettings.Instance.RadioOption4A = radioButton4A.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton4B_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.RadioOption4B = radioButton4B.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton3A_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.RadioOption3A = radioButton3A.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton3B_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.RadioOption3B = radioButton3B.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton1A_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.RadioOption1A = radioButton1A.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton1B_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.RadioOption1B = radioButton1B.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton2A_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.RadioOption2A = radioButton2A.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void radioButton2B_CheckedChanged(object sender, EventArgs e)
		{
			BllSysSettings.Instance.RadioOption2B = radioButton2B.Checked;
			BllSysSettings.Instance.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnDefaultPath_Click(object sender, EventArgs e)
		{
			// Only the text boxes are cleared here. This handler does not write anything to
			// BllSysSettings or refresh the path pictures.
			txtPath1.Text = "";
			txtPath2.Text = "";
			txtPath3.Text = "";
			txtPath4.Text = "";
			txtPath5.Text = "";
		}
	}
}
