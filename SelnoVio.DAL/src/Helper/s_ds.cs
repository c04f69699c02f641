namespace SelnoVio.DAL.Helper
{
    /// <summary>
    /// 数据库初始化用的资源: the names of the two embedded SQL scripts (after the assembly name) and the
    /// statements that seed a user's system accounts and the roles (DataBaseInitDAL)
    /// </summary>
    public static class s_ds
    {
        /// <summary>建表脚本</summary>
        public const string sqllistdb = ".Sql.CreateTables.sql";

        /// <summary>系统数据脚本</summary>
        public const string Initializedb = ".Sql.Initialize.sql";

        // 系统账户: one account a statement, in yuan, in use (FLAG 1), with no balance yet
        public static readonly string assetacc = SystemAccount("现金");
        public static readonly string thqbinertm = SystemAccount("支付宝");
        public static readonly string mquoinertm = SystemAccount("微信");
        public static readonly string qacqexportm = SystemAccount("余额宝");
        public static readonly string qmqkmaxim = SystemAccount("信用卡");
        public static readonly string ddlrulrulxm = SystemAccount("工商银行");
        public static readonly string nbrmalrulrulm = SystemAccount("建设银行");

        /// <summary>默认角色 (Role.RoleId)</summary>
        public const string roleallm = @"INSERT OR IGNORE INTO dict_role (role_id, role_name, role_desc, add_time, role_stat)
                                         VALUES (1, '管理员', '默认角色，拥有全部菜单权限', @CreateTime, 1)";

        /// <summary>菜单: model_type is the top menu, model_name the sub menu caption</summary>
        public const string roleitemm = @"INSERT OR IGNORE INTO sys_menu (model_id, model_type, model_name) VALUES
                (1, '记账管理', '支出记账'),
                (2, '记账管理', '收入记账'),
                (3, '记账管理', '账户转账'),
                (4, '记账管理', '快速查询'),
                (5, '记账管理', '支出查询'),
                (6, '记账管理', '收入查询'),
                (7, '记账管理', '转账记录'),
                (8, '记账管理', '预算查询'),
                (9, '统计报表', '支出报表'),
                (10, '统计报表', '收入报表'),
                (11, '统计报表', '收支结余'),
                (12, '统计报表', '月度账单'),
                (13, '统计报表', '年度账单'),
                (14, '参数设置', '分类管理'),
                (15, '参数设置', '账户管理'),
                (16, '参数设置', '预算设置'),
                (17, '系统管理', '设置中心'),
                (18, '系统管理', '用户管理'),
                (19, '系统管理', '角色管理'),
                (20, '常用工具', '计算器'),
                (21, '常用工具', '记事本'),
                (22, '常用工具', '语音合成'),
                (23, '常用工具', '聚焦壁纸')";

        /// <summary>默认角色的菜单权限</summary>
        public const string roletypem = @"INSERT OR IGNORE INTO sys_rolemodel (role_id, model_id, model_stat)
                                          SELECT 1, model_id, 1 FROM sys_menu";

        private static string SystemAccount(string accName)
        {
            return @"INSERT OR IGNORE INTO asset_account_dtl (USER_ACC, ACC_NAME, ACCOUNT, BGN_AMT, ACC_AMORT, CURR_TYPE, REMARK, FLAG)
                     VALUES (@UserAcc, '" + accName + "', '', 0, 0, 'CNY', '', 1)";
        }
    }
}
