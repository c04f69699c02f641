// Stand-in for the DSkin library (not served by any registry): DSkinDataGridView, a DataGridView
// plus colour and font settings kept as values.
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinDataGridView : DataGridView
    {
        public Color AlternatingCellBackColor { get; set; }

        public Font ColumnFont { get; set; }

        public Color ColumnForeColor { get; set; }

        public Color ColumnSelectForeColor { get; set; }

        public Color DefaultCellBackColor { get; set; }

        public Font HeadFont { get; set; }

        public Color HeadForeColor { get; set; }

        public Color LineNumberForeColor { get; set; }

        public Color MouseCellBackColor { get; set; }

        public Color SkinGridColor { get; set; }

        public Color TitleBackColorBegin { get; set; }

        public Color TitleBackColorEnd { get; set; }
    }
}
