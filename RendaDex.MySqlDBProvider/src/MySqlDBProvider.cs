/*
 * Supplies the MySQL-specific pieces of a generic database layer through IDbProvider: the client
 * factory, parameter construction, backtick quoting for table and field names, the "?" parameter
 * prefix and the query for the last inserted id. Connection strings pass through unchanged.
 */
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using RendaDex.DBUtility;

namespace RendaDex.MySqlDBProvider
{
    public class MySqlDbProvider : IDbProvider
    {
        public DbProviderFactory Factory
        {
            get { return MySqlClientFactory.Instance; }
        }

        public void DeriveParameters(IDbCommand dbCommand)
        {
            // Commands that are not MySqlCommand are skipped silently, leaving their parameters
            // untouched.
            if (dbCommand is MySqlCommand)
                MySqlCommandBuilder.DeriveParameters(dbCommand as MySqlCommand);
        }

        public DbParameter MakeParameter(string parameterName, DbType dbType, int size)
        {
            var parameter = new MySqlParameter();
            // The first character of the given name is replaced by "?", so "@id" becomes "?id"; an
            // empty name makes Substring throw.
            parameter.ParameterName = ParameterPrefix + parameterName.Substring(1);
            switch (dbType)
            {
                // Object values are typed as a MySQL Blob rather than through the generic DbType
                // mapping.
                case DbType.Object:
                    parameter.MySqlDbType = MySqlDbType.Blob;
                    break;
                default:
                    parameter.DbType = dbType;
                    break;
            }

            // A size of zero or less leaves Size unset.
            if (size > 0) parameter.Size = size;
            return parameter;
        }

        public string SqlForGetLastRecordID
        {
            get { return "SELECT LAST_INSERT_ID()"; }
        }
        
        public string TablePrefix
        {
            get { return "`"; }
        }
        public string TableSuffix
        {
            get { return "`"; }
        }

        public string FieldPrefix
        {
            get { return "`"; }
        }
        public string FieldSuffix
        {
            get { return "`"; }
        }
        
        public string ParameterPrefix
        {
            get { return "?"; }
        }

        public string BuildConnectionString(string connectionString)
        {
            return connectionString;
        }
    }
}
