using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 面板
    /// </summary>
    public class DSkinPanelEx : DSkinPanel
    {
    }
}
