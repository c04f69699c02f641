using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 用户控件基类
    /// </summary>
    public class UserControlEx : DSkinUserControl
    {
    }
}
