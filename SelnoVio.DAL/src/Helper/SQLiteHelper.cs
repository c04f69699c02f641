/*
 * Wraps ADO.NET access to one SQLite database file. The file's path is the application base
 * directory plus a configured setting. ConnectSqlite must run first: it creates the file if it is
 * missing and fills the shared static connection string that every other method uses. Until then,
 * that string is empty. Each helper opens its own connection and, except ExecuteQuery, runs its
 * SQL inside a transaction. The write helpers report SQLite failures by returning the negated
 * error code. The read helpers log and rethrow instead.
 */
using SelnoVio.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace SelnoVio.DAL.Helper
{
    public static class SQLiteHelper
    {
        /// <summary>
        /// Stays empty until ConnectSqlite sets it; every connection in this class is built from
        /// it.
        /// </summary>
        private static string connectionString;

        private static readonly string sqlitePath;

        static SQLiteHelper()
        {
            connectionString = string.Empty;

            // Plain concatenation with no separator added, so the configured value is appended
            // directly after the base directory.
            sqlitePath = AppDomain.CurrentDomain.BaseDirectory + AppSettings.GetAppSettingsValue("SQLiteDir");
        }

        /// <summary>
        /// Creates an empty database file only when none exists at sqlitePath; an existing file is
        /// left untouched.
        /// </summary>
        private static void CreateDbFile()
        {
            if (!File.Exists(sqlitePath))
            {
                SQLiteConnection.CreateFile(sqlitePath);
            }
        }

        /// <summary>
        /// 设置连接参数
        /// </summary>
        private static void setDbConnStr(int pooing = 3, string s = "PLACEHOLDER_SECRET")
        {
            // The extra settings string is appended verbatim after the base settings. For example,
            // with pool size 3 it yields "...;Pooling=True;Max Pool Size=3;Synchronous=Off".
            connectionString = string.Format("Data Source={0};Version=3;Pooling=True;Max Pool Size={1};{2}", sqlitePath, pooing, s);
        }

        /// <summary>
        /// 连接sqlite
        /// </summary>
        public static void ConnectSqlite()
        {
            // The file is created before the connection string is set, so later connections open
            // an existing file.
            CreateDbFile();

            //设置连接参数
            setDbConnStr(3, "Synchronous=Off");
        }

        /// <summary>
        /// 创建表
        /// </summary>
        /// <param name="tablename">表名</param>
        /// <param name="sql">sql脚本</param>
        public static void CreateTable(string tablename, string sql)
        {
            // Runs the given script only when sqlite_master has no table with the given name;
            // tablename is used only for that check, not to build the script.
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(conn))
            {
                try
                {
                    conn.Open(); //打开连接
                    SQLiteTransaction sqltrans = conn.BeginTransaction();

                    string sql_test = "SELECT COUNT(*) FROM sqlite_master where type='table' and name = @tablename";
                    cmd.CommandText = sql_test;
                    cmd.Parameters.AddWithValue("@tablename", tablename);

                    // A count of zero means the table is absent; when it already exists nothing is
                    // run or committed.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        // Removes the @tablename parameter bound for the existence check before
                        // the creation script runs on the same command.
                        cmd.Parameters.Clear();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sqltrans.Commit();
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex.Message, ex);
                    // Any failure is logged and then passed on to the caller.
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 增、删、改，脚本没有返回值
        /// </summary>
        /// <param name="sql">sql脚本</param>
        /// <param name="paras">sql参数</param>
        public static int ExecuteNonQuery(string sql, params SQLiteParameter[] paras)
        {
            // Returns the affected-row count on success, or a negative error code when a
            // SQLiteException occurs; other exception types propagate.
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(conn))
            {
                conn.Open();
                SQLiteTransaction sqltrans = conn.BeginTransaction();

                cmd.CommandText = sql;

                try
                {
                    // With no parameters passed, the params array is empty and nothing is bound.
                    if (paras.Length > 0)
                    {
                        cmd.Parameters.AddRange(paras);
                    }
                    int num = cmd.ExecuteNonQuery();
                    sqltrans.Commit();
                    return num;
                }
                catch (SQLiteException sqlite)
                {
                    sqltrans.Rollback();
                    // Negating separates failures from row counts; for example, an error code of
                    // 19 is returned as -19.
                    int errorCode = sqlite.ErrorCode * -1;
                    // Constraint failures are still rolled back and returned, just not written to
                    // the log.
                    if (errorCode != SQLCODE.SQLITE_CONSTRAINT)//违反唯一约束不记录log
                    {
                        LogHelper.WriteLog(sqlite.Message + string.Format("（{0}）", errorCode), sqlite);
                    }
                    return errorCode;
                }
            }
        }

        /// <summary>
        /// 查询单个值
        /// </summary>
        /// <param name="sql">sql脚本</param>
        /// <param name="paras">sql参数</param>
        /// <returns>查询结果的第一行第一列</returns>
        public static object ExecuteScalar(string sql, params SQLiteParameter[] paras)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(conn))
            {
                conn.Open();
                SQLiteTransaction sqltrans = conn.BeginTransaction();

                cmd.CommandText = sql;

                try
                {
                    if (paras.Length > 0)
                    {
                        cmd.Parameters.AddRange(paras);
                    }
                    object result = cmd.ExecuteScalar();
                    sqltrans.Commit();
                    return result;
                }
                catch (SQLiteException sqlite)
                {
                    // This check runs before the rollback. A missing table or view yields
                    // SQLCODE.SQLITE_TABLE_NOTEXIST as the result object, so callers must compare
                    // against it before converting.
                    if (sqlite.Message.Contains(SQLCODE.SQLITE_NOTABLE)) //表或视图不存在
                    {
                        return SQLCODE.SQLITE_TABLE_NOTEXIST;
                    }

                    // All other SQLite errors are rolled back, logged with the negated code, and
                    // rethrown.
                    sqltrans.Rollback();

                    int errorCode = sqlite.ErrorCode * -1;
                    LogHelper.WriteLog(sqlite.Message + string.Format("（{0}）", errorCode), sqlite);
                    throw sqlite;
                }
            }
        }

        /// <summary>
        /// 查询结果集
        /// </summary>
        public static DataTable ExecuteQuery(string sql, params SQLiteParameter[] paras)
        {
            // The connection is never opened here; SQLiteDataAdapter.Fill opens a closed
            // connection itself and closes it again afterward.
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                if (paras.Length > 0)
                {
                    cmd.Parameters.AddRange(paras);
                }
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                DataTable dt = new DataTable();

                try
                {
                    // Fills the table with every row and column the query returns.
                    adapter.Fill(dt);
                }
                catch (SQLiteException sqlite)
                {
                    int errorCode = sqlite.ErrorCode * -1;
                    LogHelper.WriteLog(sqlite.Message + string.Format("（{0}）", errorCode), sqlite);
                    throw sqlite;
                }

                return dt;
            }
        }

        /// <summary>
        /// 取得 SQLiteDataReader
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string sql, params SQLiteParameter[] paras)
        {
            // Not wrapped in using, because the returned reader must keep the connection open; the
            // caller owns the reader and must close it.
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand cmd = new SQLiteCommand(conn);
            cmd.CommandText = sql;
            conn.Open();
            SQLiteTransaction sqltrans = conn.BeginTransaction();

            try
            {
                if (paras.Length > 0)
                {
                    cmd.Parameters.AddRange(paras);
                }
                // CloseConnection ties the connection's lifetime to the reader, so closing the
                // reader also closes the connection.
                SQLiteDataReader result = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                sqltrans.Commit();
                return result;
            }
            catch (SQLiteException sqlite)
            {
                // Since no reader is returned on failure, the connection is closed here instead.
                sqltrans.Rollback();
                cmd.Cancel();
                conn.Close();
                int errorCode = sqlite.ErrorCode * -1;
                LogHelper.WriteLog(sqlite.Message + string.Format("（{0}）", errorCode), sqlite);
                throw sqlite;
            }
        }

        /// <summary>
        /// 执行事务
        /// </summary>
        public static int ExecuteTrans(List<CommandInfo> comList)
        {
            // Runs every CommandInfo on one connection and one transaction and returns the summed
            // affected rows. For example, commands affecting 1, 2 and 0 rows return 3.
            int result = 0;

            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                conn.Open();

                using (SQLiteTransaction sqliteTrans = conn.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand("", conn, sqliteTrans))
                {
                    try
                    {
                        for (int i = 0; i < comList.Count; i++)
                        {
                            cmd.CommandText = comList[i].CommandText;
                            // IsProc switches the command type to StoredProcedure; otherwise the
                            // text is run as SQL.
                            cmd.CommandType = comList[i].IsProc ? CommandType.StoredProcedure : CommandType.Text;
                            // The parameter list is cleared and refilled only when this command
                            // supplies parameters.
                            if (comList[i].Paras.Length > 0)
                            {
                                cmd.Parameters.Clear();
                                foreach (SQLiteParameter item in comList[i].Paras)
                                {
                                    cmd.Parameters.Add(item);
                                }
                            }
                            result += cmd.ExecuteNonQuery();
                        }
                        sqliteTrans.Commit();
                    }
                    catch (SQLiteException sqlite)
                    {
                        // One failing statement undoes all earlier statements in the list, and the
                        // negated code is returned instead of a sum.
                        sqliteTrans.Rollback();

                        int errorCode = sqlite.ErrorCode * -1;
                        LogHelper.WriteLog(sqlite.Message + string.Format("（{0}）", errorCode), sqlite);
                        return errorCode;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 执行查询表中的多行
        /// </summary>
        public static int ExecuteMutliQuery(string sql, DataTable dtData)
        {
            // Runs the same SQL once per DataRow inside one transaction. An empty table commits
            // nothing and returns 0.
            int result = 0;

            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(conn))
            {
                conn.Open();
                SQLiteTransaction sqltrans = conn.BeginTransaction();

                try
                {
                    foreach (DataRow dr in dtData.Rows)
                    {
                        cmd.Parameters.Clear();

                        foreach (object value in dr.ItemArray)
                        {
                            // Parameters are unnamed and added in column order, so the SQL's
                            // placeholders are filled positionally from the row's values.
                            cmd.Parameters.Add(new SQLiteParameter { Value = value });
                        }

                        cmd.CommandText = sql;

                        // Overwritten on each row, so the returned value is the count from the
                        // last row executed.
                        result = cmd.ExecuteNonQuery();
                    }

                    sqltrans.Commit();
                }
                catch (SQLiteException sqlite)
                {
                    // A failure on any row rolls back every row already written, and the negated
                    // error code is returned.
                    sqltrans.Rollback();

                    int errorCode = sqlite.ErrorCode * -1;
                    LogHelper.WriteLog(sqlite.Message + string.Format("（{0}）", errorCode), sqlite);
                    return errorCode;
                }
            }
            return result;
        }
    }
}
