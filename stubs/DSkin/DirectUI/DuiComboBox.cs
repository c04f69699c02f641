// Stand-in for the DSkin library (not served by any registry): DuiComboBox, a drop-down list
// element. It reads its items from DataSource (a list, or a DataTable / IListSource) with
// DisplayMember and ValueMember, and shows them in a wrapped drop-down-list ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;

namespace DSkin.DirectUI
{
    public class DuiComboBox : DuiBaseControl
    {
        private readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat };
        private readonly List<object> items = new List<object>();
        private object dataSource;
        private string displayMember;
        private string valueMember;

        public DuiComboBox()
        {
            Size = new Size(120, 24);
            ((Control)this).Controls.Add(box);
            box.SelectedIndexChanged += (s, e) =>
            {
                SelectedIndexChanged?.Invoke(this, e);
                SelectedValueChanged?.Invoke(this, e);
                OnTextChanged(e);
            };
            box.MouseEnter += (s, e) => OnMouseEnter(EventArgs.Empty);
            box.MouseLeave += (s, e) => OnMouseLeave(EventArgs.Empty);
            box.DropDown += (s, e) => InnerListBox.OnListMouse(true);
            box.DropDownClosed += (s, e) => InnerListBox.OnListMouse(false);
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                LoadItems();
            }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set
            {
                displayMember = value;
                LoadItems();
            }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; }
        }

        public int SelectedIndex
        {
            get { return box.SelectedIndex; }
            set { box.SelectedIndex = value < items.Count ? value : -1; }
        }

        public object SelectedValue
        {
            get { return box.SelectedIndex < 0 ? null : Member(items[box.SelectedIndex], valueMember); }
            set
            {
                for (int i = 0; i < items.Count; i++)
                {
                    if (Equals(Convert.ToString(Member(items[i], valueMember)), Convert.ToString(value)))
                    {
                        box.SelectedIndex = i;
                        return;
                    }
                }
                box.SelectedIndex = -1;
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set
            {
                int index = box.FindStringExact(value);
                if (index >= 0)
                {
                    box.SelectedIndex = index;
                }
            }
        }

        /// <summary>The list that drops down (appearance settings; the wrapped ComboBox shows the items).</summary>
        public ComboListBox InnerListBox { get; } = new ComboListBox();

        public DSkinToolStripDropDown ToolStripDropDown { get; } = new DSkinToolStripDropDown();

        public Color BaseColor { get; set; }

        public Color ButtonBorderColor { get; set; }

        public Color HoverColor { get; set; }

        public Color PressColor { get; set; }

        public Color ItemHoverBackColor { get; set; }

        public bool IsDrawText { get; set; }

        public int Radius { get; set; }

        public RoundStyle RoundStyle { get; set; }

        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            box.Bounds = new Rectangle(0, Math.Max(0, (Height - box.Height) / 2), Width, box.Height);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (BackColor.A == 255)
            {
                box.BackColor = BackColor;
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            box.ForeColor = ForeColor;
        }

        private void LoadItems()
        {
            items.Clear();
            IList list = dataSource as IList ?? (dataSource as IListSource)?.GetList();
            if (list != null)
            {
                foreach (object item in list)
                {
                    items.Add(item);
                }
            }
            box.BeginUpdate();
            box.Items.Clear();
            foreach (object item in items)
            {
                box.Items.Add(Convert.ToString(Member(item, displayMember)));
            }
            box.EndUpdate();
        }

        /// <summary>The named property of an item (a column for a DataRowView), or the item itself.</summary>
        internal static object Member(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member))
            {
                return item;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, true);
            return property != null ? property.GetValue(item) : item;
        }

        /// <summary>The inner list of a DuiComboBox; it reports the mouse while the list is dropped down.</summary>
        public class ComboListBox : DuiListBox
        {
            internal void OnListMouse(bool entered)
            {
                if (entered)
                {
                    OnMouseEnter(EventArgs.Empty);
                }
                else
                {
                    OnMouseLeave(EventArgs.Empty);
                }
            }
        }
    }
}
