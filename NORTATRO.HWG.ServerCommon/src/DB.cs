/*
 * Wraps Dapper and DapperExtensions calls in static methods. Each method takes a database type
 * string, builds a SQL Server, Oracle or MySQL connection from the application's named connection
 * strings, runs one operation and disposes the connection. GetConnection does the mapping from
 * type to connection string, and raw SQL, stored procedures and the entity Get, GetAll, Insert,
 * Update and Delete calls all go through it. Only ExecuteUpdate and the dictionary overload of
 * ExecuteSP open an explicit transaction, rolling it back when any statement fails. The list
 * variants of Delete, Insert and Update send each item separately with no transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.OracleClient;
using MySql.Data.MySqlClient;
using DapperExtensions;
using System.Data;
using Dapper;

namespace NORTATRO.HWG.Server.Common
{
    /// <summary>
    /// Has no fields, so each call builds its own connection, and no connection or transaction is
    /// shared between calls.
    /// </summary>
    public class DB
    {
        /// <summary>
        /// 根据数据库类型  获取数据库连接
        /// </summary>
        /// <param name="DataBaseType">数据库类型</param>
        private static IDbConnection GetConnection(string DataBaseType)
        {
            try
            {
                IDbConnection connection = null;
                string connectionString = string.Empty;
                // Matching is exact and case-sensitive on "sql", "oracle" and "mysql". Anything
                // else, including "SQL" or null, falls to the SQL Server entry HWGsql.
                switch (DataBaseType)
                {
                    case "sql":
                        // ConnectionStrings returns null for a name missing from the
                        // configuration, so reading ConnectionString then throws
                        // NullReferenceException.
                        connectionString = ConfigurationManager.ConnectionStrings["HWGsql"].ConnectionString;
                        connection = new SqlConnection(connectionString);
                        break;
                    case "oracle":
                        connectionString = ConfigurationManager.ConnectionStrings["HWGoracle"].ConnectionString;
                        connection = new OracleConnection(connectionString);
                        break;
                    case "mysql":
                        connectionString = ConfigurationManager.ConnectionStrings["HWGmysql"].ConnectionString;
                        connection = new MySqlConnection(connectionString);
                        break;
                    default:
                        connectionString = ConfigurationManager.ConnectionStrings["HWGsql"].ConnectionString;
                        connection = new SqlConnection(connectionString);
                        break;
                }
                // The connection is returned unopened; each caller owns it and disposes it in its
                // using block.
                return connection;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #region SQL脚本(SQL Query 适用许多DBMS)
        /// <summary>
        /// 执行SQl (增删改 适用)
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="param">参数</param>
        public static int ExecuteSql(string sqlTyepe, string sql, object param)
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // Dapper's Execute returns the number of affected rows, opening the closed
                    // connection for the call and closing it afterwards.
                    return conn.Execute(sql, param);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 执行SQL 获取第一个T(适用查询)
        /// </summary>
        /// <param name="sql">SQL语句</param>
        /// <param name="param">参数</param>
        public static T ExecuteSql_First<T>(string sqlTyepe, string sql, object param)
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // buffered true reads every returned row into a list before FirstOrDefault
                    // keeps the first. With no rows, the result is default(T), which is null for
                    // reference types.
                    return conn.Query<T>(sql, param, null, true).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 批量事务修改数据  注意：传入的是相同的数据类型！不会进行孤立验证！
        /// </summary>
        public static bool ExecuteUpdate<T>(string sqlTyepe, List<T> list) where T : class
        {
            using (IDbConnection conn = GetConnection(sqlTyepe))
            {
                // Opened explicitly because BeginTransaction requires an open connection.
                conn.Open();
                IDbTransaction trans = conn.BeginTransaction();
                try
                {
                    foreach (var model in list)
                    {
                        // Each update is enlisted in trans, so all list items commit together or
                        // none do.
                        conn.Update(model, trans);
                    }
                    trans.Commit();
                    return true;//成功时返回true
                }
                catch (Exception ex)
                {
                    // Undoes every update made in this call before rethrowing. An empty list
                    // commits an empty transaction and still returns true.
                    trans.Rollback();
                    throw ex;
                }
            }
        }
        /// <summary>
        /// 执行SQl 获取IEnumerable<T>集合 适用查询
        /// </summary>
        public static List<T> ExecuteSql_ToList<T>(string sqlTyepe, string sql, object param)
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // The buffered result is materialised with ToList, so it stays usable after
                    // the connection is disposed.
                    return conn.Query<T>(sql, param, null, true).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 存储过程
        /// <summary>
        /// 执行存储过程 注意：没有返回 表类型
        /// </summary>
        /// <param name="proName">存储过程名字</param>
        /// <param name="param">参数</param>
        public static bool ExecuteSP(string sqlTyepe, string proName, object param)
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // Runs proName as a stored procedure and discards any affected count or result
                    // set. True only means no exception was thrown.
                    conn.Execute(proName, param, transaction: null, commandTimeout: null, commandType: CommandType.StoredProcedure);
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 批量事物 执行存储过程
        /// </summary>
        /// <param name="procList">Key 存储过程名字 Value　参数</param>
        public static bool ExecuteSP(string sqlTyepe, Dictionary<string, DynamicParameters> procList)
        {
            using (IDbConnection conn = DB.GetConnection(sqlTyepe))
            {
                conn.Open();
                IDbTransaction trans = conn.BeginTransaction();
                try
                {
                    foreach (KeyValuePair<string, DynamicParameters> item in procList)
                    {
                        // Procedures run in the dictionary's enumeration order inside one
                        // transaction. Because keys are unique, each procedure name runs at most
                        // once per batch.
                        conn.Execute(item.Key, item.Value, trans, commandType: CommandType.StoredProcedure);
                    }
                    trans.Commit();
                    return true;//成功返回true
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw ex;
                }

            }
        }
        /// <summary>
        /// 执行存储过程 注意：数据类型按Select 排列  start
        /// </summary>
        /// <param name="proName">存储过程名字</param>
        /// <param name="param">参数</param>
        public static IEnumerable<T> ExecuteSP_ToList<T>(string sqlTyepe, string proName, object param)
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // ToList runs inside the using block, so rows are read before the connection
                    // is disposed; the returned IEnumerable is a List at run time.
                    return conn.Query<T>(proName, param, transaction: null, commandTimeout: null, commandType: CommandType.StoredProcedure).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        //**********************************以下关键字 请勿改动！***********************************************************//
        /// <summary>
        /// 根据主键ID获取一个Model
        /// </summary>
        public static T Get<T>(string sqlTyepe, string id) where T : class
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // DapperExtensions Get looks the row up by T's mapped key, using the id string
                    // as given.
                    return conn.Get<T>(id);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// 获取所有对象  用时多
        /// </summary>
        public static List<T> GetAll<T>(string sqlTyepe) where T : class
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // GetList with no predicate reads every row mapped to T.
                    return conn.GetList<T>().ToList();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// 删除实体
        /// </summary>
        public static bool Delete<T>(string sqlTyepe, T entity) where T : class
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // Returns DapperExtensions' own result for the delete rather than a fixed
                    // true.
                    return conn.Delete(entity);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        public static bool DeleteList<T>(string sqlTyepe, List<T> entity) where T : class
        {
            try
            {
                using (IDbConnection conn = DB.GetConnection(sqlTyepe))
                {
                    foreach (var item in entity)
                    {
                        // Each delete runs on its own with no transaction, and the per-item
                        // results are ignored, so true only means no exception occurred.
                        conn.Delete(item);
                    }
                    return true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体
        /// </summary>
        public static bool Insert<T>(string sqlTyepe, T entity) where T : class
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // Insert's return value is discarded, and true is reported whenever no
                    // exception occurs.
                    conn.Insert(entity);
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public static bool InsertList<T>(string sqlTyepe, List<T> entity) where T : class
        {
            try
            {
                using (IDbConnection conn = DB.GetConnection(sqlTyepe))
                {
                    foreach (var item in entity)
                    {
                        // Items are inserted one at a time without a transaction. An exception
                        // stops the loop, and rows inserted before it remain.
                        conn.Insert(item);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
        public static bool Update<T>(string sqlTyepe, T entity) where T : class
        {
            try
            {
                using (IDbConnection conn = GetConnection(sqlTyepe))
                {
                    // The update's own result is discarded, and true is returned whenever no
                    // exception occurs.
                    conn.Update(entity);
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public static bool UpdateList<T>(string sqlTyepe, List<T> entity) where T : class
        {
            try
            {
                using (IDbConnection conn = DB.GetConnection(sqlTyepe))
                {
                    foreach (var item in entity)
                    {
                        // Unlike ExecuteUpdate, these per-item updates are not wrapped in a
                        // transaction.
                        conn.Update(item);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        //**********************************以上关键字 请勿改动！***********************************************************//
    }
}
