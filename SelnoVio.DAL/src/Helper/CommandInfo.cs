using System.Data.Common;

namespace SelnoVio.DAL.Helper
{
    /// <summary>
    /// 事务中的一条命令: its SQL, its parameters and whether it is a stored procedure (SQLiteHelper.ExecuteTrans)
    /// </summary>
    public class CommandInfo
    {
        public string CommandText { get; set; }

        public DbParameter[] Paras { get; set; } = new DbParameter[0];

        public bool IsProc { get; set; }
    }
}
