/*
 * Gives every DAO generic helpers that read or write one column of one row, where the row is found
 * by a string key column. It also supplies new ids and rewrites SQL placeholders for the current
 * provider. Field runs a scalar select, and the typed readers convert its result or fall back to a
 * caller default when nothing comes back. The UpdateField overloads write one column and report
 * success only when exactly one row changed. Derived DAOs write SQL with '@', '{}' and '[]'
 * placeholders and pass it through PrepareSql, which swaps them for DbHelper.Provider's markers.
 */
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using NLog;

namespace RendaDex.Media.DBDAO
{
    public class BaseDAO
    {
        /// <summary>
        /// One static NLog logger, named after BaseDAO and shared by every derived DAO.
        /// </summary>
        protected static Logger nlog = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 属性通用接口
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="fieldName">字符</param>
        /// <param name="key">主键</param>
        /// <param name="keyValue">主键值</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>字符值</returns>
        public object Field(string table, string fieldName, string key, string keyValue, DbConnection connection)
        {
            // Table, column and key names are formatted straight into the text, and only the key
            // value is bound, as @id. This text is not passed through PrepareSql, so '@id' reaches
            // the provider as written.
            string sql = string.Format("select {0} from {1} where {2} = @id", fieldName, table, key);
            // The key value is bound as a string of size 64, whatever the key column's type.
            DbParameter[] parameters = 
                {
                    DbHelper.MakeInParameter("@id",DbType.String,64,keyValue)
                };

            // Callers treat a null result as no matching row and DBNull as a NULL column.
            return DbHelper.ExecuteScalar(connection, CommandType.Text, sql, parameters);

        }
        /// <summary>
        /// 属性通用接口
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="fieldName">字符</param>
        /// <param name="key">主键</param>
        /// <param name="keyValue">主键值</param>
        /// <param name="connection">数据库连接</param>
        /// <param name="isSuccess">默认查询值</param>
        /// <returns>布尔值</returns>
        public bool FieldBool(string table, string fieldName, string key, string keyValue, DbConnection connection, bool isSuccess = false)
        {
            object result = Field(table, fieldName, key, keyValue, connection);
            // Convert.ToBoolean maps null (no row) to false, a nonzero number to true and a
            // "True"/"False" string by parsing. A DBNull from a NULL column throws
            // InvalidCastException rather than reaching the else branch.
            if (System.Convert.ToBoolean(result))
            {
                isSuccess = true;
            }else
            {
                isSuccess = false;
            }

            return isSuccess;

        }

        /// <summary>
        /// 属性通用接口
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="fieldName">字符</param>
        /// <param name="key">主键</param>
        /// <param name="keyValue">主键值</param>
        /// <param name="connection">数据库连接</param>
        /// <param name="defaultValue">默认查询值</param>
        /// <returns>时间值</returns>
        public System.DateTime TryFieldDateTime(string table, string fieldName, string key, string keyValue, DbConnection connection, System.DateTime defaultValue)
        {
            object result = Field(table, fieldName, key, keyValue, connection);
            System.DateTime finalResult = defaultValue;
            // Both null (no row) and DBNull (NULL column) keep the default. Other values go
            // through Convert.ToDateTime, so a string column is parsed with the current culture,
            // and text that cannot be parsed throws FormatException.
            if (result != null && !(result is System.DBNull)) finalResult = System.Convert.ToDateTime(result);
            return finalResult;

        }

        /// <summary>
        /// 获取32位整形字段
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="key">关键字段名称</param>
        /// <param name="keyValue">关键字段值</param>
        /// <param name="connection">数据库连接</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>32整形结果</returns>
        public int FieldInt32(string table, string fieldName, string key, string keyValue, DbConnection connection, int defaultValue)
        {
            object result = Field(table, fieldName, key, keyValue, connection);
            int finalResult = defaultValue;
            // Same null/DBNull fallback as TryFieldDateTime. Convert.ToInt32 accepts wider numbers
            // and numeric strings but throws OverflowException outside the int range. For example,
            // 42L becomes 42, while 3000000000 throws.
            if (result != null && !(result is System.DBNull)) finalResult = System.Convert.ToInt32(result);
            return finalResult;

        }
        /// <summary>
        /// 获取64位整形字段
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="key">关键字段名称</param>
        /// <param name="keyValue">关键字段值</param>
        /// <param name="connection">数据库连接</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>64整形结果</returns>
        public long FieldInt64(string table, string fieldName, string key, string keyValue, DbConnection connection, long defaultValue)
        {
            object result = Field(table, fieldName, key, keyValue, connection);
            long finalResult = defaultValue;
            // Same fallback with long range, for columns that may exceed int.MaxValue.
            if (result != null && !(result is System.DBNull)) finalResult = System.Convert.ToInt64(result);
            return finalResult;

        }

        /// <summary>
        /// 获取String字段
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="key">关键字段名称</param>
        /// <param name="keyValue">关键字段值</param>
        /// <param name="connection">数据库连接</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>String结果</returns>
        public string FieldString(string table, string fieldName, string key, string keyValue, DbConnection connection,
            string defaultValue)
        {
            var result = Field(table, fieldName, key, keyValue, connection);
            // Only null (no row) falls back to defaultValue. A NULL column arrives as DBNull,
            // whose ToString gives an empty string, so the caller gets "" instead of the default.
            return result == null ? defaultValue : result.ToString();
        }

