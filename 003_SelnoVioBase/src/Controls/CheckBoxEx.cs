using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class CheckBoxEx : DSkinCheckBox
    {
    }
}
