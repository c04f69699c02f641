namespace SelnoVio.Common
{
    /// <summary>
    /// 导航菜单
    /// </summary>
    public class NavMenuTitle
    {
        #region  主菜单

        /// 首页名称
        public const string MHomePage = "首页";

        /// 记账管理名称
        public const string MTallyManage = "记账管理";

        /// 支出记账
        public const string SPayoutTally = "支出记账";

        /// 收入记账
        public const string SIncomeTally = "收入记账";

        /// 账户转账
        public const string STransfer = "账户转账";

        /// 快速查询
        public const string SQuickQuery = "快速查询";

        /// 支出查询
        public const string SPayouQuery = "支出查询";

        /// 收入查询
        public const string SIncomeQuery = "收入查询";

        /// 转账查询
        public const string STransferDtl = "转账记录";

        /// 预算查询
        public const string SBudgetQuery = "预算查询";

        /// 统计报表
        public const string MStatisReport = "统计报表";

        /// 支出报表
        public const string SPayoutStatis = "支出报表";

        /// 收入报表
        public const string SIncomeStatis = "收入报表";

        /// 收支结余
        public const string SBalancePayment = "收支结余";

        /// 月度账单
        public const string SMonthBill = "月度账单";

        /// 年度账单
        public const string SAnnualBill = "年度账单";

        /// 参数设置
        public const string MParameterSetting = "参数设置";

        /// 分类管理
        public const string SDictionaryManage = "分类管理";

        /// 账户管理
        public const string SAccountManage = "账户管理";

        /// 预算设置
        public const string SSetBudget = "预算设置";

        /// 系统管理
        public const string MSystemManage = "系统管理";

        /// 基本设置
        public const string SBasicSetting = "设置中心";

        /// 用户管理
        public const string SUserManage = "用户管理";

        /// 角色管理
        public const string SRoleManage = "角色管理";

        /// 常用工具
        public const string MCommonTool = "常用工具";

        /// 计算器
        public const string SCalculator = "计算器";

        /// 记事本
        public const string SNotepad = "记事本";

        /// 语音合成
        public const string SSpeechSynthesis = "语音合成";

        /// 聚焦壁纸
        public const string SFocusWallpaper = "聚焦壁纸";
        #endregion
    }
}
