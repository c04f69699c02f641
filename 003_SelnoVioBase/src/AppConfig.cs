namespace SelnoVio.Base
{
    /// <summary>
    /// 程序配置
    /// </summary>
    public class AppConfig
    {
        public static AppConfig Current { get; } = new AppConfig();

        /// <summary>
        /// 登录窗口效果: 5 slides the window in from the right
        /// </summary>
        public int LoginEffect { get; set; } = 5;
    }
}
