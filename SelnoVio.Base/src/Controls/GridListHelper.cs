/*
 * Binds a DataTable to a grid, and lets the user pick the visible columns in FrmPrintColumn;
 * ICommon.GColumnsKeyValue carries the header-to-visibility pairs into that dialog and back.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelnoVio.Base.Forms;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 表格列表的数据源与显示列设置
    /// </summary>
    public static class GridListHelper
    {
        /// <summary>
        /// 绑定数据源
        /// </summary>
        public static void SetDgvDataSource(GridListEx grid, DataTable dt)
        {
            grid.DataSource = dt;
        }

        /// <summary>
        /// 设置显示列: the column dialog of the printer (FrmPrintColumn), over the list's headers
        /// </summary>
        public static void ColumnSelector(GridListEx grid)
        {
            // ToDictionary throws if two columns share a header text, so every header must be
            // distinct.
            ICommon.GColumnsKeyValue = grid.Columns.ToDictionary(c => c.HeaderText, c => c.Visible);
            using (FrmPrintColumn frmPrintColumn = new FrmPrintColumn())
            {
                if (frmPrintColumn.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        // Entry i is matched to column i, so the dialog must leave as many entries
                        // as there are columns, or ElementAt throws.
                        grid.Columns[i].Visible = ICommon.GColumnsKeyValue.ElementAt(i).Value;
                    }
                }
            }
        }
    }
}
