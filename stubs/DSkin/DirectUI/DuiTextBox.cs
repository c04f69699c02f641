// Stand-in for the DSkin library (not served by any registry): DuiTextBox, an editable text
// element. It wraps a borderless TextBox, and shows WaterText over it while it is empty and not
// focused.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    public class DuiTextBox : DuiBaseControl
    {
        private readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None };
        private readonly Label water = new Label { AutoSize = true, BackColor = Color.Transparent, Visible = false };

        public DuiTextBox()
        {
            Size = new Size(100, 24);
            ((Control)this).Controls.Add(water);
            ((Control)this).Controls.Add(box);
            water.BringToFront();
            InnerScrollBar.Visible = false;
            box.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                UpdateWater();
            };
            box.GotFocus += (s, e) => UpdateWater();
            box.LostFocus += (s, e) => UpdateWater();
            box.MouseEnter += (s, e) => OnMouseEnter(EventArgs.Empty);
            box.MouseLeave += (s, e) => OnMouseLeave(EventArgs.Empty);
            water.Click += (s, e) => box.Focus();
            water.MouseLeave += (s, e) => OnMouseLeave(EventArgs.Empty);
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return box.ContextMenuStrip; }
            set { box.ContextMenuStrip = value; }
        }

        public int MaxLength
        {
            get { return box.MaxLength; }
            set { box.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return box.ReadOnly; }
            set { box.ReadOnly = value; }
        }

        public string SelectedText
        {
            get { return box.SelectedText; }
        }

        public int SelectionStart
        {
            get { return box.SelectionStart; }
        }

        /// <summary>The scroll bar of a multi-line box; the one-line stand-in keeps it hidden.</summary>
        public DuiScrollBar InnerScrollBar { get; } = new DuiScrollBar();

        public bool ShowScrollBar { get; set; }

        public string WaterText
        {
            get { return water.Text; }
            set
            {
                water.Text = value;
                UpdateWater();
            }
        }

        public Color WaterColor
        {
            get { return water.ForeColor; }
            set { water.ForeColor = value; }
        }

        public Font WaterFont
        {
            get { return water.Font; }
            set { water.Font = value; }
        }

        public Point WaterTextOffset { get; set; }

        public TextRenderingHint WaterTextTextRenderMode { get; set; }

        public Color CaretColor { get; set; }

        public Color FocusedBorderColor { get; set; }

        public Color SelectionBackColor { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        public new bool Focus()
        {
            return box.Focus();
        }

        public void SelectAll()
        {
            box.SelectAll();
        }

        public void Cut()
        {
            box.Cut();
        }

        public void Paste()
        {
            box.Paste();
        }

        public void Undo()
        {
            box.Undo();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            box.Bounds = new Rectangle(3, Math.Max(0, (Height - box.Height) / 2), Math.Max(0, Width - 6), box.Height);
            water.Location = new Point(box.Left + WaterTextOffset.X, box.Top + WaterTextOffset.Y);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            box.ForeColor = ForeColor;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            UpdateBoxBackColor();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateBoxBackColor();
        }

        /// <summary>A TextBox cannot be see-through, so it takes the first solid colour behind it.</summary>
        private void UpdateBoxBackColor()
        {
            Control c = this;
            while (c != null && c.BackColor.A < 255)
            {
                c = c.Parent;
            }
            box.BackColor = c != null ? c.BackColor : SystemColors.Window;
        }

        private void UpdateWater()
        {
            water.Visible = box.TextLength == 0 && !box.Focused && !string.IsNullOrEmpty(water.Text);
        }
    }
}
