/*
 * Holds one constant: the prompt text that asks the user to click to change the avatar.
 */
namespace SelnoVio.Base.Controls
{
    /// <summary>
    /// 控件提示文字
    /// </summary>
    public static class Message
    {
        public const string ClickToChange = "点击更换头像";
    }
}
