namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 支出查询和导入的提示文字 (the texts that the expense query and the import name through Lang)
    /// </summary>
    internal static class Lang
    {
        internal const string SSeclectRow = "请选择";

        internal const string SDelParam = "确认删除[{0}]吗？";

        internal const string SPayoutDtlFileName = "支出查询_{0:yyyyMMddHHmmss}.xls";

        internal const string SExcelFile = "Excel 2003文件(*.xls)|*.xls|所有文件(*.*)|*.*";

        internal const string SExporting = "正在导出Excel 文档，请稍后...";

        internal const string File_Title_Mapping = SExcelFile;

        internal const string File_Title_Transfer = SExcelFile;

        internal const string Import_Info = "请选择文件";

        internal const string Stop_Import = "数据开始导入";

        internal const string Tip = "提示";

        /// <summary>The header of the template's column that tells an expense row (Payout) from an income row (Income).</summary>
        internal const string Column_Type = "流水类型";

        internal const string Payout = "支出";

        internal const string Income = "收入";

        internal const string Default_Pay_Class = "默认";

        internal const string Default_Rcv_Class = "默认";

        internal const string Default_Account = "默认账户";

        internal const string Line1 = "默认账户";

        internal const string Asset_Type = "人民币";

        /// <summary>The year and month of a record, as UCPayout stores them (yyyyMM).</summary>
        internal const string Date_Format = "yyyyMM";

        /// <summary>The year and month of an income, as UCIncome stores them (yyyy-MM).</summary>
        internal const string Rcv_Date_Format = "yyyy-MM";
    }

    /// <summary>
    /// 转账记录的提示文字
    /// </summary>
    internal static class ResText
    {
        internal const string 显示设置已成功保存 = "显示设置已成功保存";
    }
}
