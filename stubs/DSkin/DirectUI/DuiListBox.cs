// Stand-in for the DSkin library (not served by any registry): DuiListBox, a scrolling list of
// elements, and ItemList, the item area and scroll bar that DuiListBox and DSkinListBox share.
// Items are stacked top to bottom (or flow left to right and wrap, when floating) and scroll by
// Value, in pixels, with the wheel or the inner scroll bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.DirectUI
{
    /// <summary>The item area and the inner scroll bar of a list control.</summary>
    internal sealed class ItemList
    {
        private readonly Control owner;
        private readonly ItemPanel panel = new ItemPanel();
        private bool showScrollBar = true;
        private bool floating;

        public ItemList(Control owner)
        {
            this.owner = owner;
            Items = new DuiControlCollection(panel);
            ScrollBar.Visible = false;
            owner.Controls.Add(panel);
            owner.Controls.Add(ScrollBar);
            owner.Resize += (s, e) => Layout();
            owner.MouseWheel += (s, e) => Scroll(e.Delta);
            panel.MouseWheel += (s, e) => Scroll(e.Delta);
            ScrollBar.ValueChanged += (s, e) => Layout();
            Items.ItemAdded += (s, e) =>
            {
                e.Item.SizeChanged += ItemChanged;
                e.Item.VisibleChanged += ItemChanged;
                e.Item.MouseWheel += (ss, ee) => Scroll(ee.Delta);
                Layout();
            };
            Items.ItemRemoved += (s, e) =>
            {
                e.Item.SizeChanged -= ItemChanged;
                e.Item.VisibleChanged -= ItemChanged;
                Layout();
            };
        }

        public DuiControlCollection Items { get; }

        public DuiScrollBar ScrollBar { get; } = new DuiScrollBar();

        public int RollSize { get; set; } = 30;

        public int ScrollBarWidth { get; set; } = 12;

        public bool ShowScrollBar
        {
            get { return showScrollBar; }
            set
            {
                showScrollBar = value;
                Layout();
            }
        }

        /// <summary>Items flow left to right and wrap, using their Margin, instead of stacking.</summary>
        public bool Float
        {
            get { return floating; }
            set
            {
                floating = value;
                Layout();
            }
        }

        public double Value
        {
            get { return ScrollBar.Value; }
            set { ScrollBar.Value = value; }
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            Layout();
        }

        private void Scroll(int delta)
        {
            ScrollBar.Value -= Math.Sign(delta) * RollSize;
        }

        /// <summary>Places the items and sizes the scroll bar for the content height.</summary>
        public void Layout()
        {
            Rectangle client = owner.ClientRectangle;
            int width = client.Width;
            int contentHeight = Arrange(width, true);
            bool needBar = showScrollBar && contentHeight > client.Height;
            if (needBar)
            {
                width -= ScrollBarWidth;
                contentHeight = Arrange(width, true);
            }
            ScrollBar.Maximum = Math.Max(0, contentHeight - client.Height);
            ScrollBar.LargeChange = Math.Max(1, client.Height);
            ScrollBar.SmallChange = RollSize;
            ScrollBar.Bounds = new Rectangle(client.Right - ScrollBarWidth, client.Top, ScrollBarWidth, client.Height);
            ScrollBar.Visible = needBar;
            ScrollBar.BringToFront();
            panel.Bounds = new Rectangle(client.Left, client.Top, Math.Max(0, width), client.Height);
            Arrange(width, false);
        }

        /// <summary>Works out the item positions; unless measuring, moves the items there.</summary>
        private int Arrange(int width, bool measure)
        {
            int offset = (int)ScrollBar.Value;
            int x = 0;
            int y = 0;
            int rowHeight = 0;
            panel.SuspendLayout();
            foreach (DuiBaseControl item in Items)
            {
                // Visible reads false for every item while the list itself is hidden.
                if (!item.Visible && panel.Visible)
                {
                    continue;
                }
                Padding m = floating ? item.Margin : Padding.Empty;
                if (floating && x > 0 && x + m.Horizontal + item.Width > width)
                {
                    x = 0;
                    y += rowHeight;
                    rowHeight = 0;
                }
                if (!measure)
                {
                    item.Location = new Point(x + m.Left, y + m.Top - offset);
                }
                if (floating)
                {
                    x += item.Width + m.Horizontal;
                    rowHeight = Math.Max(rowHeight, item.Height + m.Vertical);
                }
                else
                {
                    y += item.Height;
                }
            }
            panel.ResumeLayout(false);
            return y + rowHeight;
        }

        /// <summary>The area that holds the items; an element, so items find the list as their host.</summary>
        private sealed class ItemPanel : DuiBaseControl
        {
        }
    }

    public class DuiListBox : DuiBaseControl
    {
        private readonly ItemList list;

        public DuiListBox()
        {
            Size = new Size(150, 150);
            list = new ItemList(this);
        }

        /// <summary>Mouse entering the list (this list raises a plain EventHandler).</summary>
        public new event EventHandler MouseEnter;

        public DuiControlCollection Items
        {
            get { return list.Items; }
        }

        public DuiScrollBar InnerScrollBar
        {
            get { return list.ScrollBar; }
        }

        public double Value
        {
            get { return list.Value; }
            set { list.Value = value; }
        }

        public bool ShowScrollBar
        {
            get { return list.ShowScrollBar; }
            set { list.ShowScrollBar = value; }
        }

        public int RollSize
        {
            get { return list.RollSize; }
            set { list.RollSize = value; }
        }

        public int ScrollBarWidth
        {
            get { return list.ScrollBarWidth; }
            set
            {
                list.ScrollBarWidth = value;
                list.Layout();
            }
        }

        /// <summary>Hides the scroll bar while all items fit.</summary>
        public bool AutoHideScrollBar { get; set; }

        public Size ItemSize { get; set; }

        public Orientation Orientation { get; set; } = Orientation.Vertical;

        public bool SmoothScroll { get; set; }

        public bool Ulmul { get; set; }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            MouseEnter?.Invoke(this, e);
        }
    }
}
