// Stand-in for the DSkin library (not served by any registry): DSkinListBox, a scrolling list of
// DirectUI elements (Items). Items stack top to bottom, or flow and wrap when EnabledFloat is on;
// Value scrolls the list, and clicking an item raises ItemClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(DuiBaseControl control)
        {
            Control = control;
        }

        /// <summary>The item that was clicked.</summary>
        public DuiBaseControl Control { get; }
    }

    public class DSkinListBox : Control, ISupportInitialize
    {
        private readonly ItemList list;

        public DSkinListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Size = new Size(150, 150);
            list = new ItemList(this);
            list.Items.ItemAdded += (s, e) => e.Item.MouseClick += Item_MouseClick;
            list.Items.ItemRemoved += (s, e) => e.Item.MouseClick -= Item_MouseClick;
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public DuiControlCollection Items
        {
            get { return list.Items; }
        }

        public DuiScrollBar InnerScrollBar
        {
            get { return list.ScrollBar; }
        }

        /// <summary>How far the list is scrolled, in pixels.</summary>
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

        /// <summary>Items flow left to right and wrap, using their Margin, instead of stacking.</summary>
        public bool EnabledFloat
        {
            get { return list.Float; }
            set { list.Float = value; }
        }

        /// <summary>Pixels scrolled per wheel step.</summary>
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

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public Color HoverColor { get; set; }

        public Color SelectedColor { get; set; }

        public Color SelectedItemBackColor { get; set; }

        public Color SelectedItemForeColor { get; set; }

        public bool SmoothScroll { get; set; }

        public bool Ulmul { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>Places the items again.</summary>
        public void LayoutContent()
        {
            list.Layout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics, ClientRectangle);
        }

        private void Item_MouseClick(object sender, DuiMouseEventArgs e)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs((DuiBaseControl)sender));
        }
    }
}
