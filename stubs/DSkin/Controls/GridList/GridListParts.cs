// Stand-in for the DSkin library (not served by any registry): the model of DSkinGridList:
// columns, rows, cells, cell templates and the grid's event args.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    /// <summary>What a grid column shows in its cells.</summary>
    public enum ControlType
    {
        Text,
        Label,
        Image
    }

    public class DSkinGridListMouseEventArgs : MouseEventArgs
    {
        public DSkinGridListMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta)
        {
        }
    }

    public class DSkinGridListColumnEventArgs : EventArgs
    {
    }

    /// <summary>The look of a column's cells.</summary>
    public class DSkinGridListItemStyle
    {
        private readonly DSkinGridListColumn column;
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;
        private Padding textInnerPadding;

        internal DSkinGridListItemStyle(DSkinGridListColumn column)
        {
            this.column = column;
        }

        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set
            {
                textAlign = value;
                column.Apply();
            }
        }

        public Padding TextInnerPadding
        {
            get { return textInnerPadding; }
            set
            {
                textInnerPadding = value;
                column.Apply();
            }
        }

        public TextRenderingHint TextRenderMode { get; set; }
    }

    /// <summary>
    /// A grid column: which field of the data it shows (DataPropertyName), its header, width and
    /// visibility, whether a header click sorts by it, and an optional cell template type.
    /// </summary>
    public class DSkinGridListColumn
    {
        private string name = "";
        private string headerText = "";
        private int width = 100;
        private int minWidth = 5;
        private bool visible = true;
        private DockStyle dockStyle;
        private ControlType itemType;

        public DSkinGridListColumn()
        {
            Item = new DSkinGridListItemStyle(this);
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value ?? "";
                Apply();
            }
        }

        public string DataPropertyName { get; set; }

        public string HeaderText
        {
            get { return headerText; }
            set
            {
                headerText = value ?? "";
                Apply();
            }
        }

        /// <summary>The header text (another name for HeaderText).</summary>
        public string Text
        {
            get { return HeaderText; }
            set { HeaderText = value; }
        }

        public int Width
        {
            get { return GridColumn != null ? GridColumn.Width : width; }
            set
            {
                width = value;
                Apply();
            }
        }

        public int MinWidth
        {
            get { return minWidth; }
            set
            {
                minWidth = value;
                Apply();
            }
        }

        public int MaxWidth { get; set; }

        public int ItemWidth { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Apply();
            }
        }

        /// <summary>Another spelling of Visible, which the designer code uses.</summary>
        public bool Visble
        {
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>Fill makes the column take up the width the other columns leave.</summary>
        public DockStyle DockStyle
        {
            get { return dockStyle; }
            set
            {
                dockStyle = value;
                Apply();
            }
        }

        /// <summary>Whether clicking the header sorts by this column (when the grid allows sorting).</summary>
        public bool Sort { get; set; } = true;

        public ControlType ItemType
        {
            get { return itemType; }
            set
            {
                itemType = value;
                Owner?.RebuildColumns();
            }
        }

        /// <summary>A DSkinGridListCellTemplate subclass placed over each cell of the column.</summary>
        public Type CellTemplate { get; set; }

        public DSkinGridListItemStyle Item { get; }

        /// <summary>The filter text the user entered for the column.</summary>
        public string FilterInfo { get; set; }

        internal DSkinGridList Owner { get; set; }

        internal DataGridViewColumn GridColumn { get; set; }

        internal DataGridViewColumn CreateGridColumn()
        {
            if (GridColumn != null)
            {
                // Keep a width the user dragged the old column to.
                width = GridColumn.Width;
            }
            GridColumn = itemType == ControlType.Image
                ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } }
                : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            GridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            Apply();
            return GridColumn;
        }

        internal void Apply()
        {
            if (GridColumn == null)
            {
                return;
            }
            GridColumn.Name = name;
            // The designers give a column its caption as its Name.
            GridColumn.HeaderText = headerText.Length > 0 ? headerText : name;
            GridColumn.MinimumWidth = Math.Max(2, minWidth);
            GridColumn.Width = Math.Max(GridColumn.MinimumWidth, width);
            GridColumn.Visible = visible;
            GridColumn.AutoSizeMode = dockStyle == DockStyle.Fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
            GridColumn.DefaultCellStyle.Alignment = ToCellAlignment(Item.TextAlign);
            GridColumn.DefaultCellStyle.Padding = Item.TextInnerPadding;
        }

        private static DataGridViewContentAlignment ToCellAlignment(ContentAlignment align)
        {
            // Both enums number the nine positions alike (1, 2, 4, 16, ... 1024).
            return (DataGridViewContentAlignment)(int)align;
        }
    }

    public class DSkinGridListCell
    {
        internal DSkinGridListCell(DSkinGridListRow row, DSkinGridListColumn column)
        {
            Row = row;
            Column = column;
        }

        internal DSkinGridListRow Row { get; }

        internal DSkinGridListColumn Column { get; }

        /// <summary>The row's value in the column's data field (or in the grid cell when the column has no field).</summary>
        public object Value
        {
            get
            {
                DataRowView data = Row.DataBoundItem;
                string name = Column.DataPropertyName;
                if (data != null && !string.IsNullOrEmpty(name) && data.Row.Table.Columns.Contains(name))
                {
                    return data.Row[name];
                }
                return Column.GridColumn != null ? Row.GridRow.Cells[Column.GridColumn.Index].Value : null;
            }
            set
            {
                DataRowView data = Row.DataBoundItem;
                string name = Column.DataPropertyName;
                if (data != null && !string.IsNullOrEmpty(name) && data.Row.Table.Columns.Contains(name))
                {
                    data.Row[name] = value ?? DBNull.Value;
                }
                if (Column.GridColumn != null)
                {
                    Row.GridRow.Cells[Column.GridColumn.Index].Value = value;
                }
            }
        }
    }

    public class DSkinGridListRow
    {
        internal DSkinGridListRow(DataGridViewRow gridRow, DataRowView data, int number, IEnumerable<DSkinGridListColumn> columns)
        {
            GridRow = gridRow;
            DataBoundItem = data;
            Number = number;
            List<DSkinGridListCell> cells = new List<DSkinGridListCell>();
            foreach (DSkinGridListColumn column in columns)
            {
                cells.Add(new DSkinGridListCell(this, column));
            }
            Cells = cells.AsReadOnly();
        }

        /// <summary>The cells, in the order of the grid's Columns.</summary>
        public IList<DSkinGridListCell> Cells { get; }

        public DataRowView DataBoundItem { get; }

        internal DataGridViewRow GridRow { get; }

        /// <summary>Position of the row in the whole (sorted) data, from 1.</summary>
        internal int Number { get; }
    }

    /// <summary>
    /// Content placed over one grid cell. The grid creates one instance per shown row for a
    /// column whose CellTemplate names the subclass; Eval reads a field of the row and SendTask
    /// raises the grid's AcceptTask.
    /// </summary>
    public class DSkinGridListCellTemplate : DuiBaseControl
    {
        public DSkinGridListCell Cell { get; internal set; }

        internal DSkinGridList Grid { get; set; }

        /// <summary>The value of the named field in this cell's row, or null when there is none.</summary>
        public object Eval(string field)
        {
            DataRowView data = Cell?.Row.DataBoundItem;
            if (data == null || !data.Row.Table.Columns.Contains(field))
            {
                return null;
            }
            return data.Row[field];
        }

        public void SendTask(string taskName, object data)
        {
            Grid?.OnAcceptTask(new AcceptTaskEventArgs(taskName, data));
        }
    }

    /// <summary>A cell template that shows the row's number.</summary>
    public class DSkinGridListColumnShowRowNumber : DSkinGridListCellTemplate
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Cell != null)
            {
                DrawText(e.Graphics, Cell.Row.Number.ToString(), Font, ForeColor, ClientRectangle, ContentAlignment.MiddleCenter);
            }
        }
    }
}
