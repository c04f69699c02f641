/*
 * A label whose background color tracks the mouse: its handlers set BackColor to PressColor on
 * button down, HoverColor on entering or releasing, and LeaveColor on leaving, so clicks get
 * visual feedback.
 */
using DSkin;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
	public class LabelKeyNoardNum : LabelEx
	{
		private IContainer components;

		[DefaultValue(typeof(Color), "61, 68, 77")]
		[Description("悬浮背景色")]
		[Category("IDSkin")]
		[Browsable(true)]
		public Color HoverColor
		{
			get;
			set;
		}

		[DefaultValue(typeof(Color), "55, 62, 71")]
		[Browsable(true)]
		[Description("按下背景色")]
		[Category("IDSkin")]
		public Color PressColor
		{
			get;
			set;
		}

		[Browsable(true)]
		[DefaultValue(typeof(Color), "Transparent")]
		[Category("IDSkin")]
		[Description("鼠标离开背景色")]
		public Color LeaveColor
		{
			get;
			set;
		}

		/// <summary>
		/// Release restores HoverColor rather than LeaveColor because the pointer is normally still
		/// over the label; the leave handler sets LeaveColor once it exits.
		/// </summary>
		private void LabelKeyNoardNum_MouseUp(object sender, MouseEventArgs e)
		{
			base.BackColor = HoverColor;
		}

		private void LabelKeyNoardNum_MouseDown(object sender, MouseEventArgs e)
		{
			base.BackColor = PressColor;
		}

		private void LabelKeyNoardNum_MouseEnter(object sender, EventArgs e)
		{
			base.BackColor = HoverColor;
		}

		private void LabelKeyNoardNum_MouseLeave(object sender, EventArgs e)
		{
			base.BackColor = LeaveColor;
		}

		/// <summary>
		/// Disposes the component container only on explicit disposal, then lets the base class
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