        /// <summary>
        /// 更新字段string
        /// </summary>
        /// <param name="table">表名称</param>
        /// <param name="key">关键字名称</param>
        /// <param name="keyValue">关键字段</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">更新值</param>
        /// <param name="connection">数据库连接</param>
        /// <param name="fieldlen">字段长度</param>
        /// <returns>更新结果</returns>
        public bool UpdateField(string table, string key, string keyValue, string fieldName, string value, DbConnection connection,int fieldlen = 256)
        {
            // As in Field, the names are formatted into the text, only the value and the key are
            // bound, and PrepareSql is not applied.
            string sql = string.Format("update {0} set {1}=@value where {2} = @id",table,fieldName,key);
            // fieldlen is the declared size of the value parameter, 256 unless the caller passes
            // another length.
            DbParameter[] parameters ={
                                          DbHelper.MakeInParameter("@value",DbType.String,fieldlen,value),
                                          DbHelper.MakeInParameter("@id", DbType.String, 64, keyValue)
                                      };
            // Returns true only when exactly one row changed. No match gives false, and a key
            // matching several rows also gives false even though all of those rows were updated.
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql,parameters) == 1;
        }


        /// <summary>
        /// 更新字段int
        /// </summary>
        /// <param name="table">表名称</param>
        /// <param name="key">关键字名称</param>
        /// <param name="keyValue">关键字段</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">更新值</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>更新结果</returns>
        public bool UpdateField(string table, string key, string keyValue, string fieldName, int value, DbConnection connection)
        {
            string sql = string.Format("update {0} set {1}=@value where {2} = @id", table, fieldName, key);
            DbParameter[] parameters ={
                                          DbHelper.MakeInParameter("@value",DbType.Int32,4,value),
                                          DbHelper.MakeInParameter("@id", DbType.String, 64, keyValue)
                                      };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, parameters) == 1;
        }

        /// <summary>
        /// 更新字段tiem
        /// </summary>
        /// <param name="table">表名称</param>
        /// <param name="key">关键字名称</param>
        /// <param name="keyValue">关键字段</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">更新值</param>
        /// <param name="connection">数据库连接</param>
        /// <returns>更新结果</returns>
        public bool UpdateField(string table, string key, string keyValue, string fieldName, System.DateTime value, DbConnection connection)
        {
            string sql = string.Format("update {0} set {1}=@value where {2} = @id", table, fieldName, key);
            // DateTime is a fixed-size type, so its parameter is created with size 0.
            DbParameter[] parameters ={
                                          DbHelper.MakeInParameter("@value",DbType.DateTime,0,value),
                                          DbHelper.MakeInParameter("@id", DbType.String, 64, keyValue)
                                      };
            return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql, parameters) == 1;
        }
        /// <summary>
        /// 新建ID
        /// </summary>
        /// <returns>ID</returns>
        protected string NewID()
        {
            // Format "D" gives 32 hex digits in 8-4-4-4-12 groups joined by hyphens: 36
            // characters, within the size-64 id parameters used by the DAOs.
            return System.Guid.NewGuid().ToString("D");
        }
        /// <summary>
        /// 格式化SQL语句的占位符
        /// </summary>
        /// <param name="sql">sql</param>
        /// <returns>sql</returns>
        protected string PrepareSql(StringBuilder sql)
        {
            // Rewrites the caller's builder in place, so the builder itself holds provider syntax
            // afterwards, and a second call works on already-rewritten text. Each Replace acts on
            // the output of the one before and hits every occurrence, including any inside string
            // literals.
            sql.Replace("@", DbHelper.Provider.ParameterPrefix);
            sql.Replace("{", DbHelper.Provider.TablePrefix);
            sql.Replace("}", DbHelper.Provider.TableSuffix);
            sql.Replace("[", DbHelper.Provider.FieldPrefix);
            sql.Replace("]", DbHelper.Provider.FieldSuffix);
            // For example, with a provider whose TablePrefix and TableSuffix are backticks, "from
            // {datasource}" comes back as "from `datasource`".
            return sql.ToString();
        }
        /// <summary>
        /// 格式化SQL语句的占位符
        /// </summary>
        /// <param name="sql">sql</param>
        /// <returns>sql</returns>
        protected string PrepareSql(string sql)
        {
            // A null input is returned unchanged, skipping the replacements.
            if (sql == null)
                return sql;
            // Strings are immutable, so each result is reassigned. The replacement order and the
            // whole-text matching are the same as in the StringBuilder overload.
            sql = sql.Replace("@", DbHelper.Provider.ParameterPrefix);
            sql = sql.Replace("{", DbHelper.Provider.TablePrefix);
            sql = sql.Replace("}", DbHelper.Provider.TableSuffix);
            sql = sql.Replace("[", DbHelper.Provider.FieldPrefix);
            sql = sql.Replace("]", DbHelper.Provider.FieldSuffix);
            return sql;
        }

    }
}
