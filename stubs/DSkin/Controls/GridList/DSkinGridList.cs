// Stand-in for the DSkin library (not served by any registry): DSkinGridList, a data grid over a
// DataTable. It wraps a read-only, full-row-select DataGridView and adds a paging bar
// (PageControl) with first / previous / next / last / go buttons. Columns come from Columns and
// show the DataTable fields named by DataPropertyName; clicking a header sorts; cell templates
// are placed over their cells.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinGridList : Control, ISupportInitialize
    {
        private const int PageSize = 20;
        private readonly DataGridView grid = new DataGridView();
        private readonly DuiLabel pageInfo = new DuiLabel();
        private readonly DuiTextBox pageNumber = new DuiTextBox();
        private readonly List<DSkinGridListCellTemplate> templates = new List<DSkinGridListCellTemplate>();
        private DataTable dataSource;
        private string sortField;
        private bool sortDescending;
        private int pageIndex;
        private bool enablePage;
        private int rowHeight = 30;
        private Color singleItemsBackColor = Color.White;
        private Color doubleItemsBackColor = Color.White;

        public DSkinGridList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(300, 200);

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersVisible = false;
            grid.BorderStyle = BorderStyle.None;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 30;
            grid.RowTemplate.Height = rowHeight;
            grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            grid.CellClick += (s, e) => RaiseItemEvent(ItemClick, e.RowIndex, 1);
            grid.CellDoubleClick += (s, e) => RaiseItemEvent(ItemDoubleClick, e.RowIndex, 2);
            grid.CellMouseDown += Grid_CellMouseDown;
            grid.Scroll += (s, e) => PlaceTemplates();
            grid.ColumnWidthChanged += (s, e) => PlaceTemplates();
            grid.SizeChanged += (s, e) => PlaceTemplates();

            PageControl = new DuiBaseControl { Dock = DockStyle.Bottom, Height = 32, Visible = false };
            FirstPageButton = PageButton("|<", 396, () => GoToPage(1));
            BackPageButton = PageButton("<", 444, () => GoToPage(pageIndex - 1));
            NextPageButton = PageButton(">", 498, () => GoToPage(pageIndex + 1));
            LastPageButton = PageButton(">|", 552, () => GoToPage(PageCount));
            GoPageButton = PageButton("Go", 348, () =>
            {
                int page;
                if (int.TryParse(pageNumber.Text.Trim(), out page))
                {
                    GoToPage(page);
                }
            });
            pageInfo.Bounds = new Rectangle(4, 4, 250, 24);
            pageInfo.TextAlign = ContentAlignment.MiddleLeft;
            pageNumber.Bounds = new Rectangle(300, 4, 40, 24);
            PageControl.Controls.Add(pageInfo);
            PageControl.Controls.Add(pageNumber);

            Columns.ItemAdded += (s, e) => RebuildColumns();
            Columns.ItemRemoved += (s, e) =>
            {
                e.Item.Owner = null;
                RebuildColumns();
            };

            Controls.Add(grid);
            Controls.Add(PageControl);
            ApplyColors();
        }

        public event EventHandler<AcceptTaskEventArgs> AcceptTask;

        public event EventHandler<DSkinGridListColumnEventArgs> ColumnOrdered;

        public event EventHandler DataSourceChanged;

        public event EventHandler<DSkinGridListMouseEventArgs> ItemClick;

        public event EventHandler<DSkinGridListMouseEventArgs> ItemDoubleClick;

        public event EventHandler PageChanged;

        /// <summary>Raised for each row as it is filled with its data.</summary>
        public event EventHandler RowDataBinding;

        public Collection<DSkinGridListColumn> Columns { get; } = new Collection<DSkinGridListColumn>();

        /// <summary>The rows shown (the current page when paging is on).</summary>
        public Collection<DSkinGridListRow> Rows { get; } = new Collection<DSkinGridListRow>();

        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                pageIndex = 1;
                // A list given no columns of its own shows the table's fields, under their names.
                if (Columns.Count == 0 && value != null)
                {
                    foreach (DataColumn column in value.Columns)
                    {
                        Columns.Add(new DSkinGridListColumn { DataPropertyName = column.ColumnName, Name = column.ColumnName });
                    }
                }
                Bind();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DSkinGridListRow SelectedItem
        {
            get
            {
                if (grid.SelectedRows.Count == 0)
                {
                    return null;
                }
                int index = grid.SelectedRows[0].Index;
                return index < Rows.Count ? Rows[index] : null;
            }
            set
            {
                if (value == null || !Rows.Contains(value))
                {
                    grid.ClearSelection();
                    return;
                }
                SelectRow(value.GridRow);
            }
        }

        public int SelectedIndex
        {
            get { return SelectedItem == null ? -1 : Rows.IndexOf(SelectedItem); }
            set { SelectedItem = value >= 0 && value < Rows.Count ? Rows[value] : null; }
        }

        /// <summary>Whether the rows are shown a page at a time, with the paging bar.</summary>
        public bool EnablePage
        {
            get { return enablePage; }
            set
            {
                enablePage = value;
                PageControl.Visible = value;
                pageIndex = 1;
                Bind();
            }
        }

        public bool EnabledPage
        {
            get { return EnablePage; }
            set { EnablePage = value; }
        }

        /// <summary>Whether clicking a column header sorts the rows by that column.</summary>
        public bool EnabledOrder { get; set; }

        public bool ColumnWidthCanChange
        {
            get { return grid.AllowUserToResizeColumns; }
            set { grid.AllowUserToResizeColumns = value; }
        }

        /// <summary>The paging bar; it holds the page buttons, the page number box and a text label.</summary>
        public DuiBaseControl PageControl { get; }

        public DuiButton FirstPageButton { get; }

        public DuiButton BackPageButton { get; }

        public DuiButton NextPageButton { get; }

        public DuiButton LastPageButton { get; }

        public DuiButton GoPageButton { get; }

        /// <summary>The scroll bars' look; the wrapped DataGridView scrolls with its own bars.</summary>
        public DuiScrollBar HScrollBar { get; } = new DuiScrollBar { Orientation = Orientation.Horizontal };

        public DuiScrollBar VScrollBar { get; } = new DuiScrollBar();

        public DuiListBox InnerListBox { get; } = new DuiListBox();

        /// <summary>Menu shown when a row is right-clicked (after the row is selected).</summary>
        public ContextMenuStrip RowMenuStrip { get; set; }

        public string ListName { get; set; }

        public Borders Borders { get; } = new Borders();

        public DuiBackgroundRender DuiBackgroundRender { get; } = new DuiBackgroundRender();

        public bool ColumnFill
        {
            get { return grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { grid.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        public int ColumnHeight
        {
            get { return grid.ColumnHeadersHeight; }
            set { grid.ColumnHeadersHeight = Math.Max(4, value); }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                grid.RowTemplate.Height = value;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    row.Height = value;
                }
            }
        }

        public Font HeaderFont
        {
            get { return grid.ColumnHeadersDefaultCellStyle.Font; }
            set { grid.ColumnHeadersDefaultCellStyle.Font = value; }
        }

        public Color HeaderForeColor
        {
            get { return grid.ColumnHeadersDefaultCellStyle.ForeColor; }
            set { grid.ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }

        public Color GridLineColor
        {
            get { return grid.GridColor; }
            set
            {
                if (value.A == 255)
                {
                    grid.GridColor = value;
                }
            }
        }

        public Color SingleItemsBackColor
        {
            get { return singleItemsBackColor; }
            set
            {
                singleItemsBackColor = value;
                ApplyColors();
            }
        }

        public Color DoubleItemsBackColor
        {
            get { return doubleItemsBackColor; }
            set
            {
                doubleItemsBackColor = value;
                ApplyColors();
            }
        }

        public Color SelectedItemsBackColor
        {
            get { return grid.DefaultCellStyle.SelectionBackColor; }
            set { grid.DefaultCellStyle.SelectionBackColor = value; }
        }

        public Color HoverItemsBackColor { get; set; }

        public DSkinLinearGradientBrush ColumnHeaderBrush { get; set; }

        public DSkinLinearGradientBrush ColumnHeaderHoverBrush { get; set; }

        public DSkinLinearGradientBrush ColumnHeaderPressBrush { get; set; }

        public TextRenderingHint TextRenderingHint { get; set; }

        public Color BorderColor { get; set; }

        public BorderStyle BorderStyle { get; set; }

        public Image RightBottom { get; set; }

        public bool BitmapCache { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public void EndEdit()
        {
            grid.EndEdit();
        }

        internal void OnAcceptTask(AcceptTaskEventArgs e)
        {
            AcceptTask?.Invoke(this, e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            ApplyColors();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            ApplyColors();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            grid.DefaultCellStyle.Font = Font;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearTemplates();
            }
            base.Dispose(disposing);
        }

        /// <summary>Makes the DataGridView's columns again from Columns and refills the rows.</summary>
        internal void RebuildColumns()
        {
            ClearTemplates();
            grid.Columns.Clear();
            foreach (DSkinGridListColumn column in Columns)
            {
                column.Owner = this;
                grid.Columns.Add(column.CreateGridColumn());
            }
            Bind();
        }

        private int PageCount
        {
            get
            {
                int count = dataSource == null ? 0 : dataSource.DefaultView.Count;
                return enablePage ? Math.Max(1, (count + PageSize - 1) / PageSize) : 1;
            }
        }

        private DuiButton PageButton(string text, int x, Action click)
        {
            DuiButton button = new DuiButton { Text = text, Bounds = new Rectangle(x, 4, 44, 24) };
            button.MouseClick += (s, e) => click();
            PageControl.Controls.Add(button);
            return button;
        }

        private void GoToPage(int page)
        {
            page = Math.Max(1, Math.Min(PageCount, page));
            if (page == pageIndex)
            {
                return;
            }
            pageIndex = page;
            Bind();
            PageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Fills the grid with the current page of the (sorted) data.</summary>
        private void Bind()
        {
            ClearTemplates();
            grid.Rows.Clear();
            Rows.Clear();
            if (dataSource != null && grid.Columns.Count > 0)
            {
                DataView view = new DataView(dataSource);
                if (!string.IsNullOrEmpty(sortField) && dataSource.Columns.Contains(sortField))
                {
                    view.Sort = "[" + sortField + "]" + (sortDescending ? " DESC" : " ASC");
                }
                pageIndex = Math.Max(1, Math.Min(PageCount, pageIndex));
                int first = enablePage ? (pageIndex - 1) * PageSize : 0;
                int last = enablePage ? Math.Min(view.Count, first + PageSize) : view.Count;
                for (int i = first; i < last; i++)
                {
                    DataRowView data = view[i];
                    object[] values = new object[Columns.Count];
                    for (int c = 0; c < Columns.Count; c++)
                    {
                        string field = Columns[c].DataPropertyName;
                        object value = !string.IsNullOrEmpty(field) && dataSource.Columns.Contains(field) ? data.Row[field] : null;
                        // An image column draws images only, and nothing for another value.
                        values[c] = value is DBNull || (Columns[c].ItemType == ControlType.Image && !(value is Image)) ? null : value;
                    }
                    DataGridViewRow gridRow = grid.Rows[grid.Rows.Add(values)];
                    gridRow.Height = rowHeight;
                    DSkinGridListRow row = new DSkinGridListRow(gridRow, data, i + 1, Columns);
                    Rows.Add(row);
                    RowDataBinding?.Invoke(row, EventArgs.Empty);
                }
            }
            grid.ClearSelection();
            AddTemplates();
            UpdatePageInfo();
        }

        private void UpdatePageInfo()
        {
            int count = dataSource == null ? 0 : dataSource.DefaultView.Count;
            pageInfo.Text = string.Format("共{0}条记录 每页显示{1}条记录 当前显示第{2}/{3}页", count, PageSize, pageIndex, PageCount);
            pageNumber.Text = pageIndex.ToString();
        }

        private void AddTemplates()
        {
            foreach (DSkinGridListColumn column in Columns)
            {
                if (column.CellTemplate == null || !typeof(DSkinGridListCellTemplate).IsAssignableFrom(column.CellTemplate))
                {
                    continue;
                }
                foreach (DSkinGridListRow row in Rows)
                {
                    DSkinGridListCellTemplate template = (DSkinGridListCellTemplate)Activator.CreateInstance(column.CellTemplate);
                    template.Grid = this;
                    template.Cell = row.Cells[Columns.IndexOf(column)];
                    template.Visible = false;
                    templates.Add(template);
                    grid.Controls.Add(template);
                }
            }
            PlaceTemplates();
        }

        /// <summary>Moves each template over its cell, and hides those whose cell is scrolled away.</summary>
        private void PlaceTemplates()
        {
            foreach (DSkinGridListCellTemplate template in templates)
            {
                DataGridViewColumn gridColumn = template.Cell.Column.GridColumn;
                DataGridViewRow gridRow = template.Cell.Row.GridRow;
                Rectangle cell = gridColumn == null || gridRow.Index < 0 || !gridColumn.Visible
                    ? Rectangle.Empty
                    : grid.GetCellDisplayRectangle(gridColumn.Index, gridRow.Index, true);
                template.Visible = !cell.IsEmpty;
                if (!cell.IsEmpty)
                {
                    template.Bounds = cell;
                }
            }
        }

        private void ClearTemplates()
        {
            foreach (DSkinGridListCellTemplate template in templates)
            {
                grid.Controls.Remove(template);
                template.Dispose();
            }
            templates.Clear();
        }

        private void SelectRow(DataGridViewRow gridRow)
        {
            grid.ClearSelection();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    grid.CurrentCell = gridRow.Cells[column.Index];
                    break;
                }
            }
            gridRow.Selected = true;
        }

        private void ApplyColors()
        {
            Color back = BackColor.A == 255 ? BackColor : SystemColors.Window;
            grid.BackgroundColor = back;
            grid.DefaultCellStyle.BackColor = back;
            grid.DefaultCellStyle.ForeColor = ForeColor;
            grid.DefaultCellStyle.SelectionForeColor = ForeColor;
            grid.ColumnHeadersDefaultCellStyle.BackColor = back;
            grid.RowsDefaultCellStyle.BackColor = singleItemsBackColor.A == 255 ? singleItemsBackColor : back;
            grid.AlternatingRowsDefaultCellStyle.BackColor = doubleItemsBackColor.A == 255 ? doubleItemsBackColor : back;
            PageControl.BackColor = back;
        }

        private void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!EnabledOrder || e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count)
            {
                return;
            }
            DSkinGridListColumn column = Columns[e.ColumnIndex];
            if (!column.Sort || string.IsNullOrEmpty(column.DataPropertyName))
            {
                return;
            }
            sortDescending = column.DataPropertyName == sortField && !sortDescending;
            sortField = column.DataPropertyName;
            Bind();
            foreach (DataGridViewColumn gridColumn in grid.Columns)
            {
                gridColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            column.GridColumn.HeaderCell.SortGlyphDirection = sortDescending ? SortOrder.Descending : SortOrder.Ascending;
            ColumnOrdered?.Invoke(this, new DSkinGridListColumnEventArgs());
        }

        private void Grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0)
            {
                return;
            }
            SelectRow(grid.Rows[e.RowIndex]);
            RowMenuStrip?.Show(Cursor.Position);
        }

        private void RaiseItemEvent(EventHandler<DSkinGridListMouseEventArgs> handler, int rowIndex, int clicks)
        {
            if (handler == null || rowIndex < 0)
            {
                return;
            }
            // Mono raises a cell's click on the press, before the selection moves to its row;
            // the row clicked is the selected row when the event is raised, as in DSkin.
            SelectRow(grid.Rows[rowIndex]);
            Point p = PointToClient(Cursor.Position);
            handler(this, new DSkinGridListMouseEventArgs(MouseButtons.Left, clicks, p.X, p.Y, 0));
        }
    }
}
