using DSkin.Forms;

namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 加载窗口基类
    /// </summary>
    public class FrmLoadBase : DSkinForm
    {
    }
}
