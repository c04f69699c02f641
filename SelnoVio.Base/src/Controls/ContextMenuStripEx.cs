/*
 * A dark-styled context menu built on the DSkin context menu strip, whose constructor applies the
 * colors, font, radii and one hidden item, then enables double-buffered user painting; the
 * container overload also adds the menu to that container so it is disposed along with it.
 */
namespace SelnoVio.Base.Controls
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Text;
	using System.Windows.Forms;
	using DSkin.Common;
	using DSkin.Controls;

	public class ContextMenuStripEx : DSkinContextMenuStrip
	{
		private IContainer components;
		private ToolStripMenuItem item1;

		public ContextMenuStripEx()
		{
			this.InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Replaces the item text set during initialization; the item stays hidden.
			this.item1.Text = Environment.NewLine;
		}

		/// <summary>
		/// The menu of a designer layout, released with the layout's components.
		/// </summary>
		public ContextMenuStripEx(IContainer container) : this()
		{
			container.Add(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
            base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.item1 = new System.Windows.Forms.ToolStripMenuItem();

            base.SuspendLayout();
            item1.Name = "MENU_ITEM_NAME_PLACEHOLDER";
            item1.Padding = new Padding(0);
            item1.Size = new Size(0xe3, 0x16);
            item1.Text = "MENU_ITEM_TEXT_PLACEHOLDER";
            item1.Visible = false;
            this.Arrow = System.Drawing.Color.FromArgb(0xd1, 0xd1, 0xd7);
            this.Back = System.Drawing.Color.FromArgb(0x30, 0x2f, 0x33);
            this.BackColor = System.Drawing.Color.FromArgb(0x30, 0x2f, 0x33);
            this.BackRadius = 10;
            this.Base = System.Drawing.Color.FromArgb(0x30, 0x2f, 0x33);
            this.CheckedImage = global::SelnoVio.Base.Properties.Resources.添加;
            this.DropDownImageSeparator = System.Drawing.Color.FromArgb(0x30, 0x2f, 0x33);
            this.Font = new System.Drawing.Font("FONT_NAME_PLACEHOLDER", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Fore = System.Drawing.Color.FromArgb(0xd1, 0xd1, 0xd7);
            this.HoverFore = System.Drawing.Color.FromArgb(0xd1, 0xd1, 0xd7);
            this.ItemAnamorphosis = false;
            this.ItemBorder = System.Drawing.Color.FromArgb(0x3b, 0x3a, 0x3d);
            this.ItemBorderShow = false;
            this.ItemHover = System.Drawing.Color.FromArgb(0x3b, 0x3a, 0x3d);
            this.ItemPressed = System.Drawing.Color.FromArgb(0x3b, 0x3a, 0x3d);
            this.ItemRadiusStyle = RoundStyle.None;
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { item1 });
            this.ItemSplitter = System.Drawing.Color.FromArgb(0x3b, 0x3a, 0x3d);
            this.Size = new System.Drawing.Size(0xe4, 0x1a);
            this.TextRenderMode = TextRenderingHint.ClearTypeGridFit;
            this.TitleAnamorphosis = false;
            this.TitleColor = System.Drawing.Color.FromArgb(0x30, 0x2f, 0x33);
            this.TitleRadius = 10;
            this.ResumeLayout(false);
        }
    }
}
