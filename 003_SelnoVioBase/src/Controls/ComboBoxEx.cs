using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 下拉框
    /// </summary>
    public class ComboBoxEx : DSkinComboBox
    {
    }
}
