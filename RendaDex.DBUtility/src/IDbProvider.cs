using System.Data;
using System.Data.Common;

namespace RendaDex.DBUtility
{
    /// <summary>
    /// Set from the enabled item's name attribute in DBUtility.xml: sqlite, mysql, sqlserver or
    /// oracle.
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// Fallback for empty or unrecognised names, and the value before any provider property is
        /// read.
        /// </summary>
        SQLITE,
        MYSQL,
        SQLSERVER,
        ORACLE
    }
    // IProvider 接口 用于创建 ADO.NET 工厂类中的 工厂 和 参数
    // 需要创建工厂类可以参照此类，实现新的工厂
    public interface IDbProvider
    {
        DbProviderFactory Factory { get; }

        /// <summary>
        /// 获取存储过程参数
        /// </summary>
        /// <param name="dbCommand"></param>
        void DeriveParameters(IDbCommand dbCommand);

        /// <summary>
        /// 创建参数
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="dbType"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        DbParameter MakeParameter(string parameterName, DbType dbType, int size);

        /// <summary>
        /// 获取最后插入记录ID的SQL语句
        /// </summary>
        string SqlForGetLastRecordID { get; }

        //用于获取数据库中表前缀字符串
        string TablePrefix { get; }

        //用于获取数据库中表后缀字符串
        string TableSuffix { get; }

        //用于获取数据库中字段前缀字符串
        string FieldPrefix { get; }

        //用于获取数据库中字段后缀字符串
        string FieldSuffix { get; }

        //用于获取参数前缀字符串
        string ParameterPrefix { get; }

        /// <summary>
        /// 重新构建连接字符串
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>

        string BuildConnectionString(string connectionString);

    }
}
