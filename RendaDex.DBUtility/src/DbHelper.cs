using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Text;

namespace RendaDex.DBUtility
{
    /// <summary>
    /// ADO.NET helper over the provider enabled in DBUtility.xml: builds parameters, runs commands
    /// on the caller's connection (opening it when closed) and maps rows to models.
    /// </summary>
    public static class DbHelper
    {
        private static IDbProvider provider;
        private static readonly object providerLock = new object();

        /// <summary>The provider named by the enabled item's type attribute in DBUtility.xml.</summary>
        public static IDbProvider Provider
        {
            get
            {
                if (provider == null)
                {
                    lock (providerLock)
                    {
                        if (provider == null)
                        {
                            Type type = Type.GetType(DBUtilityConfiguration.Provider, true);
                            provider = (IDbProvider)Activator.CreateInstance(type);
                        }
                    }
                }
                return provider;
            }
        }

        /// <summary>A new, open connection to the enabled item's connection string.</summary>
        public static DbConnection CreateConnection()
        {
            DbConnection connection = Provider.Factory.CreateConnection();
            connection.ConnectionString = Provider.BuildConnectionString(DBUtilityConfiguration.ConnectionString);
            connection.Open();
            return connection;
        }

        public static DbParameter MakeInParameter(string name, DbType type, int size, object value)
        {
            DbParameter parameter = Provider.MakeParameter(name, type, size);
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        public static DbParameter MakeOutParameter(string name, DbType type, int size)
        {
            DbParameter parameter = Provider.MakeParameter(name, type, size);
            parameter.Direction = ParameterDirection.Output;
            return parameter;
        }

        private static DbCommand PrepareCommand(DbConnection connection, DbTransaction transaction, CommandType commandType, string commandText, DbParameter[] parameters)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandType = commandType;
            command.CommandText = commandText;
            command.Transaction = transaction;
            if (parameters != null)
            {
                foreach (DbParameter parameter in parameters)
                {
                    if (parameter != null)
                        command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// The rows are read into memory before this returns, so the connection is free for the
        /// next command at once: callers run further commands while a reader is open, and many
        /// never close theirs. Typed getters convert as the provider's reader does.
        /// </summary>
        public static DbDataReader ExecuteReader(DbConnection connection, CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (DbCommand command = PrepareCommand(connection, null, commandType, commandText, parameters))
            using (DbDataAdapter adapter = Provider.Factory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                adapter.Fill(table);
                command.Parameters.Clear();
            }
            return new BufferedDataReader(table.CreateDataReader());
        }

        public static int ExecuteNonQuery(DbConnection connection, CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            using (DbCommand command = PrepareCommand(connection, null, commandType, commandText, parameters))
            {
                int count = command.ExecuteNonQuery();
                command.Parameters.Clear();
                return count;
            }
        }

        /// <summary>The first column of the first row, or null when there is no row.</summary>
        public static object ExecuteScalar(DbConnection connection, CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            using (DbCommand command = PrepareCommand(connection, null, commandType, commandText, parameters))
            {
                object value = command.ExecuteScalar();
                command.Parameters.Clear();
                return value;
            }
        }

        /// <summary>As ExecuteScalar; output parameters hold their values afterwards.</summary>
        public static object ExecuteScalar(DbConnection connection, CommandType commandType, string commandText, ref DbParameter[] parameters)
        {
            return ExecuteScalar(connection, commandType, commandText, parameters);
        }

        /// <summary>Runs on a connection of its own to the configured database.</summary>
        public static object ExecuteScalar(CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            using (DbConnection connection = CreateConnection())
            {
                return ExecuteScalar(connection, commandType, commandText, parameters);
            }
        }

        public static DataSet ExecuteDataset(DbConnection connection, CommandType commandType, string commandText, params DbParameter[] parameters)
        {
            DataSet dataSet = new DataSet();
            FillDataset(connection, commandType, commandText, dataSet, null, parameters);
            return dataSet;
        }

        /// <summary>Fills dataSet; the result sets are named by tableNames in order.</summary>
        public static void FillDataset(DbConnection connection, CommandType commandType, string commandText, DataSet dataSet, string[] tableNames, params DbParameter[] parameters)
        {
            using (DbCommand command = PrepareCommand(connection, null, commandType, commandText, parameters))
            using (DbDataAdapter adapter = Provider.Factory.CreateDataAdapter())
            {
                adapter.SelectCommand = command;
                if (tableNames != null)
                {
                    string sourceTable = "Table";
                    for (int i = 0; i < tableNames.Length; i++)
                    {
                        adapter.TableMappings.Add(sourceTable, tableNames[i]);
                        sourceTable = "Table" + (i + 1);
                    }
                }
                adapter.Fill(dataSet);
                command.Parameters.Clear();
            }
        }

        /// <summary>
        /// Inserts every row of data into the table named data.TableName, batchSize rows per
        /// statement, in one transaction. False (and nothing inserted) when a statement fails.
        /// </summary>
        public static bool InsertBulk(DbConnection connection, DataTable data, int batchSize)
        {
            if (data == null || data.Rows.Count == 0)
                return true;
            if (batchSize <= 0)
                batchSize = data.Rows.Count;
            IDbProvider p = Provider;
            StringBuilder head = new StringBuilder();
            head.AppendFormat("insert into {0}{1}{2} (", p.TablePrefix, data.TableName, p.TableSuffix);
            for (int c = 0; c < data.Columns.Count; c++)
            {
                if (c > 0) head.Append(",");
                head.AppendFormat("{0}{1}{2}", p.FieldPrefix, data.Columns[c].ColumnName, p.FieldSuffix);
            }
            head.Append(") values ");

            List<string> sqls = new List<string>();
            List<DbParameter[]> parameters = new List<DbParameter[]>();
            for (int start = 0; start < data.Rows.Count; start += batchSize)
            {
                StringBuilder sql = new StringBuilder(head.ToString());
                List<DbParameter> batch = new List<DbParameter>();
                int end = Math.Min(start + batchSize, data.Rows.Count);
                for (int r = start; r < end; r++)
                {
                    sql.Append(r > start ? ",(" : "(");
                    for (int c = 0; c < data.Columns.Count; c++)
                    {
                        string name = "@p" + r + "_" + c;
                        if (c > 0) sql.Append(",");
                        sql.Append(p.ParameterPrefix).Append(name.Substring(1));
                        DataColumn column = data.Columns[c];
                        batch.Add(MakeInParameter(name, column.ParseDbType(), column.MaxLength, data.Rows[r][c]));
                    }
                    sql.Append(")");
                }
                sqls.Add(sql.ToString());
                parameters.Add(batch.ToArray());
            }
            return ExecuteNoneQueryBatForce(connection, sqls, parameters);
        }

        /// <summary>Whether a table of that name exists in the connection's database.</summary>
        public static bool ExistTable(DbConnection connection, string tableName)
        {
            string sql = string.Format("select count(*) from information_schema.tables where table_schema = database() and table_name = {0}name", Provider.ParameterPrefix);
            return Convert.ToInt64(ExecuteScalar(connection, CommandType.Text, sql, MakeInParameter("@name", DbType.String, 128, tableName))) > 0;
        }

        /// <summary>
        /// A new T whose writable properties are set from the reader's current row, matching
        /// column and property names ignoring case; NULL columns leave the property unset.
        /// </summary>
        public static T MappingModel<T>(DbDataReader reader) where T : new()
        {
            T model = new T();
            Type type = typeof(T);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                PropertyInfo property = type.GetProperty(reader.GetName(i),
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite || reader.IsDBNull(i))
                    continue;
                Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = reader.GetValue(i);
                if (target.IsEnum)
                    value = Enum.ToObject(target, value);
                else if (!target.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, target);
                property.SetValue(model, value, null);
            }
            return model;
        }

        /// <summary>
        /// Runs the statements (each with the parameters at the same index) in one transaction,
        /// committed only when every statement changes at least one row.
        /// </summary>
        public static bool ExecuteNoneQueryBat(DbConnection connection, List<string> sqls, List<DbParameter[]> parameters)
        {
            return ExecuteBatch(connection, sqls, parameters, true);
        }

        /// <summary>
        /// Runs the statements in one transaction, committed unless one fails, whatever the
        /// number of rows each changes.
        /// </summary>
        public static bool ExecuteNoneQueryBatForce(DbConnection connection, List<string> sqls, List<DbParameter[]> parameters)
        {
            return ExecuteBatch(connection, sqls, parameters, false);
        }

        private static bool ExecuteBatch(DbConnection connection, List<string> sqls, List<DbParameter[]> parameters, bool eachMustChange)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    for (int i = 0; i < sqls.Count; i++)
                    {
                        DbParameter[] commandParameters = parameters != null && i < parameters.Count ? parameters[i] : null;
                        using (DbCommand command = PrepareCommand(connection, transaction, CommandType.Text, sqls[i], commandParameters))
                        {
                            int count = command.ExecuteNonQuery();
                            command.Parameters.Clear();
                            if (eachMustChange && count <= 0)
                            {
                                transaction.Rollback();
                                return false;
                            }
                        }
                    }
                    transaction.Commit();
                    return true;
                }
                catch (DbException)
                {
                    transaction.Rollback();
                    return false;
                }
            }
        }
    }
}
