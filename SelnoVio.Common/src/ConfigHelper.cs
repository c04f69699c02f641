namespace SelnoVio.Common
{
    /// <summary>
    /// 界面配置
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// 界面字体
        /// </summary>
        public const string Font = "微软雅黑";
    }
}
