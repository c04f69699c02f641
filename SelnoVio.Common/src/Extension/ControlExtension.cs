using System.Windows.Forms;

namespace SelnoVio.Common.Extension
{
    /// <summary>
    /// 控件扩展
    /// </summary>
    public static class ControlExtension
    {
        /// <summary>
        /// 设置控件的右键菜单; null removes it
        /// </summary>
        public static void SetOrAddContextMenu(this Control control, ContextMenuStrip menu)
        {
            control.ContextMenuStrip = menu;
        }
    }
}
