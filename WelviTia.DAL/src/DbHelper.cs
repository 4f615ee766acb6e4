/*
 * Central database access: GetAccess hands out the LINQ to SQL context that the data-access
 * classes share within a request. The static helpers open their own SqlConnection from
 * DBConfig.ApplicationString for raw SQL and stored procedures. Those helpers close their
 * connection on return and take no part in the context's pending changes. Both RunProcedure
 * overloads build their command through BuildQueryCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WelviTia.Model;
using WelviTia.Config;
using WelviTia.DAL.Extention;

namespace WelviTia.DAL
{
    /// <summary>
    /// 数据访问基础类
    /// </summary>
    public class DbHelper
    {
        public DbHelper()
        { }

        /// <summary>
        /// 数据上下文：每个请求一个（请求外每个线程一个），同一请求内的查询与提交共用它
        /// </summary>
        public static WelviTiaDataContext GetAccess
        {
            get
            {
                // Reuses the stored context when present; otherwise it creates one and stores it,
                // so later calls get the same instance and its tracked objects.
                WelviTiaDataContext db = (WelviTiaDataContext)RequestScope.Get("WelviTiaDataContext");
                if (db == null)
                {
                    db = new WelviTiaDataContext(DBConfig.ApplicationString);
                    RequestScope.Set("WelviTiaDataContext", db);
                }
                return db;
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）；无结果或结果为DBNull时返回null
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(DBConfig.ApplicationString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    connection.Open();
                    // ExecuteScalar returns the first column of the first row. It is null when
                    // there are no rows and DBNull.Value when that column holds SQL NULL, and both
                    // come back as null.
                    object obj = cmd.ExecuteScalar();
                    if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                    {
                        return null;
                    }
                    return obj;
                }
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            using (SqlConnection connection = new SqlConnection(DBConfig.ApplicationString))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    connection.Open();
                    // ExecuteNonQuery reports the rows changed by INSERT, UPDATE and DELETE, and
                    // -1 for other statements.
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 执行存储过程，返回DataSet
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="tableName">DataSet结果中的表名</param>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            using (SqlConnection connection = new SqlConnection(DBConfig.ApplicationString))
            {
                DataSet dataSet = new DataSet();
                connection.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter();
                sqlDA.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                // Fill loads every result set, and the first one gets tableName. The explicitly
                // opened connection stays open after Fill and is closed by the using block.
                sqlDA.Fill(dataSet, tableName);
                return dataSet;
            }
        }

        /// <summary>
        /// 执行存储过程，返回存储过程的返回值（RETURN）
        /// </summary>
        /// <param name="storedProcName">存储过程名</param>
        /// <param name="parameters">存储过程参数</param>
        /// <param name="rowsAffected">影响的行数</param>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            using (SqlConnection connection = new SqlConnection(DBConfig.ApplicationString))
            {
                connection.Open();
                SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                // ReturnValue receives the procedure's RETURN value after execution; a procedure
                // that returns nothing explicitly yields 0.
                command.Parameters.Add(new SqlParameter("ReturnValue", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, 0, 0, string.Empty, DataRowVersion.Default, null));
                // rowsAffected is -1 when the procedure runs with SET NOCOUNT ON.
                rowsAffected = command.ExecuteNonQuery();
                return (int)command.Parameters["ReturnValue"].Value;
            }
        }

        /// <summary>
        /// 构建 SqlCommand 对象(用来执行存储过程)，未赋值的输入参数传DBNull
        /// </summary>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            // Each entry is cast to SqlParameter, so another provider's parameter throws
            // InvalidCastException; null entries are skipped.
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // SqlClient omits an input parameter whose Value is null, and the procedure
                    // then reports the parameter as missing; DBNull sends SQL NULL instead. Output
                    // and return-value parameters keep their null.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }
    }
}
