namespace SelnoVio.Common
{
    /// <summary>
    /// 导入方式: the bill files that Bill names (小白兔, 建行, 微信) and Excel
    /// </summary>
    public enum ImportType
    {
        Excel,
        RABBIT,
        COMM,
        WEXIN
    }
}
