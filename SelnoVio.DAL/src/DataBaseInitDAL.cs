/*
 * Sets up an SQLite database. Tables are created from an SQL script embedded in this assembly,
 * then a second embedded script runs. Per-user and role rows are then added through batches of
 * statements held in s_ds, which all go through SQLiteHelper. Other members count users who lack
 * rows with a given flag, release pooled connections and compact the file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;
using SelnoVio.Common;
using SelnoVio.DAL.Helper;

namespace SelnoVio.DAL
{
    public class DataBaseInitDAL
    {
        /// <summary>
        /// Captured once, so every resource lookup uses the assembly that holds this class,
        /// whichever assembly calls in.
        /// </summary>
        private readonly System.Reflection.Assembly _assembly;

        public DataBaseInitDAL()
        {
            _assembly = System.Reflection.Assembly.GetExecutingAssembly();
        }
        
        public int CreateTables()
        {
            // SysDataInit does not call ConnectSqlite itself.
            SQLiteHelper.ConnectSqlite();
            // Manifest resource names begin with the assembly's default namespace, so the s_ds
            // value must supply the rest of the name, including folder and file.
            string str = _assembly.GetName().Name + s_ds.sqllistdb;
            return SQLiteHelper.ExecuteNonQuery(ReadEmbeddedSql(str));
        }

        public int SysDataInit()
        {
            string str = _assembly.GetName().Name + s_ds.Initializedb;
            return SQLiteHelper.ExecuteNonQuery(ReadEmbeddedSql(str));
        }

        public int BatchInsertAssetAccDtl(string userAcc)
        {
            string sql1 = s_ds.assetacc;
            string sql2 = s_ds.thqbinertm;
            string sql3 = s_ds.mquoinertm;
            string sql4 = s_ds.qacqexportm;
            string sql5 = s_ds.qmqkmaxim;
            string sql6 = s_ds.ddlrulrulxm;
            string sql7 = s_ds.nbrmalrulrulm;
            List<CommandInfo> trans = new List<CommandInfo>();

            // This one array goes to all seven statements, so they share the same @UserAcc and a
            // single @CreateTime taken before any of them runs.
            SQLiteParameter[] parameters = {
                new SQLiteParameter("@UserAcc",userAcc),
                new SQLiteParameter("@IsDelete",1),
                new SQLiteParameter("@CreateTime",DateTime.Now.ToLongDateTimeString())
            };
            trans.Add(new CommandInfo {CommandText = sql1, Paras = parameters});
            trans.Add(new CommandInfo {CommandText=sql2,Paras=parameters});
            trans.Add(new CommandInfo {CommandText=sql3,Paras=parameters});
            trans.Add(new CommandInfo {CommandText=sql4,Paras=parameters});
            trans.Add(new CommandInfo {CommandText=sql5,Paras=parameters});
            trans.Add(new CommandInfo { CommandText = sql6, Paras = parameters });
            trans.Add(new CommandInfo {CommandText=sql7,Paras=parameters});
            return SQLiteHelper.ExecuteTrans(trans);
        }

        public int BatchInsertRole()
        {
            string sql1 = s_ds.roleallm;
            string sql2 = s_ds.roleitemm;
            string sql3 = s_ds.roletypem;
            // As in the user batch, one timestamp taken here is shared by all three statements.
            SQLiteParameter[] parameters = {            
                                              new SQLiteParameter("@IsDelete",1),
                                              new SQLiteParameter("@CreateTime",DateTime.Now.ToLongDateTimeString())
                                          };

            List<CommandInfo> trans = new List<CommandInfo>();
            trans.Add(new CommandInfo {CommandText = sql1, Paras = parameters});
            trans.Add(new CommandInfo {CommandText=sql2,Paras=parameters});
            trans.Add(new CommandInfo {CommandText=sql3,Paras=parameters});
            return SQLiteHelper.ExecuteTrans(trans);
        }

        public void CloseDataBase()
        {
            // Pooled connections keep the file open; they are closed so that it can be replaced.
            SQLiteConnection.ClearAllPools();
        }

        /// <summary>
        /// 尚未初始化系统账户的用户数: users who have no account with this FLAG
        /// </summary>
        public object GetUninitializedUserCount(int flag)
        {
            // With users u1 and u2, and only u1 holding a row whose FLAG is 2, a flag of 2 gives
            // 1. COUNT(*) comes back boxed as a 64-bit integer, so callers must convert it rather
            // than cast it to int.
            string sql = @"SELECT COUNT(*) FROM dict_user u WHERE NOT EXISTS
                           (SELECT 1 FROM asset_account_dtl a WHERE a.USER_ACC = u.user_acc AND a.FLAG = @FLAG)";
            return SQLiteHelper.ExecuteScalar(sql, new SQLiteParameter("@FLAG", flag));
        }

        private string ReadEmbeddedSql(string resourceName)
        {
            string sql;
            // If no resource has this name, the stream is null and the StreamReader constructor
            // throws ArgumentNullException.
            using (var s = _assembly.GetManifestResourceStream(resourceName))
            {
                using (var reader = new StreamReader(s, Encoding.UTF8))
                {
                    sql = reader.ReadToEnd();
                }
            }
            return sql;
        }

        public void VacuumSQLite()
        {
            // VACUUM rebuilds the whole file to reclaim free pages, and it fails if a transaction
            // is open on the connection.
            SQLiteHelper.ExecuteQuery("VACUUM");
        }
    }
}
