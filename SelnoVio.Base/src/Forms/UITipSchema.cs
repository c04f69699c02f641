namespace SelnoVio.Base.Forms
{
    /// <summary>
    /// 分类管理的提示文字 (the texts of the dictionary screen for the same messages)
    /// </summary>
    internal static class UITipSchema
    {
        internal const string s_MessageBoxCaption = "提示";

        /// <summary>
        /// The name goes between this and s_MeasurementUnit, which closes the bracket, for example
        /// 确认删除[餐饮]吗？
        /// </summary>
        internal const string s_Name = "确认删除[";

        /// <summary>
        /// Same text as s_Name; both end in the open bracket that s_MeasurementUnit closes.
        /// </summary>
        internal const string s_ProName = "确认删除[";

        internal const string s_MeasurementUnit = "]吗？";

        internal const string s_DeleteNote = "删除后不能恢复。";

        /// <summary>
        /// Joined as s_InUsePrefix + name + s_InUseSuffix for an item that is still referenced.
        /// </summary>
        internal const string s_InUsePrefix = "删除[";

        internal const string s_InUseSuffix = "]已被系统引用，不能删除!";

        internal const string s_DataParameterError = "收支分类编码和名称不能为空!";

        internal const string s_Add = "增加";

        internal const string s_Modify = "修改";

        internal const string s_CommonAddSuccess = "增加成功。";

        internal const string s_CommonAddFailure = "增加失败。";

        internal const string s_ModifySchemaOk = "修改成功。";

        internal const string s_CommonUpdateFailure = "修改失败。";

        internal const string s_CommonDeleteSuccess = "删除成功。";

        internal const string s_CommonDeleteFailure = "删除失败。";

        internal const string s_CommonActionSuccess = "操作成功！";

        internal const string s_NoData = "暂无数据";

        internal const string s_NoQueryResult = "查无数据！";
    }
}
