/*
 * Stores and reports log rows that carry device, program, item, gender and age fields, kept in
 * MySQL tables with one table per month, named by TableName. Rows for writing are built in the
 * DataTable from NewMemoryTable and handed to Insert, and CreateTable creates a month's table when
 * it is absent. Each report query takes its table from the start date and builds its SQL in a
 * StringBuilder. The device list goes through the shared AppendDeviceIdParameters helper, the
 * filters are bound as parameters, and the text runs through DbHelper after PrepareSql. The count
 * methods count what the matching Find methods return under the same filters, and the Page
 * variants add a MySQL LIMIT. The FaceStat methods instead pass one quoted, comma-joined device
 * string to stored procedures and read the result columns by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using RendaDex.DBUtility;
using System.Data;
using RendaDex.Media.IDAO;
using RendaDex.Media.Model.DB;

namespace RendaDex.Media.DBDAO
{
    /// <summary>
    /// All state lives in the database reached through the DbConnection each method receives, so
    /// the class keeps no fields of its own. Callers own the connection: no method here opens or
    /// closes it.
    /// </summary>
    public class FaceLogDAO : BaseDAO, IFaceLogDAO
    {
        /// <summary>
        /// Uses the base name "face_logs" with no month suffix. The name only labels the in-memory
        /// table and does not choose the database table that gets written.
        /// </summary>
        public DataTable NewMemoryTable()
        {
            return NewMemoryTable("face_logs");
        }

        /// <summary>
        /// Builds an empty in-memory table whose column names and lengths match the columns that
        /// CreateTable declares. A filled copy can then be handed to Insert. The columns are added
        /// in a different order from the CREATE TABLE statement; for example, programId comes after
        /// item here.
        /// </summary>
        public DataTable NewMemoryTable(string name)
        {
            DataTable dt = new DataTable(name);

            // One DataColumn variable is reused for every column. Each new instance is added to
            // the table before the variable is reassigned.
            DataColumn dc = null;

            //Id
            dc = new DataColumn("id", System.Type.GetType("System.String"));
            // id and deviceId refuse DBNull and have no default, so each new row must set both
            // before it is added. In the database, id is the primary key.
            dc.AllowDBNull = false;
            // MaxLength makes the DataTable reject a longer string when the value is set. A
            // 65-character id fails here rather than at insert time.
            dc.MaxLength = 64;
            dt.Columns.Add(dc);

            dc = new DataColumn("deviceId", System.Type.GetType("System.String"));
            dc.AllowDBNull = false;
            dc.MaxLength = 64;
            dt.Columns.Add(dc);

            dc = new DataColumn("logDate", System.Type.GetType("System.DateTime"));
            dc.AllowDBNull = false;
            // logDate is required, but it falls back to DateTime.MinValue when a row never sets
            // it. The row still passes the AllowDBNull check in that case.
            dc.DefaultValue = DateTime.MinValue;
            dt.Columns.Add(dc);

            //category
            dc = new DataColumn("category", System.Type.GetType("System.String"));
            dc.MaxLength = 64;
            // The optional text columns default to the empty string instead of DBNull. Rows that
            // skip them carry "" into the bulk insert, not NULL.
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            dc = new DataColumn("itemType", System.Type.GetType("System.String"));
            dc.MaxLength = 64;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            //item
            dc = new DataColumn("item", System.Type.GetType("System.String"));
            // item, bk, bk1 and bk2 allow 1000 characters to match their varchar(1000) columns.
            // The other text columns stop at 64.
            dc.MaxLength = 1000;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            dc = new DataColumn("programId", System.Type.GetType("System.String"));
            dc.MaxLength = 64;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            // gender is the only optional column with no default, so an unset gender stays DBNull.
            // FindDetail later reads a null gender back as -1.
            dc = new DataColumn("gender", System.Type.GetType("System.Int32"));
            dt.Columns.Add(dc);

            dc = new DataColumn("ageString", System.Type.GetType("System.String"));
            dc.MaxLength = 64;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            dc = new DataColumn("batchNo", System.Type.GetType("System.String"));
            dc.MaxLength = 64;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            //bk
            dc = new DataColumn("bk", System.Type.GetType("System.String"));
            dc.MaxLength = 1000;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            //bk1
            dc = new DataColumn("bk1", System.Type.GetType("System.String"));
            dc.MaxLength = 1000;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);

            //bk2
            dc = new DataColumn("bk2", System.Type.GetType("System.String"));
            dc.MaxLength = 1000;
            dc.DefaultValue = "";
            dt.Columns.Add(dc);
            return dt;
        }

        /// <summary>
        /// Sends the whole DataTable through DbHelper.InsertBulk with 500 as the third argument and
        /// returns its boolean result. The target table is whatever the helper resolves for the
        /// data, and the monthly table should already exist.
        /// </summary>
        public bool Insert(DataTable data, DbConnection connection)
        {
            return DbHelper.InsertBulk(connection, data, 500);
        }

        /// <summary>
        /// Returns true at once when the table exists, so calling it on every write is harmless.
        /// Otherwise it issues one CREATE TABLE and treats any non-negative ExecuteNonQuery result
        /// as success.
        /// </summary>
        public bool CreateTable(string name, DbConnection connection)
        {
            if (!DbHelper.ExistTable(connection, name))
            {
                StringBuilder sqlBuilder = new StringBuilder();
                // The name is wrapped in backticks but inserted as plain text. The caller must
                // pass a value such as the output of TableName.
                sqlBuilder.AppendFormat("CREATE TABLE `{0}` (", name);
                sqlBuilder.Append("`id` varchar(64) NOT NULL");
                sqlBuilder.Append(",`deviceId` varchar(64) CHARACTER SET utf8 NOT NULL");
                sqlBuilder.Append(",`logDate` datetime NOT NULL");
                sqlBuilder.Append(",`category` varchar(64) CHARACTER SET utf8 DEFAULT NULL");
                sqlBuilder.Append(",`programId` varchar(64) CHARACTER SET utf8 DEFAULT NULL");
                sqlBuilder.Append(",`itemType` varchar(64) CHARACTER SET utf8 DEFAULT NULL");
                sqlBuilder.Append(",`item` varchar(1000) CHARACTER SET utf8 DEFAULT NULL");
                sqlBuilder.Append(",`gender` int(255) DEFAULT NULL");
                sqlBuilder.Append(",`ageString` varchar(64) DEFAULT NULL");
                sqlBuilder.Append(",`batchNo` varchar(64) DEFAULT NULL");
                sqlBuilder.Append(",`bk` varchar(1000) DEFAULT NULL");
                sqlBuilder.Append(",`bk1` varchar(1000) DEFAULT NULL");
                sqlBuilder.Append(",`bk2` varchar(1000) DEFAULT NULL");
                // id is the primary key, so a second row with the same id is rejected by the
                // database.
                sqlBuilder.Append(",PRIMARY KEY (`id`)");
                // The utf8_bin collation compares text byte by byte. Filters on deviceId, item,
                // itemType and programId are therefore case-sensitive, and "Shoes" and "shoes" are
                // separate items.
                sqlBuilder.Append(") DEFAULT CHARSET=utf8 COLLATE=utf8_bin");
                return DbHelper.ExecuteNonQuery(connection, CommandType.Text, sqlBuilder.ToString()) >= 0;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gives one table per calendar month. The yyyyMM format gives a four-digit year and a
        /// zero-padded month, so any day in March maps to a name ending in "03", and every day of
        /// that month maps to the same table.
        /// </summary>
        public string TableName(DateTime date)
        {
            return "face_logs_" + date.ToString("yyyyMM");
        }

        private static List<DbParameter> AppendDeviceIdParameters(StringBuilder sqlBuilder, List<string> deviceIds)
        {
            List<DbParameter> deviceParameters = new List<DbParameter>();
            for (int i = 0; i < deviceIds.Count; i++)
            {
                // Placeholders after the first are preceded by a comma, so the list never begins
                // or ends with one.
                if (i > 0)
                {
                    sqlBuilder.Append(",");
                }
                sqlBuilder.AppendFormat("@deviceId{0}", i);
                deviceParameters.Add(DbHelper.MakeInParameter("@deviceId" + i, DbType.String, 64, deviceIds[i]));
            }
            return deviceParameters;
        }

        /// <summary>
        /// Counts distinct item values rather than rows. The inner query groups the filtered rows
        /// by item, and the outer count(*) counts those groups. For example, 40 rows spread over 3
        /// items give 3, the same number of rows that FindStatistic returns for the same filters.
        /// </summary>
        public int GetStatisticCount(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection)
        {
            List<LogModel> models = new List<LogModel>();
            // Only the table for startDate's month is queried. Rows in other monthly tables are
            // not reached even when endDate falls in a later month.
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat("select count(*) from (select item from {0} ", table);
            sqlBuilder.Append(" where deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            // ageString is compared with the integer parameters through BETWEEN, which includes
            // both ends. With minAge 18 and maxAge 30, ages 18 and 30 are both counted.
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            // BETWEEN includes both dates, so a row logged exactly at endDate is counted.
            sqlBuilder.Append(" and logdate between @begin and @end");
            // A null or empty type adds no itemType condition, so every item type is counted.
            if (!string.IsNullOrEmpty(type))
            {
                sqlBuilder.Append(" and itemType=@type");
            }
            // The derived table needs the alias "temp" because MySQL requires a name for every
            // subquery in FROM.
            sqlBuilder.Append(" group by item) as temp");

            // @type is always bound, even when the SQL does not reference it. Its value is the
            // lower-cased type, or "" when type is empty. The binary collation compares it exactly
            // against the stored itemType.
            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("@type", DbType.String, 64, string.IsNullOrEmpty(type) ? "" : type.ToLower())
            };
            // The order of the array does not matter for execution because every placeholder is
            // matched by name. The device parameters are simply added after the fixed ones.
            parameters = parameters.Concat(deviceParameters).ToArray();

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters));
        }

        /// <summary>
        /// Counts the raw log rows under the same filters as FindDetail. It is the total that goes
        /// with FindDetailPage for paging.
        /// </summary>
        public int GetDetailCount(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection)
        {
            List<LogModel> models = new List<LogModel>();
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat("select count(*) from {0}", table);
            sqlBuilder.Append(" where deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logdate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                sqlBuilder.Append(" and itemType=@type");
            }

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("@type", DbType.String, 64, string.IsNullOrEmpty(type) ? "" : type.ToLower())
            };
            parameters = parameters.Concat(deviceParameters).ToArray();

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters));
        }

        /// <summary>
        /// Counts distinct (deviceId, programId, item) combinations, which is the number of rows
        /// FindStat returns for the same arguments. The optional resources list narrows the rows to
        /// specific program and item pairs.
        /// </summary>
        public int GetStatCount(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection)
        {
            List<LogModel> models = new List<LogModel>();
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat("select count(*) from (select deviceId,programId,item from {0} ", table);
            sqlBuilder.Append(" where deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logdate between @begin and @end");
            List<DbParameter> resourceParameters = new List<DbParameter>();
            // An empty resources list adds no condition, so all programs and items within the
            // device, age and date filters are counted.
            if (resources.Count > 0)
            {
                // Starting with the always-false "1!=1" lets each pair be added as "or (...)"
                // without tracking which term comes first. If no entry parses, the group stays
                // false and nothing matches.
                sqlBuilder.Append(" and (1!=1 ");
                foreach (var item in resources)
                {
                    // Each resource must look like "programId|item" and split into exactly two
                    // parts. Entries with no bar or with two or more bars are skipped without
                    // error.
                    string[] strs = item.Split('|');
                    if (strs.Length == 2)
                    {
                        string programId = strs[0];
                        string deviceId = strs[1];
                        // Each accepted entry adds two parameters, so half the list count gives
                        // the entry's number. The third accepted entry has 4 parameters before it,
                        // so it gets index 2 and uses @programId2 and @item2. Skipped entries use
                        // up no index.
                        int index = resourceParameters.Count / 2;
                        sqlBuilder.AppendFormat("or (programId=@programId{0} and item=@item{0})", index);
                        resourceParameters.Add(DbHelper.MakeInParameter("@programId" + index, DbType.String, 64, programId));
                        // The second part of the entry, held in the variable deviceId, is bound to
                        // @item and compared with the item column, not with deviceId.
                        resourceParameters.Add(DbHelper.MakeInParameter("@item" + index, DbType.String, 1000, deviceId));
                    }
                }
                sqlBuilder.Append(")");
            }
            // Grouping on all three columns makes each combination one group, and the outer
            // count(*) counts those groups.
            sqlBuilder.Append(" group by deviceId,programId,item) as temp");

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate)
            };
            // The resource parameters come last. Their names match the index placeholders added in
            // the loop above.
            parameters = parameters.Concat(deviceParameters).Concat(resourceParameters).ToArray();

            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters));
        }

        /// <summary>
        /// Returns one row per (deviceId, programId, item) with visitor counts, with the highest
        /// total first. The player and program names are looked up alongside each row. Resource
        /// filtering works exactly as in GetStatCount.
        /// </summary>
        public List<FaceLogStatModel> FindStat(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection)
        {
            List<FaceLogStatModel> models = new List<FaceLogStatModel>();
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            // Scalar subqueries on player and program supply the names without joining. A device
            // or program with no match gives NULL, which the reader turns into an empty string.
            sqlBuilder.Append("select deviceid,(select name from player where deviceid=c.deviceid) as playerName,programid,(select name from program where id=c.programId) as programName,item,count(DISTINCT batchNo) as `total`,");
            // total counts distinct batchNo values, not rows. man and woman count distinct batchNo
            // among rows with gender 1 and gender 0. A CASE with no ELSE yields NULL, which COUNT
            // skips. For example, rows (A, 1), (A, 1) and (B, 0) give total 2, man 1 and woman 1.
            sqlBuilder.Append("count(DISTINCT case when gender=1 then batchNo end) as `man`,");
            sqlBuilder.Append("count(DISTINCT case when gender=0 then batchNo end) as `woman`");
            sqlBuilder.AppendFormat(" from {0} c", table);
            sqlBuilder.Append(" where deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logDate between @begin and @end");
            List<DbParameter> resourceParameters = new List<DbParameter>();
            if (resources.Count > 0)
            {
                sqlBuilder.Append(" and (1!=1 ");
                foreach (var item in resources)
                {
                    string[] strs = item.Split('|');
                    if (strs.Length == 2)
                    {
                        string programId = strs[0];
                        string deviceId = strs[1];
                        int index = resourceParameters.Count / 2;
                        sqlBuilder.AppendFormat("or (programId=@programId{0} and item=@item{0})", index);
                        resourceParameters.Add(DbHelper.MakeInParameter("@programId" + index, DbType.String, 64, programId));
                        resourceParameters.Add(DbHelper.MakeInParameter("@item" + index, DbType.String, 1000, deviceId));
                    }
                }
                sqlBuilder.Append(")");
            }
            // Rows with equal totals have no further sort key, so their order is left to the
            // database.
            sqlBuilder.Append(" group by deviceid,programid,item order by `total` desc");

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate)
            };
            parameters = parameters.Concat(deviceParameters).Concat(resourceParameters).ToArray();

            FaceLogStatModel model = null;
            // The using block disposes the reader after the last row, which frees the connection
            // for the caller's next command.
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters))
            {
                while (reader.Read())
                {
                    model = new FaceLogStatModel();
                    model.DeviceId = reader["deviceid"].ToString();
                    model.PlayerName = reader["playerName"].ToString();
                    model.ProgramId = reader["programId"].ToString();
                    model.ProgramName = reader["programName"].ToString();
                    model.Item = reader["item"].ToString();
                    // The counts come back as numbers, and ToString followed by int.Parse converts
                    // them whatever integer type the provider returns.
                    model.Total = int.Parse(reader["total"].ToString());
                    model.ManCount = int.Parse(reader["man"].ToString());
                    model.WomanCount = int.Parse(reader["woman"].ToString());
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// Same grouping, counts and filters as FindStat, but without the player and program name
        /// subqueries, so PlayerName and ProgramName stay unset. It returns only one page of rows.
        /// </summary>
        public List<FaceLogStatModel> FindStatPage(List<string> deviceIds, List<string> resources, DateTime startDate, DateTime endDate, int minAge, int maxAge, int start, int limit, DbConnection connection)
        {
            List<FaceLogStatModel> models = new List<FaceLogStatModel>();
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select deviceid,programid,item,count(DISTINCT batchNo) as `total`,");
            sqlBuilder.Append("count(DISTINCT case when gender=1 then batchNo end) as `man`,");
            sqlBuilder.Append("count(DISTINCT case when gender=0 then batchNo end) as `woman`");
            sqlBuilder.AppendFormat(" from {0}", table);
            sqlBuilder.Append(" where deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logDate between @begin and @end");
            List<DbParameter> resourceParameters = new List<DbParameter>();
            if (resources.Count > 0)
            {
                sqlBuilder.Append(" and (1!=1 ");
                foreach (var item in resources)
                {
                    string[] strs = item.Split('|');
                    if (strs.Length == 2)
                    {
                        string programId = strs[0];
                        string deviceId = strs[1];
                        int index = resourceParameters.Count / 2;
                        sqlBuilder.AppendFormat("or (programId=@programId{0} and item=@item{0})", index);
                        resourceParameters.Add(DbHelper.MakeInParameter("@programId" + index, DbType.String, 64, programId));
                        resourceParameters.Add(DbHelper.MakeInParameter("@item" + index, DbType.String, 1000, deviceId));
                    }
                }
                sqlBuilder.Append(")");
            }
            sqlBuilder.Append(" group by deviceid,programid,item order by `total` desc");
            // MySQL reads "limit start,limit" as offset then row count. start 20 with limit 10
            // returns the 21st to the 30th group in total order. Both are integers written into
            // the text instead of being bound as parameters.
            sqlBuilder.Append(string.Format(" limit {0},{1}", start, limit));

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate)
            };
            parameters = parameters.Concat(deviceParameters).Concat(resourceParameters).ToArray();

            FaceLogStatModel model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters))
            {
                while (reader.Read())
                {
                    model = new FaceLogStatModel();
                    model.DeviceId = reader["deviceid"].ToString();
                    model.ProgramId = reader["programId"].ToString();
                    model.Item = reader["item"].ToString();
                    model.Total = int.Parse(reader["total"].ToString());
                    model.ManCount = int.Parse(reader["man"].ToString());
                    model.WomanCount = int.Parse(reader["woman"].ToString());
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// Groups the filtered rows by item alone, so one item is one row, whichever devices or
        /// programs it came from. The counts are the same distinct-batchNo totals as in FindStat.
        /// The number of rows equals GetStatisticCount.
        /// </summary>
        public List<FaceLogStatisticModel> FindStatistic(List<string> deviceIds, string type, DateTime start, DateTime end, int minAge, int maxAge, DbConnection connection)
        {
            List<FaceLogStatisticModel> models = new List<FaceLogStatisticModel>();
            string table = TableName(start);

            StringBuilder sqlBuilder = new StringBuilder();
            // itemType is selected but not grouped. Each item's row shows the itemType value MySQL
            // takes from that group.
            sqlBuilder.Append("select item,itemType,count(DISTINCT batchNo) as `total`,");
            sqlBuilder.Append("count(DISTINCT case when gender=1 then batchNo end) as `man`,");
            sqlBuilder.Append("count(DISTINCT case when gender=0 then batchNo end) as `woman`");
            sqlBuilder.AppendFormat(" from {0}", table);
            sqlBuilder.Append(" where deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logDate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                // MySQL column names ignore case, so "itemtype" here names the same column as
                // "itemType" in the count methods.
                sqlBuilder.Append(" and itemtype=@type");
            }
            sqlBuilder.Append(" group by item order by `total` desc");

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, start),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, end),
                DbHelper.MakeInParameter("@type", DbType.String, 64, string.IsNullOrEmpty(type) ? "" : type.ToLower())
            };
            parameters = parameters.Concat(deviceParameters).ToArray();

            FaceLogStatisticModel model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters))
            {
                while (reader.Read())
                {
                    model = new FaceLogStatisticModel();
                    model.Item = reader["item"].ToString();
                    model.ItemType = reader["itemType"].ToString();
                    model.Total = int.Parse(reader["total"].ToString());
                    model.ManCount = int.Parse(reader["man"].ToString());
                    model.WomanCount = int.Parse(reader["woman"].ToString());
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// The paged form of FindStatistic. startDate and endDate filter the dates, while start and
        /// limit are the offset and row count for LIMIT.
        /// </summary>
        public List<FaceLogStatisticModel> FindStatisticPage(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, int start, int limit, DbConnection connection)
        {
            List<FaceLogStatisticModel> models = new List<FaceLogStatisticModel>();
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Append("select item,itemType,count(DISTINCT batchNo) as `total`,");
            sqlBuilder.Append("count(DISTINCT case when gender=1 then batchNo end) as `man`,");
            sqlBuilder.Append("count(DISTINCT case when gender=0 then batchNo end) as `woman`");
            sqlBuilder.AppendFormat(" from {0}", table);
            sqlBuilder.Append(" where deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logDate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                sqlBuilder.Append(" and itemtype=@type");
            }
            sqlBuilder.Append(" group by item order by `total` desc");
            // The offset and count are formatted into the SQL. The order by total is applied
            // before the page is cut, so pages follow the same ranking.
            sqlBuilder.Append(string.Format(" limit {0},{1}", start, limit));

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("@type", DbType.String, 64, string.IsNullOrEmpty(type) ? "" : type.ToLower())
            };
            parameters = parameters.Concat(deviceParameters).ToArray();

            FaceLogStatisticModel model = null;
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters))
            {
                while (reader.Read())
                {
                    model = new FaceLogStatisticModel();
                    model.Item = reader["item"].ToString();
                    model.ItemType = reader["itemType"].ToString();
                    model.Total = int.Parse(reader["total"].ToString());
                    model.ManCount = int.Parse(reader["man"].ToString());
                    model.WomanCount = int.Parse(reader["woman"].ToString());
                    models.Add(model);
                }
            }
            return models;
        }

        /// <summary>
        /// Returns every matching log row with player and program names attached. The newest rows
        /// come first, and rows logged at the same time are ordered by batchNo. The filters and row
        /// count are those of GetDetailCount.
        /// </summary>
        public List<FaceLogModel> FindDetail(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, DbConnection connection)
        {
            List<LogModel> models = new List<LogModel>();
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            // The name columns are aliased as pname and proname, and the reader below uses those
            // aliases.
            sqlBuilder.AppendFormat("select a.id,a.deviceId,b.name as pname,a.logDate,a.category,a.programId,c.name as proname,a.item,a.itemType,a.gender,a.ageString,a.batchNo,a.bk,a.bk1,a.bk2 from {0} as a", table);
            // LEFT JOIN keeps log rows whose device or program has no match, and those rows carry
            // NULL names. Each extra matching player or program row repeats the log row once more.
            sqlBuilder.AppendFormat(" left join player as b on a.deviceId=b.deviceId");
            sqlBuilder.AppendFormat(" left join program as c on a.programId=c.id");
            sqlBuilder.Append(" where a.deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logdate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                sqlBuilder.Append(" and itemType=@type");
            }
            // The columns in ORDER BY are qualified with the alias a, but the WHERE conditions
            // rely on the bare names, which only the log table has.
            sqlBuilder.Append(" order by a.logDate desc,a.batchNo");

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("@type", DbType.String, 64, string.IsNullOrEmpty(type) ? "" : type.ToLower())
            };
            parameters = parameters.Concat(deviceParameters).ToArray();

            List<FaceLogModel> logs = new List<FaceLogModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters))
            {
                while (reader.Read())
                {
                    FaceLogModel model = new FaceLogModel();
                    model.Id = reader["id"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.ProgramId = reader["programId"].ToString();
                    model.Category = reader["category"].ToString();
                    model.PlayerName = reader["pname"].ToString();
                    model.ProgramName = reader["proname"].ToString();
                    // A null logDate prints as "", which becomes DateTime.MinValue. Otherwise the
                    // printed value is parsed back with Convert.ToDateTime under the current
                    // culture.
                    model.LogDate = string.IsNullOrEmpty(reader["logDate"].ToString()) ? DateTime.MinValue : Convert.ToDateTime(reader["logDate"].ToString());
                    model.ItemType = reader["itemtype"].ToString();
                    model.Item = reader["item"].ToString();
                    // A null gender becomes -1, so it cannot be confused with 0 or 1, the two
                    // values the statistics count.
                    model.Gender = Convert.IsDBNull(reader["gender"]) ? -1 : int.Parse(reader["gender"].ToString());
                    model.AgeString = reader["ageString"].ToString();
                    model.BatchNo = reader["batchNo"].ToString();
                    model.Bk = reader["bk"].ToString();
                    model.Bk1 = reader["bk1"].ToString();
                    model.Bk2 = reader["bk2"].ToString();
                    logs.Add(model);
                }
            }
            return logs;
        }

        /// <summary>
        /// Returns one page of FindDetail's rows, in the same order. Here the names come from
        /// scalar subqueries limited to one row, so each log row appears exactly once even when
        /// several player or program rows match.
        /// </summary>
        public List<FaceLogModel> FindDetailPage(List<string> deviceIds, string type, DateTime startDate, DateTime endDate, int minAge, int maxAge, int start, int limit, DbConnection connection)
        {
            List<LogModel> models = new List<LogModel>();
            string table = TableName(startDate);

            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.AppendFormat("select a.id,a.deviceId,(select name from player b where b.deviceid=a.deviceid limit 1) as pname,a.logDate,a.category,a.programId,(select name from program c where c.id=a.programid limit 1) as proname,a.item,a.itemType,a.gender,a.ageString,a.batchNo,a.bk,a.bk1,a.bk2 from {0} as a", table);
            sqlBuilder.Append(" where a.deviceId in (");
            List<DbParameter> deviceParameters = AppendDeviceIdParameters(sqlBuilder, deviceIds);
            sqlBuilder.Append(")");
            sqlBuilder.Append(" and ageString between @minAge and @maxAge");
            sqlBuilder.Append(" and logdate between @begin and @end");
            if (!string.IsNullOrEmpty(type))
            {
                sqlBuilder.Append(" and itemType=@type");
            }
            sqlBuilder.Append(" order by a.logDate desc,a.batchNo");
            // The page is cut after ordering by logDate desc and batchNo. start is the number of
            // rows skipped and limit is the number returned.
            sqlBuilder.Append(string.Format(" limit {0},{1}", start, limit));

            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("@minAge", DbType.Int32, 4, minAge),
                DbHelper.MakeInParameter("@maxAge", DbType.Int32, 4, maxAge),
                DbHelper.MakeInParameter("@begin", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("@end", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("@type", DbType.String, 64, string.IsNullOrEmpty(type) ? "" : type.ToLower())
            };
            parameters = parameters.Concat(deviceParameters).ToArray();

            List<FaceLogModel> logs = new List<FaceLogModel>();
            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, PrepareSql(sqlBuilder), parameters))
            {
                while (reader.Read())
                {
                    FaceLogModel model = new FaceLogModel();
                    model.Id = reader["id"].ToString();
                    model.DeviceId = reader["deviceId"].ToString();
                    model.ProgramId = reader["programId"].ToString();
                    model.Category = reader["category"].ToString();
                    model.PlayerName = reader["pname"].ToString();
                    model.ProgramName = reader["proname"].ToString();
                    model.LogDate = string.IsNullOrEmpty(reader["logDate"].ToString()) ? DateTime.MinValue : Convert.ToDateTime(reader["logDate"].ToString());
                    model.ItemType = reader["itemtype"].ToString();
                    model.Item = reader["item"].ToString();
                    model.Gender = Convert.IsDBNull(reader["gender"]) ? -1 : int.Parse(reader["gender"].ToString());
                    model.AgeString = reader["ageString"].ToString();
                    model.BatchNo = reader["batchNo"].ToString();
                    model.Bk = reader["bk"].ToString();
                    model.Bk1 = reader["bk1"].ToString();
                    model.Bk2 = reader["bk2"].ToString();
                    logs.Add(model);
                }
            }
            return logs;
        }

        /// <summary>
        /// Adds up the row counts of all monthly log tables in the current database. For example,
        /// two tables with 5 and 7 rows give 12. It returns 0 when no table matches.
        /// </summary>
        public int GetAllRecordCount(DbConnection connection)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            // database() returns the schema of this connection, which limits the
            // INFORMATION_SCHEMA lookup to it.
            sqlBuilder.Append("select database()");
            string dbname = DbHelper.ExecuteScalar(connection, CommandType.Text, sqlBuilder.ToString()).ToString();

            sqlBuilder.Clear();
            // REGEXP is unanchored, so any table name that contains "face_logs_" followed by a
            // digit is included.
            sqlBuilder.AppendFormat("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA='{0}' and TABLE_NAME REGEXP 'face_logs_[0-9]';", dbname);

            using (DbDataReader reader = DbHelper.ExecuteReader(connection, CommandType.Text, sqlBuilder.ToString()))
            {
                // The builder is cleared inside the reader's scope and then reused to collect one
                // "select count(*) ... UNION ALL" part per table name.
                sqlBuilder.Clear();
                while (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                    {
                        string tablename = reader["TABLE_NAME"].ToString();
                        if (!string.IsNullOrEmpty(tablename))
                            sqlBuilder.AppendFormat("select count(*) num from {0} UNION ALL ", tablename);
                    }
                }
            }
            // The sum query runs only after the reader's using block has closed, so the same
            // connection is free to execute it.
            string sqlstr = sqlBuilder.ToString();
            if (string.IsNullOrEmpty(sqlstr))
                return 0;
            // Every part starts with "select", so a "UNION ALL" is never at index 0. Removing from
            // its last position drops the final connector and its trailing space. One table gives
            // a single select with no UNION.
            if (sqlstr.LastIndexOf("UNION ALL") > 0)
                sqlstr = sqlstr.Remove(sqlstr.LastIndexOf("UNION ALL"));
            // The outer SUM adds the num column over all the unioned counts, which yields one
            // number.
            return Convert.ToInt32(DbHelper.ExecuteScalar(connection, CommandType.Text, string.Format("select SUM(num) num from ({0}) t", sqlstr)));
        }

        /// <summary>
        /// Calls proc_face_stat_ageGroup for the device list and date range and returns its first
        /// result table. Each row's first column goes to Type, and the next three columns go to
        /// Count1 to Count3.
        /// </summary>
        public List<StatModel> FaceStatAge(List<string> deviceIds, DateTime startDate, DateTime endDate, DbConnection connection)
        {
            List<StatModel> result = new List<StatModel>();
            for (int i = 0; i < deviceIds.Count; i++)
            {
                // Quotes each id in place: backslashes are doubled, single quotes are doubled, and
                // the result is wrapped in single quotes, so ab'c becomes 'ab''c'. The caller's
                // list is changed, so passing the same list again quotes it a second time.
                deviceIds[i] = string.Format("'{0}'", deviceIds[i].Replace("\\", "\\\\").Replace("'", "''"));
            }

            string procedure = "proc_face_stat_ageGroup";
            // totalCount is marked as an Output parameter so that it binds as an out argument of
            // the procedure. Its value is not read after the call.
            DbParameter totalCountPara = DbHelper.MakeInParameter("?totalCount", DbType.Int32, 0, 0);
            totalCountPara.Direction = ParameterDirection.Output;
            // The ids travel as one comma-joined string of up to 60000 characters. A startIndex of
            // 0 and a limitSize of int.MaxValue request every row the procedure produces.
            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("?deviceIds", DbType.String, 60000,  string.Join(",", deviceIds)),
                DbHelper.MakeInParameter("?beginDate", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("?endDate", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("?startIndex", DbType.Int32, 0, 0),
                DbHelper.MakeInParameter("?limitSize", DbType.Int32, 0, int.MaxValue),
                totalCountPara
            };
            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, procedure, parameters);
            // A null DataSet or one with no tables gives an empty list instead of an exception.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dtTheme = ds.Tables[0];
                foreach (DataRow row in dtTheme.Rows)
                {
                    StatModel item = new StatModel();
                    item.Type = row[0].ToString();
                    // The columns are read by position, so the procedure's column order must
                    // match. A null count prints as "" and int.Parse then throws.
                    item.Count1 = int.Parse(row[1].ToString());
                    item.Count2 = int.Parse(row[2].ToString());
                    item.Count3 = int.Parse(row[3].ToString());
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Same call pattern as FaceStatAge, on proc_face_stat_device. Its result has one more
        /// column: position 1 holds the name, and the three counts shift to positions 2 to 4.
        /// </summary>
        public List<StatModel> FaceStatPlayer(List<string> deviceIds, DateTime startDate, DateTime endDate, DbConnection connection)
        {
            List<StatModel> result = new List<StatModel>();
            for (int i = 0; i < deviceIds.Count; i++)
            {
                // Changes the caller's list in place, just like FaceStatAge does.
                deviceIds[i] = string.Format("'{0}'", deviceIds[i].Replace("\\", "\\\\").Replace("'", "''"));
            }

            string procedure = "proc_face_stat_device";
            DbParameter totalCountPara = DbHelper.MakeInParameter("?totalCount", DbType.Int32, 0, 0);
            totalCountPara.Direction = ParameterDirection.Output;
            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("?deviceIds", DbType.String, 60000,  string.Join(",", deviceIds)),
                DbHelper.MakeInParameter("?beginDate", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("?endDate", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("?startIndex", DbType.Int32, 0, 0),
                DbHelper.MakeInParameter("?limitSize", DbType.Int32, 0, int.MaxValue),
                totalCountPara
            };
            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, procedure, parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dtTheme = ds.Tables[0];
                foreach (DataRow row in dtTheme.Rows)
                {
                    StatModel item = new StatModel();
                    item.Type = row[0].ToString();
                    item.Name = row[1].ToString();
                    item.Count1 = int.Parse(row[2].ToString());
                    item.Count2 = int.Parse(row[3].ToString());
                    item.Count3 = int.Parse(row[4].ToString());
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Same call pattern and column layout as FaceStatAge, on proc_face_stat_timeGroup. The
        /// first column fills Type and the next three fill Count1 to Count3.
        /// </summary>
        public List<StatModel> FaceStatTimeGroup(List<string> deviceIds, DateTime startDate, DateTime endDate, DbConnection connection)
        {
            List<StatModel> result = new List<StatModel>();
            for (int i = 0; i < deviceIds.Count; i++)
            {
                // The ids are quoted in place here too, so the caller's list holds the quoted
                // forms after the call.
                deviceIds[i] = string.Format("'{0}'", deviceIds[i].Replace("\\", "\\\\").Replace("'", "''"));
            }

            string procedure = "proc_face_stat_timeGroup";
            DbParameter totalCountPara = DbHelper.MakeInParameter("?totalCount", DbType.Int32, 0, 0);
            totalCountPara.Direction = ParameterDirection.Output;
            DbParameter[] parameters = new DbParameter[]
            {
                DbHelper.MakeInParameter("?deviceIds", DbType.String, 60000,  string.Join(",", deviceIds)),
                DbHelper.MakeInParameter("?beginDate", DbType.DateTime, 0, startDate),
                DbHelper.MakeInParameter("?endDate", DbType.DateTime, 0, endDate),
                DbHelper.MakeInParameter("?startIndex", DbType.Int32, 0, 0),
                DbHelper.MakeInParameter("?limitSize", DbType.Int32, 0, int.MaxValue),
                totalCountPara
            };
            DataSet ds = DbHelper.ExecuteDataset(connection, CommandType.StoredProcedure, procedure, parameters);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dtTheme = ds.Tables[0];
                foreach (DataRow row in dtTheme.Rows)
                {
                    StatModel item = new StatModel();
                    // The extra semicolon is an empty statement and has no effect.
                    item.Type = row[0].ToString(); ;
                    item.Count1 = int.Parse(row[1].ToString());
                    item.Count2 = int.Parse(row[2].ToString());
                    item.Count3 = int.Parse(row[3].ToString());
                    result.Add(item);
                }
            }
            return result;
        }
    }
}
