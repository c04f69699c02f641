using SelnoVio.Common;
using SelnoVio.DAL.Helper;
using SelnoVio.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace SelnoVio.DAL
{
    /// <summary>
    /// Data access for product activation records and the IS_ACTIVE flag in user_config.
    /// </summary>
    public class ActiveKeyDAL
    {
        /// <summary>
        /// 插入激活码的相关信息
        /// </summary>
        /// <param name="activeModel"></param>
        /// <returns></returns>
        public int InsertActiveKeyReg(ActiveKeyModel activeModel)
        {
            string SQL = @"INSERT INTO active_key_dtl (RegistCode, ActiveCode, ActiveState) 
                  VALUES (@RegistCode, @ActiveCode, @ActiveState)";
            // 更新激活状态
            string SQLLog = @" UPDATE  user_config SET CONFIG =1 WHERE KEY ='IS_ACTIVE' ";
            SQLiteParameter[] Param = new SQLiteParameter[]
            { new SQLiteParameter("@RegistCode", activeModel.RegistCode),
              new SQLiteParameter("@ActiveCode", activeModel.ActiveCode),
              new SQLiteParameter("@ActiveState", activeModel.ActiveState) 
            };
            // Both statements go to ExecuteTrans together, so storing the activation record and
            // setting IS_ACTIVE to 1 succeed or fail as one unit.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo { CommandText = SQL, Paras = Param });
            // The flag update has no placeholders, so the shared parameter array has no effect on
            // it.
            list.Add(new CommandInfo { CommandText = SQLLog, Paras = Param });
            return SQLiteHelper.ExecuteTrans(list);
        }

        /// <summary>
        /// 删除激活信息: the activation records and the IS_ACTIVE flag, together
        /// </summary>
        /// <returns></returns>
        public int DeleteActiveInfo()
        {
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo { CommandText = "DELETE FROM active_key_dtl", Paras = new SQLiteParameter[0] });
            list.Add(new CommandInfo { CommandText = " UPDATE  user_config SET CONFIG =0 WHERE KEY ='IS_ACTIVE' ", Paras = new SQLiteParameter[0] });
            return SQLiteHelper.ExecuteTrans(list);
        }

        /// <summary>
        /// 查询激活码信息是否存在
        /// </summary>
        /// <param name="activeModel"></param>
        /// <returns></returns>
        public object QryActiveDataIsExsit(ActiveKeyModel activeModel)
        {
            // The registration code, activation code and state are compared against the columns
            // InsertActiveKeyReg writes. The first matching LOG_ID is returned.
            string SQL = @" SELECT LOG_ID FROM active_key_dtl WHERE RegistCode = @RegistCode AND ActiveCode = @ActiveCode AND ActiveState = @ActiveState";
            SQLiteParameter[] Param = new SQLiteParameter[]
            { new SQLiteParameter("@RegistCode", activeModel.RegistCode),
              new SQLiteParameter("@ActiveCode", activeModel.ActiveCode),
              new SQLiteParameter("@ActiveState", activeModel.ActiveState) 
            };
            return SQLiteHelper.ExecuteScalar(SQL, Param);
        }

        /// <summary>
        /// 根据注册码查询激活码数据
        /// </summary>
        /// <param name="registCode"></param>
        /// <returns></returns>
        public DataTable GetActiveData(string registCode, bool cond = true)
        {
            // The three columns come in the order ActiveKeyBLL.GetActiveData reads them.
            string SQL = @"SELECT RegistCode, ActiveCode, ActiveState FROM  active_key_dtl ";
            // When cond is false the WHERE clause is left off and every row is returned.
            // @RegistCode is still passed but not referenced.
            if (true == cond)
                SQL += "WHERE RegistCode = @RegistCode";
            SQLiteParameter[] Param = new SQLiteParameter[]
            { new SQLiteParameter("@RegistCode", registCode)
            };
            return SQLiteHelper.ExecuteQuery(SQL, Param); 
        }
    }
}
