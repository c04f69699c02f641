using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 表格布局面板
    /// </summary>
    public class TableLayoutPanelEx : DSkinTableLayoutPanel
    {
    }
}
