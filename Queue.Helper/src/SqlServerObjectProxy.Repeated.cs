/*
 * Declares a class with only an empty public constructor, marked Obsolete so that any code using
 * it is flagged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Queue.Helper
{
    /// <summary>
    /// SQLSERVER数据库操作类(兼容MDB)
    /// </summary>
    [Obsolete("该类未实现，请忽调用")]
    public class SqlServerObjectProxy
    {
        public SqlServerObjectProxy()
        {
        }
    }
}
