using DSkin.Controls;

namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 数据库加载动画
    /// </summary>
    public class DatabaseLoad : DSkinPictureBox
    {
    }
}
