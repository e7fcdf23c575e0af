/*
 * Reads and writes device log records kept in MySQL tables, mostly one table per day named by
 * TableName. NewMemoryTable builds an in-memory table that Insert writes in bulk, and CreateTable
 * makes a day table only when it is missing. GetCount joins the existing day tables in a date
 * range with UNION ALL and counts rows by device, time and optional item type. FindPage leaves
 * filtering and paging to a stored procedure and maps its rows to LogModel; Find calls it without
 * a limit. GetAllRecordCount adds up the row counts of all day tables in the current schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using RendaDex.DBUtility;
using RendaDex.Media.Model.DB;
using RendaDex.Media.IDAO;

namespace RendaDex.Media.DBDAO
{
    public class LogsDAO : BaseDAO,ILogsDAO
    {
        public DataTable NewMemoryTable()
        {
            return NewMemoryTable("logs");
        }

        /// <summary>
        /// Builds an empty table whose column names match the database log columns, so Insert can
        /// pass its rows straight through. Because MaxLength and AllowDBNull are set, the DataTable
        /// itself rejects an over-long value or a missing deviceID or logdate when a row is added.
        /// </summary>
        public DataTable NewMemoryTable(string name)
        {
            DataTable dtTable = new DataTable(name);
            DataColumn myDataColumn = null;

            myDataColumn = new DataColumn("deviceID", typeof(System.String));
            myDataColumn.AllowDBNull = false;
            myDataColumn.MaxLength = 64;
            dtTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn("logdate", typeof(System.DateTime));
            myDataColumn.AllowDBNull = false;
            // DateTime.Now is read once, when the column is built. Every row later added without a
            // logdate gets the table's creation time, not the time the row was added.
            myDataColumn.DefaultValue = DateTime.Now;
            dtTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn("category", typeof(System.String));
            myDataColumn.MaxLength = 20;
            myDataColumn.DefaultValue = "";
            dtTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn("itemtype", typeof(System.String));
            myDataColumn.MaxLength = 20;
            myDataColumn.DefaultValue = "";
            dtTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn("item", typeof(System.String));
            myDataColumn.MaxLength = 300;
            myDataColumn.DefaultValue = "";
            dtTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn("len", typeof(System.Int32));
            myDataColumn.DefaultValue = 0;
            dtTable.Columns.Add(myDataColumn);

            myDataColumn = new DataColumn("programID", typeof(System.String));
            myDataColumn.MaxLength = 64;
            myDataColumn.DefaultValue = "";
            dtTable.Columns.Add(myDataColumn);

            return dtTable;
        }

        /// <summary>
        /// The rows go to DbHelper.InsertBulk with 500 as its third argument, and that helper's
        /// boolean becomes the result.
        /// </summary>
        public bool Insert(DataTable data, DbConnection connection)
        {
            return DbHelper.InsertBulk(connection, data, 500);
        }


        /// <summary>
        /// Returns pairs of player name and item for hardware log rows of the given devices. The
        /// left join keeps devices that have no player row; their name is DBNull, and ToString
        /// turns it into an empty string.
        /// </summary>
        public List<Tuple<string, string>> FindHardwareInfo(List<string> deviceIds, DbConnection connection)
        {
            List<Tuple<string, string>> result = new List<Tuple<string, string>>();
            List<DbParameter> parameters = new List<DbParameter>();
            StringBuilder sb = new StringBuilder();
            sb.Append("select player.name,a.logdate,a.item from");
            sb.Append(" (select DISTINCT(deviceID),logdate,item from logs where category='hardware' ");
            sb.Append(" group by deviceId order by logdate desc  ) as a");
            sb.Append(" left join player on ");
            sb.Append("  a.deviceId=player.deviceId");
            sb.Append(" where  a.deviceId in (");                      
            // Builds the placeholder text and adds the matching parameters in one call, so each
            // name stays paired with its value.
            sb.Append(AppendDeviceIdParameters(deviceIds, parameters));
            sb.Append(")");

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sb), parameters.ToArray()))
            {
                Tuple<string, string> item = null;
                while (reader.Read())
                {
                    item = new Tuple<string, string>(reader["name"].ToString(), reader["item"].ToString());
                    result.Add(item);
                }
                return result;
            }
        }

        private static string AppendDeviceIdParameters(List<string> deviceIds, List<DbParameter> parameters)
        {
            StringBuilder names = new StringBuilder();
            for (int i = 0; i < deviceIds.Count; i++)
            {
                string name = "@deviceId" + i;
                if (i > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
                parameters.Add(DbHelper.MakeInParameter(name, DbType.String, 64, deviceIds[i]));
            }
            return names.ToString();
        }

        /// <summary>
        /// Returns true without running anything when the table already exists. Otherwise it
        /// creates the table with an index on deviceID and logdate, the two columns GetCount
        /// filters on, and named idx_ plus the table name.
        /// </summary>
        public bool CreateTable(string name, DbConnection connection)
        {
            if (!DbHelper.ExistTable(connection, name))
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("CREATE TABLE `{0}` (", name);
                sql.Append("`deviceID` varchar(64) CHARACTER SET utf8 NOT NULL");
                sql.Append(",`logdate` datetime NOT NULL");
                sql.Append(",`category` varchar(20) CHARACTER SET utf8 DEFAULT NULL");
                sql.Append(",`programID` varchar(64) CHARACTER SET utf8 DEFAULT NULL");
                sql.Append(",`itemtype` varchar(20) CHARACTER SET utf8 DEFAULT NULL");
                sql.Append(",`item` varchar(500) CHARACTER SET utf8 DEFAULT NULL");
                sql.Append(",`len` bigint(20) unsigned DEFAULT '0'");
                sql.AppendFormat(",KEY `idx_{0}` (`deviceID`,`logdate`) USING BTREE", name);
                sql.Append(") DEFAULT CHARSET=utf8 COLLATE=utf8_bin");
                return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sql.ToString()) >= 0;
            }
            return true;
        }

        /// <summary>
        /// The yyyyMMdd format gives "logs_" followed by the eight-digit year, month and day.
        /// </summary>
        public string TableName(DateTime date)
        {
            return "logs_"+date.ToString("yyyyMMdd");            
        }

        public int GetCount(List<string> deviceIds,string type, DateTime startDate, DateTime endDate, DbConnection connection)
        {
            // The day tables from startDate's day to endDate's are counted together. A missing day
            // table counts as 0.
            StringBuilder tables = new StringBuilder();
            // Stepping over .Date values includes the tables of the first and last days even when
            // the bounds fall mid-day; the exact times are applied later through @begin and @end.
            for (DateTime day = startDate.Date; day <= endDate.Date; day = day.AddDays(1))
            {
                if (DbHelper.ExistTable(connection, TableName(day)))
                {
                    // For three days where the middle table is missing, this yields "select * from
                    // first UNION ALL select * from third". The separator is added only once
                    // something is already in the builder.
                    tables.AppendFormat("{0}select * from {1}", tables.Length > 0 ? " UNION ALL " : "", TableName(day));
                }
            }
            if (tables.Length == 0)
            {
                return 0;
            }

            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(DbHelper.MakeInParameter("@begin",DbType.DateTime,0,startDate));
            parameters.Add(DbHelper.MakeInParameter("@end",DbType.DateTime,0,endDate));

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("select count(*) from ({0}) as a",tables);
            sb.Append(" where a.deviceId in (");
            sb.Append(AppendDeviceIdParameters(deviceIds, parameters));
            sb.Append(")");
            // BETWEEN includes both ends, so a row stamped exactly at endDate is counted.
            sb.Append(" and logdate between @begin and @end");
            // A null or empty type leaves out the itemtype filter, so every type is counted.
            if (!string.IsNullOrEmpty(type))
            {
                sb.Append(" and itemtype=@type");
                // The type is lower-cased before binding. Tables made by CreateTable use the
                // binary utf8_bin collation, where comparison is case-sensitive.
                parameters.Add(DbHelper.MakeInParameter("@type",DbType.String,20,type.ToLower()));
            }

            return System.Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sb), parameters.ToArray()));
        }

        /// <summary>
        /// Asks for the page starting at 0 with int.MaxValue as the size, which returns all
        /// matching rows, and discards the total.
        /// </summary>
        public List<LogModel> Find(List<string> deviceIds, string type, DateTime start, DateTime end, DbConnection connection)
        {
            int totalCount=0;
            return FindPage(deviceIds, type, start, end, 0, int.MaxValue, out totalCount, connection);                                          
        }

        /// <summary>
        /// Filtering, date range and paging are done inside proc_play_log. The device ids go to it
        /// as one string built by Combine with a comma separator, and the total row count comes
        /// back through the output parameter.
        /// </summary>
        public List<LogModel> FindPage(List<string> deviceIds, string type, DateTime beginDate, DateTime endDate,int startIndex,int limitSize,out int totalCount,DbConnection connection)
        {
            List<LogModel> logs = new List<LogModel>();
            string procedureName = "proc_play_log";
            // This changes the caller's list in place: null and empty ids are removed from it
            // before the join.
            deviceIds.RemoveAll(item => string.IsNullOrEmpty(item));

            // The order of this array matters, because totalCount is read back by index 6.
            DbParameter[] parameters = {  
                                           DbHelper.MakeInParameter("?deviceIds", DbType.String, 0xea60, deviceIds.Combine(",")),
                                           DbHelper.MakeInParameter("?type", DbType.String, 100, type),
                                           DbHelper.MakeInParameter("?beginDate", DbType.DateTime, 0, beginDate),
                                           DbHelper.MakeInParameter("?endDate", DbType.DateTime, 0, endDate),
                                           DbHelper.MakeInParameter("?startIndex", DbType.Int32, 8, startIndex),
                                           DbHelper.MakeInParameter("?limitSize", DbType.Int32, 8, limitSize),
                                           DbHelper.MakeOutParameter("?totalCount", DbType.Int32, 10)                                           
                                       };
            DataSet dataSet = new DataSet();
            string[] tables = { "play_log" };
            DbHelper.FillDataset(connection, CommandType.StoredProcedure, procedureName, dataSet, tables, parameters);
            // The output value is read only after the fill has run. A DBNull value becomes an
            // empty string, which int.Parse rejects with a FormatException.
            totalCount =int.Parse(parameters[6].Value.ToString());

            // Besides the log columns, the procedure's rows must carry pName and proName, which
            // this loop reads by name.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                LogModel model = new LogModel();
                model.Category = row["category"].ToString();
                model.DeviceId =row["deviceId"].ToString();
                model.Len = int.Parse(row["len"].ToString());
                // The date is turned into text and parsed again under the current culture, then
                // formatted for display with CJK year, month and day characters.
                model.LogDate =DateTime.Parse(row["logdate"].ToString()).ToString("yyyy年MM月dd日 HH:mm:ss");
                model.PlayerName = row["pName"].ToString();
                model.ProgramId = row["programId"].ToString();
                model.ProgramName = row["proName"].ToString();
                model.Type = row["itemType"].ToString();
                model.Url = row["item"].ToString();                
                logs.Add(model);
            }
            return logs;
        }

        /// <summary>
        /// Reads the current schema name and lists its tables whose names match the unanchored
        /// pattern logs_ followed by a digit. It then sums one count(*) per table, and returns 0
        /// when no table matches.
        /// </summary>
        public int GetAllRecordCount(DbConnection connection)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select database()");
            string dataBase =DbHelper.ExecuteScalar(connection,CommandType.Text,sb.ToString()).ToString();
            sb.Clear();
            sb.AppendFormat("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA='{0}' and TABLE_NAME REGEXP 'logs_[0-9]';",dataBase);

            using(DbDataReader reader=DbHelper.ExecuteReader(connection,CommandType.Text,sb.ToString()))
            {
                sb.Clear();
                while(reader.Read())
                {
                    if(!reader.IsDBNull(0))
                    {
                        string name=reader["TABLE_NAME"].ToString();
                        if(!string.IsNullOrEmpty(name))
                        {
                            // Each select ends with " UNION ALL ", so the trailing one has to be
                            // cut off below.
                            sb.AppendFormat("select count(*) num from {0} UNION ALL ",name);
                        }
                    }
                }
            }

            string query=sb.ToString();
            if(string.IsNullOrEmpty(query))
            {
                return 0;
            }
            // With a single table, "select count(*) num from logs_x UNION ALL " is cut at its last
            // UNION ALL, which leaves one plain select.
            if(query.LastIndexOf("UNION ALL")>0)
            {
                query=query.Remove(query.LastIndexOf("UNION ALL"));
            }
            // SUM adds the num column across every per-table count, and Convert.ToInt32 turns the
            // scalar result into an int.
            return System.Convert.ToInt32(DbHelper.ExecuteScalar(connection,CommandType.Text
                ,string.Format("select SUM(num) num from ({0}) t",query)));
        }
    }
}
