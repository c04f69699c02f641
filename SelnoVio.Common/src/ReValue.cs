namespace SelnoVio.Common
{
    /// <summary>
    /// 提示信息代码 (StringEx.GetMsg): adding, changing and deleting succeeded (SAE) or failed (SCE), and
    /// why an add failed (SWE)
    /// </summary>
    public enum ReValue
    {
        SAE0004,
        SAE0005,
        SAE0006,
        SCE0004,
        SCE0005,
        SCE0006,
        SWE0004
    }
}
