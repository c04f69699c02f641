// Stand-in for the DSkin library (not served by any registry): DSkinTabControl and DSkinTabPage
// (a TabControl and TabPage plus appearance values), and DSkinTabBar, a strip of DSkinTabItem
// elements: clicking an item selects it and, when a TabControl is bound, shows its page.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public enum ePageImagePosition
    {
        Left
    }

    public class DSkinTabControl : TabControl
    {
        public bool BitmapCache { get; set; }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public Color DisabledColor { get; set; }

        public Color DividingLineColor { get; set; }

        public Color[] HoverBackColors { get; set; }

        public Image ItemBackgroundImage { get; set; }

        public Image ItemBackgroundImageHover { get; set; }

        public Image ItemBackgroundImageSelected { get; set; }

        public Color[] NormalBackColors { get; set; }

        public Color NormalTextColor { get; set; }

        public Color PageBorderColor { get; set; }

        public Color[] PageDownBackColors { get; set; }

        public Color PageDownTxtColor { get; set; }

        public Color PageHoverTxtColor { get; set; }

        public ePageImagePosition PageImagePosition { get; set; }

        public Color[] PageNormlBackColors { get; set; }

        public Color PageNormlTxtColor { get; set; }

        public uint PageRadius { get; set; }

        public Color PageSelectedColor { get; set; }

        public Color PageTextColor { get; set; }

        public Color[] SelectedBackColors { get; set; }

        public Color SelectedBottomLineColor { get; set; }

        public uint SelectedBottomLineHeight { get; set; }

        public Color SelectedTextColor { get; set; }

        public uint SelectedUnderlineWidth { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        public Color UpdownBtnArrowNormalColor { get; set; }

        public Color UpdownBtnArrowPressColor { get; set; }

        public Color UpdownBtnBackColor { get; set; }

        public Color UpdownBtnBorderColor { get; set; }
    }

    public class DSkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class DSkinTabBarEventArgs : EventArgs
    {
    }

    /// <summary>An item of a DSkinTabBar: a button-like element that can be the selected one.</summary>
    public class DSkinTabItem : DuiButton
    {
        private bool selected;

        public DSkinTabItem()
        {
            BaseColor = Color.Transparent;
            HoverColor = Color.Transparent;
            PressColor = Color.Transparent;
            Size = new Size(80, 30);
        }

        /// <summary>Whether this is the selected item of its bar.</summary>
        public bool IsSelected
        {
            get { return selected; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                Invalidate();
            }
        }

        /// <summary>Another name for Selected.</summary>
        public bool Checked
        {
            get { return Selected; }
            set { Selected = value; }
        }

        /// <summary>The page of the bar's TabControl that this item shows.</summary>
        public TabPage TabPage { get; set; }

        public Color HoverBackColor { get; set; }

        public Color NormalBackColor { get; set; }

        public bool ShowBackColor { get; set; }

        public Color TabColor { get; set; }
    }

    public class DSkinTabBar : Control
    {
        private readonly DuiControlCollection items;
        private TabControl tabControl;
        private bool enabledLayoutContent = true;
        private Orientation orientation = Orientation.Horizontal;

        public DSkinTabBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Size = new Size(300, 40);
            items = new DuiControlCollection(this);
            items.ItemAdded += (s, e) =>
            {
                e.Item.MouseClick += Item_MouseClick;
                e.Item.SizeChanged += Item_Changed;
                e.Item.TextChanged += Item_Changed;
                LayoutContent();
            };
            items.ItemRemoved += (s, e) =>
            {
                e.Item.MouseClick -= Item_MouseClick;
                e.Item.SizeChanged -= Item_Changed;
                e.Item.TextChanged -= Item_Changed;
                LayoutContent();
            };
        }

        /// <summary>Raised when the user clicks an item, after it is selected.</summary>
        public event EventHandler<DSkinTabBarEventArgs> ItemClick;

        /// <summary>Raised when the selected item changes.</summary>
        public event EventHandler<DSkinTabBarEventArgs> SelectTabChange;

        /// <summary>Raised when the bound TabControl shows another page.</summary>
        public event EventHandler<DSkinTabBarEventArgs> TabControlSelectedIndexChanged;

        public DuiControlCollection Items
        {
            get { return items; }
        }

        /// <summary>Index of the selected item, or -1.</summary>
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < items.Count; i++)
                {
                    DSkinTabItem item = items[i] as DSkinTabItem;
                    if (item != null && item.IsSelected)
                    {
                        return i;
                    }
                }
                return -1;
            }
        }

        /// <summary>The TabControl whose pages the items show; its page changes select the matching item.</summary>
        public TabControl TabControl
        {
            get { return tabControl; }
            set
            {
                if (tabControl != null)
                {
                    tabControl.SelectedIndexChanged -= TabControl_SelectedIndexChanged;
                }
                tabControl = value;
                if (tabControl != null)
                {
                    tabControl.SelectedIndexChanged += TabControl_SelectedIndexChanged;
                }
            }
        }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                LayoutContent();
            }
        }

        /// <summary>Whether the bar places its items in a row (or column) by their margins.</summary>
        public bool EnabledLayoutContent
        {
            get { return enabledLayoutContent; }
            set
            {
                enabledLayoutContent = value;
                LayoutContent();
            }
        }

        public bool EnableAnimation { get; set; }

        /// <summary>Places the items one after the other, each after its margin.</summary>
        public void LayoutContent()
        {
            if (!enabledLayoutContent)
            {
                return;
            }
            int at = 0;
            foreach (DuiBaseControl item in items)
            {
                Padding m = item.Margin;
                if (orientation == Orientation.Horizontal)
                {
                    item.Location = new Point(at + m.Left, m.Top);
                    at += m.Left + item.Width + m.Right;
                }
                else
                {
                    item.Location = new Point(m.Left, at + m.Top);
                    at += m.Top + item.Height + m.Bottom;
                }
            }
        }

        private void Select(DSkinTabItem selectedItem)
        {
            bool changed = !selectedItem.IsSelected;
            foreach (DuiBaseControl control in items)
            {
                DSkinTabItem item = control as DSkinTabItem;
                if (item != null)
                {
                    item.Selected = item == selectedItem;
                }
            }
            if (tabControl != null)
            {
                if (selectedItem.TabPage != null && tabControl.TabPages.Contains(selectedItem.TabPage))
                {
                    tabControl.SelectedTab = selectedItem.TabPage;
                }
                else if (items.IndexOf(selectedItem) < tabControl.TabCount)
                {
                    tabControl.SelectedIndex = items.IndexOf(selectedItem);
                }
            }
            if (changed)
            {
                SelectTabChange?.Invoke(this, new DSkinTabBarEventArgs());
            }
        }

        private void Item_MouseClick(object sender, DuiMouseEventArgs e)
        {
            DSkinTabItem item = sender as DSkinTabItem;
            if (item == null)
            {
                return;
            }
            Select(item);
            ItemClick?.Invoke(this, new DSkinTabBarEventArgs());
        }

        /// <summary>An item's size or text changed: the items are placed again.</summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            LayoutContent();
        }

        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DuiBaseControl control in items)
            {
                DSkinTabItem item = control as DSkinTabItem;
                if (item != null && (item.TabPage == tabControl.SelectedTab || (item.TabPage == null && items.IndexOf(item) == tabControl.SelectedIndex)))
                {
                    Select(item);
                    break;
                }
            }
            TabControlSelectedIndexChanged?.Invoke(this, new DSkinTabBarEventArgs());
        }
    }
}
