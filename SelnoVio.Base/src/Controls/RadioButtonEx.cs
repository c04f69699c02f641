/*
 * A DSkin radio button whose constructor applies a fixed look: blue check mark, white check box,
 * hand cursor and 16-pixel text.
 */
using DSkin.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SelnoVio.Base.Controls
{
	public class RadioButtonEx : DSkinRadioButton
	{
		private IContainer components;

		#region 构造方法

		public RadioButtonEx()
		{
			InitializeComponent();
		}

		#endregion 构造方法

		#region 析构方法

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion 析构方法

		/// <summary>
		/// Layout is suspended while the properties are set, and ResumeLayout(false) skips an
		/// immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.CheckFlagColor = Color.FromArgb(57, 155, 255);
			this.CheckRectBackColorHighLight = Color.White;
			this.CheckRectBackColorNormal = Color.White;
			this.CheckRectBackColorPressed = Color.White;
			this.CheckRectWidth = 16;
			this.Cursor = Cursors.Hand;
			this.Font = new Font(HChatSetting.GetFontName(50), 16F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.ForeColor = Color.FromArgb(144, 156, 186);
			this.InnerRectInflate = 3;
			this.Size = new Size(23, 20);
			this.TextColorDisabled = Color.FromArgb(118, 131, 144);
			this.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			this.ResumeLayout(false);
		}
	}
}
