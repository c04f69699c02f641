using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 分组框
    /// </summary>
    public class GroupBoxEx : DSkinGroupBox
    {
    }
}
