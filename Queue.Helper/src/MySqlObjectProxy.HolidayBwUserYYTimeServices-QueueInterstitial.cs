/*
 * Reads and writes the queue booking, holiday, black/white user, booking time-slot and
 * interstitial tables through the connection and transaction held by MySqlObjectProxy (conn and
 * trans). Each method builds SQL text with @name placeholders and changes every @ to ?, the
 * parameter style used throughout this class. It then binds MySqlParameter values and maps reader
 * columns into model objects through GetValueByReaderFieldName, passing a type hint. The paged
 * searches send a count statement and a page statement in one command and read the two result sets
 * in turn. Savequeueyytimes expands a comma list of time ranges into one slot row per range, and
 * the interstitial methods cover batch insert, delete by ID and a paged read of active rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;
using LogHelper;
using System.Reflection;

namespace Queue.Helper
{
    /// <summary>
    /// MYSql数据库帮助类
    /// </summary>
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region 队列预约信息表 queueyyinfo

        #region 查询

        /// <summary>
        /// queueyyinfo 分页、排序、条件查询
        /// </summary>
        /// <param name="start">起始行数（从0开始）</param>
        /// <param name="limit">返回记录数</param>
        /// <param name="sort">排序规则，如id asc；无排序为空</param>
        /// <param name="filter">过滤语句，如 name like ‘张%’；无条件为空</param>
        /// <returns></returns>
        public override List<queueyyinfo> QueueYYInfoService_GetPage(int start, int limit, string sort, string filter)
        {
            // The clauses are appended as WHERE, then ORDER BY, then LIMIT, the only order MySQL
            // accepts them in.
            StringBuilder sqlBld = new StringBuilder();
            sqlBld.Append(" SELECT * FROM queueyyinfo  ");
            if (!string.IsNullOrEmpty(filter))
            {
                // The filter is SQL text supplied by the caller. A leading lowercase "and" is cut
                // off after trimming, so " and Name like 'x%'" becomes "WHERE  Name like 'x%' ".
                // An uppercase "AND" is not removed, because StartsWith is case-sensitive.
                filter = filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                sqlBld.Append("WHERE " + filter + " ");
            }
            if (!string.IsNullOrEmpty(sort))
            {
                // Sort is inserted as written, for example "id asc", so it may name any column of
                // queueyyinfo.
                sqlBld.Append(string.Format("ORDER BY {0}  ", sort));
            }
            // LIMIT takes an offset and a count: start 20 with limit 10 returns the 21st to 30th
            // rows of the filtered, sorted set.
            sqlBld.Append(string.Format("LIMIT {0},{1}", start, limit));
            // Every @ in the text is turned into ?, including any @ inside the caller's filter or
            // sort. This query binds no parameters.
            MySqlCommand cmd = new MySqlCommand(sqlBld.ToString().Replace("@", "?"), conn, trans);
            List<queueyyinfo> lst = new List<queueyyinfo>();
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    queueyyinfo mod = new queueyyinfo();
                    // Each value is fetched by column name with a type hint and cast directly to
                    // the model property's type, so the hint and the cast must agree.
                    mod.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    mod.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    mod.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    mod.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    mod.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    mod.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    mod.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    mod.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    mod.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    mod.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
                    mod.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    mod.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
                    mod.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    mod.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    mod.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    mod.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    mod.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    mod.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    mod.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
                    mod.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    mod.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    mod.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    mod.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    //扩展字段
                    mod.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    lst.Add(mod);
                }
            }
            return lst;
        }
        #endregion

        #endregion

        #region 队列节假日表 queueholinday

        #region 查询


        /// <summary>
        /// queueholiday 简单查询
        /// </summary>
        /// <param name="args">Search_queueholiday</param>
        /// <returns></returns>
        public override SearchModel<queueholiday> QueueHolidayService_SearchSimple(Search_queueholiday args)
        {
            SearchModel<queueholiday> model = new SearchModel<queueholiday>();
            StringBuilder sql = new StringBuilder();
            // WHERE 1=1 lets each optional condition be appended the same way, with a leading AND.
            String selectSql = string.Format("SELECT *  FROM `queueholiday` WHERE 1=1 ");
            sql.Append(selectSql);
            if (args.DateFrom != null)
            {
                // Dates go into the SQL as formatted literals, not parameters. The range is
                // half-open: DateFrom is included and DateTo is excluded, so midnight of one day
                // to midnight of the next selects exactly that day.
                sql.Append(string.Format(" AND Date >= '{0:yyyy-MM-dd HH:mm:ss}'", args.DateFrom));
            }
            if (args.DateTo != null)
            {
                sql.Append(string.Format(" AND Date < '{0:yyyy-MM-dd HH:mm:ss}'", args.DateTo));
            }
            MySqlCommand cmd = new MySqlCommand();
            // The count statement wraps the filtered query before ORDER BY and LIMIT are added.
            // Total therefore counts every match, not just the rows on the current page.
            string sqlcount = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

            if (!string.IsNullOrEmpty(args.Info.OrderBy))
            {
                // OrderBy is inserted as SQL text and affects only the page statement.
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            //结果带排序
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            // Both statements travel in one command, separated by a semicolon. The reader yields
            // the count result first and the page rows second.
            cmd.CommandText = sqlcount.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                // The single COUNT(*) row must be consumed before NextResult moves on to the page
                // rows. Reading in any other order would take values from the wrong result set.
                reader.Read();
                model.Total = reader.GetDecimal(0);
                reader.NextResult();
                while (reader.Read())
                {
                    queueholiday newModel = new queueholiday();
                    newModel.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    newModel.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    newModel.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    newModel.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
                    model.Objs.Add(newModel);
                }
            }

            return model;
        }
        #endregion

        #endregion

        #region 队列黑白名单表 queuebwuser

        #region 查询

        /// <summary>
        /// queuebwuser 获取黑名单用户
        /// </summary>
        /// <param name="idcard">用户身份证</param>
        /// <returns></returns>
        public override List<queuebwuser> QueuebwUserService_GetBlackUserByIdCard(string idcard)
        {
            StringBuilder sql = new StringBuilder();
            // Only rows with Type=0 whose IdCardNo equals the given value are returned.
            String selectSql = string.Format("SELECT *  FROM `queuebwuser` WHERE Type=0 ");
            sql.Append(selectSql);
            sql.Append(" AND IdCardNo= @IdCardNo");

            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            // A null idcard is bound as an empty string, so it matches only rows whose IdCardNo is
            // empty.
            MySqlParameter para = new MySqlParameter("IdCardNo", idcard ?? string.Empty);
            para.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para);
            List<queuebwuser> lst = new List<queuebwuser>();

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    queuebwuser newModel = new queuebwuser();
                    newModel.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    newModel.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    newModel.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    newModel.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    newModel.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    newModel.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    newModel.Type = (byte)GetValueByReaderFieldName(reader, "Type", "byte");
                    lst.Add(newModel);
                }
            }

            return lst;
        }


        /// <summary>
        /// queuebwuser 简单查询
        /// </summary>
        /// <param name="args">Search_queuebwuser</param>
        /// <returns></returns>
        public override SearchModel<queuebwuser> QueuebwUserService_SearchSimple(Search_queuebwuser args)
        {
            SearchModel<queuebwuser> model = new SearchModel<queuebwuser>();
            StringBuilder sql = new StringBuilder();
            String selectSql = string.Format("SELECT *  FROM `queuebwuser` WHERE 1=1 ");
            sql.Append(selectSql);
            // Parameters are collected alongside their conditions. The count statement copies the
            // same WHERE text, so this one parameter set serves both statements in the command.
            List<MySqlParameter> paras = new List<MySqlParameter>();
            if (!string.IsNullOrEmpty(args.Name))
            {
                sql.Append(" AND Name LIKE @Name");
                // The name is wrapped in % signs for a substring match: Name "Li" is bound as
                // "%Li%".
                paras.Add(new MySqlParameter("Name", "%" + args.Name + "%"));
            }
            if (!string.IsNullOrEmpty(args.IdCardNo))
            {
                sql.Append(" AND IdCardNo=@IdCardNo");
                paras.Add(new MySqlParameter("IdCardNo", args.IdCardNo));
            }
            if (!string.IsNullOrEmpty(args.Phone))
            {
                sql.Append(" AND Phone=@Phone");
                paras.Add(new MySqlParameter("Phone", args.Phone));
            }
            if (!string.IsNullOrEmpty(args.ID))
            {
                // A non-empty ID value filters on the Type column, not on the ID column.
                sql.Append(" AND Type=@Type");
                paras.Add(new MySqlParameter("Type", args.ID));
            }
            MySqlCommand cmd = new MySqlCommand();
            // The count is taken over the filtered query before ORDER BY and LIMIT are added, so
            // Total is the number of all matching rows.
            string sqlcount = string.Format("SELECT COUNT(*) FROM ({0}) as T", sql.ToString());

            if (!string.IsNullOrEmpty(args.Info.OrderBy))
            {
                sql.Append(string.Format(" ORDER BY {0}", args.Info.OrderBy));
            }
            //结果带排序
            sql.Append(string.Format(" LIMIT {0},{1}", args.Info.Start, args.Info.PageSize));
            cmd.CommandText = sqlcount.Replace("@", "?") + ";" + sql.ToString().Replace("@", "?");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.Parameters.AddRange(paras.ToArray());

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                // Reads the count row first; NextResult then moves the reader to the page rows.
                reader.Read();
                model.Total = reader.GetDecimal(0);
                reader.NextResult();
                while (reader.Read())
                {
                    queuebwuser newModel = new queuebwuser();
                    newModel.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    newModel.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    newModel.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    newModel.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    newModel.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    newModel.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    newModel.Type = (byte)GetValueByReaderFieldName(reader, "Type", "byte");
                    model.Objs.Add(newModel);
                }
            }

            return model;
        }
        #endregion
        #endregion

        #region 队列预约时间段表 queueyytime

        #region 查询

        /// <summary>
        /// Returns active slots (Record=1) of the given type whose time range overlaps the interval
        /// from startTime to endTime. The test StartTime&lt;end AND EndTime&gt;start treats ranges
        /// that only touch as separate. For example, an existing 10:30-10:50 slot checked against
        /// 10:50-11:30 gives 10:30&lt;11:30 true but 10:50&gt;10:50 false, so that slot is not
        /// returned.
        /// </summary>
        public override List<queueyytime> CheckYYTime(string typeId, DateTime startTime, DateTime endTime)
        {
            StringBuilder sqlBld = new StringBuilder();
            sqlBld.Append("select * from queueyytime where TypeId=@TypeId AND " +
                "(StartTime<@EndTime AND EndTime>@StartTime) AND Record=1");
            MySqlCommand cmd = new MySqlCommand(sqlBld.ToString().Replace("@", "?"), conn, trans);
            // TypeId is bound as a string and both times as DATETIME, so the comparisons run on
            // date-time values.
            MySqlParameter para = new MySqlParameter("TypeId", typeId);
            para.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("StartTime", startTime);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("EndTime", endTime);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            List<queueyytime> lst = new List<queueyytime>();
            // One variable is reused, but each row gets a new object, so the list entries are
            // distinct.
            queueyytime result = null;

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {

                    result = new queueyytime();
                    result.Id = (string)GetValueByReaderFieldName(reader, "Id", "string");
                    result.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
                    result.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    result.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    result.MaxCount = (int)GetValueByReaderFieldName(reader, "MaxCount", "int");
                    result.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    result.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    lst.Add(result);
                }
            }
            return lst;
        }

        /// <summary>
        /// 获取预约时间段
        /// </summary>
        /// <param name="typeId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public override List<queueyytime> GetYYTimeByRecord(string typeId, DateTime startTime, DateTime endTime)
        {
            // Selects active slots whose EndTime falls in the half-open window from startTime up
            // to, but not including, endTime. StartTime is not checked, so a slot that began
            // before startTime is still returned if it ends inside the window.
            StringBuilder sqlBld = new StringBuilder();
            sqlBld.Append("select * from queueyytime where TypeId=@TypeId AND " +
                "EndTime>=@StartTime AND EndTime<@EndTime AND Record=1");
            MySqlCommand cmd = new MySqlCommand(sqlBld.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter para = new MySqlParameter("TypeId", typeId);
            para.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("StartTime", startTime);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("EndTime", endTime);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            List<queueyytime> lst = new List<queueyytime>();
            queueyytime result = null;

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {

                    result = new queueyytime();
                    result.Id = (string)GetValueByReaderFieldName(reader, "Id", "string");
                    result.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
                    result.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    result.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    result.MaxCount = (int)GetValueByReaderFieldName(reader, "MaxCount", "int");
                    result.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    result.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    lst.Add(result);
                }
            }
            return lst;
        }

        /// <summary>
        /// Uses the same EndTime window as GetYYTimeByRecord but has no Record condition, so slots
        /// with any Record value are returned.
        /// </summary>
        public override List<queueyytime> GetYYTimeByDate(string typeId, DateTime startTime, DateTime endTime)
        {
            StringBuilder sqlBld = new StringBuilder();
            sqlBld.Append("select * from queueyytime where TypeId=@TypeId AND " +
                "EndTime>=@StartTime AND EndTime<@EndTime ");
            MySqlCommand cmd = new MySqlCommand(sqlBld.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter para = new MySqlParameter("TypeId", typeId);
            para.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("StartTime", startTime);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("EndTime", endTime);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            List<queueyytime> lst = new List<queueyytime>();
            queueyytime result = null;

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    result = new queueyytime();
                    result.Id = (string)GetValueByReaderFieldName(reader, "Id", "string");
                    result.Date = (DateTime)GetValueByReaderFieldName(reader, "Date", "DateTime");
                    result.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    result.HasCount = (int)GetValueByReaderFieldName(reader, "HasCount", "int");
                    result.MaxCount = (int)GetValueByReaderFieldName(reader, "MaxCount", "int");
                    result.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    result.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    lst.Add(result);
                }
            }
            return lst;
        }


        /// <summary>
        /// queueyytime 预约时间段表保存
        /// </summary>
        /// <param name="typeId">排队类型ID</param>
        /// <param name="time">时间段 (10:30-10:50,10:50-11:30....)</param>
        /// <param name="date">排班日期</param>
        /// <param name="isweek">是否周休日</param>
        /// <param name="yycount">可预约名额数</param>
        /// <returns></returns>
        public override int Savequeueyytimes(string typeId, String time, DateTime date, int isweek, String yycount)
        {
            // A null or empty time string inserts nothing. The method returns 1 on every path that
            // does not throw.
            if (!string.IsNullOrEmpty(time))
            {
                // The two branches differ only in the Record value written: isweek 0 stores
                // Record=1, and any other value stores Record=0.
                if (isweek == 0)
                {
                    // time is a comma list of start-end pairs such as "10:30-10:50,10:50-11:30";
                    // each pair becomes one slot row.
                    string[] tms = time.Split(',');
                    foreach (string tm in tms)
                    {
                        // A pair without '-' leaves t with a single element, and t[1] then throws
                        // IndexOutOfRangeException. Pairs before it have already been passed to
                        // Insertqueueyytime.
                        string[] t = tm.Split('-');
                        string startTime = t[0];
                        string endTime = t[1];

                        // date is cut down to its calendar day and each time text is appended to
                        // that day. For "10:30-10:50", StartTime is 10:30 and EndTime is 10:50 on
                        // that day. yycount must parse as an integer, otherwise int.Parse throws
                        // FormatException. Every slot starts with HasCount 0 and a fresh IDHelper
                        // ID.
                        AppEngineExec.Insertqueueyytime(new queueyytime()
                        {
                            Date = DateTime.Parse(date.ToString("yyyy-MM-dd")),
                            StartTime = DateTime.Parse(date.ToString("yyyy-MM-dd") + " " + startTime),
                            EndTime = DateTime.Parse(date.ToString("yyyy-MM-dd") + " " + endTime),
                            Id = IDHelper.NewID().ToString(),
                            MaxCount = int.Parse(yycount),
                            HasCount = 0,
                            Record = 1,//可预约班次
                            TypeId = typeId
                        });
                    }
                }
                else
                {
                    string[] tms = time.Split(',');
                    foreach (string tm in tms)
                    {
                        string[] t = tm.Split('-');
                        string startTime = t[0];
                        string endTime = t[1];
                        // Same slot construction as the branch above, with only Record set
                        // differently.
                        AppEngineExec.Insertqueueyytime(new queueyytime()
                        {
                            Date = DateTime.Parse(date.ToString("yyyy-MM-dd")),
                            StartTime = DateTime.Parse(date.ToString("yyyy-MM-dd") + " " + startTime),
                            EndTime = DateTime.Parse(date.ToString("yyyy-MM-dd") + " " + endTime),
                            Id = IDHelper.NewID().ToString(),
                            MaxCount = int.Parse(yycount),
                            HasCount = 0,
                            Record = 0,//休息班次
                            TypeId = typeId
                        });
                    }
                }
            }
            return 1;
        }
        #endregion

        #region 自定义扩展 queueyytime

        public override List<queueyytime> QueueYYTimeService_GetByDate(string typeId, DateTime time)
        {
            // from is midnight of time's calendar day and end is the next midnight, so the Date
            // condition covers exactly that day.
            var from = DateTime.Parse(time.ToString("yyyy-MM-dd"));
            var end = from.AddDays(1);
            StringBuilder sqlBld = new StringBuilder();
            sqlBld.Append("select * from queueyytime where TypeId=@TypeId AND Date>=@StartTime AND Date<@EndTime");
            MySqlCommand cmd = new MySqlCommand(sqlBld.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter para = new MySqlParameter("TypeId", typeId);
            para.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("StartTime", from);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            para = new MySqlParameter("EndTime", end);
            para.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(para);
            List<queueyytime> lst = new List<queueyytime>();
            queueyytime result = null;

            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {

                    // Only Id is filled in; every other field of each returned slot keeps its
                    // default value.
                    result = new queueyytime();
                    result.Id = (string)GetValueByReaderFieldName(reader, "Id", "string");
                    lst.Add(result);
                }
            }
            return lst;
        }
        #endregion

        #endregion

        #region 队列插播语表 queueinterstitial

        #region 添加、修改、删除、

        /// <summary>
        /// queueinterstitial 批量写入
        /// </summary>
        /// <param name="array">插播语记录</param>
        /// <returns>成功条数</returns>
        public override int QueueInterstitial_BatchInsert(IList<queueinterstitial> array)
        {
            // Builds one multi-row INSERT. The column list comes from the public properties of
            // queueinterstitial, and the same ps array drives each row's values, so columns and
            // values always line up in the same order.
            StringBuilder sql = new StringBuilder("INSERT INTO queueinterstitial ( ");
            var ps = typeof(queueinterstitial).GetProperties();
            foreach (PropertyInfo item in ps)
            {
                sql.Append(item.Name);
                sql.Append(",");
            }
            // Overwrites the trailing comma with the closing parenthesis of the column list.
            sql[sql.Length - 1] = ')';
            sql.Append(" VALUES ");
            List<MySqlParameter> paras = new List<MySqlParameter>();
            foreach (var item in array)
            {
                // Items without an ID get a new one from IDHelper.NewID. This writes into the
                // caller's objects, so the caller sees the generated IDs afterwards.
                if (string.IsNullOrEmpty(item.ID))
                {
                    item.ID = IDHelper.NewID(DateTime.Now).ToString();
                }
                sql.Append("(");
                foreach (PropertyInfo prop in ps)
                {

                    // Each value is handled by type. String values become parameters p0, p1 and so
                    // on, numbered across all rows so every name is unique in the statement.
                    // DateTime values are written as quoted literals. Any other value is written
                    // unquoted when its text parses as a number (FontSize 12 becomes " 12,") and
                    // quoted otherwise.
                    string val = Convert.ToString(prop.GetValue(item, null));
                    if (prop.PropertyType == typeof(string))
                    {
                        string name = "p" + paras.Count;
                        sql.Append(" @" + name + ",");
                        paras.Add(new MySqlParameter(name, val));
                    }
                    else if (prop.PropertyType == typeof(DateTime))
                    {

                        sql.Append(" '" + ((DateTime)prop.GetValue(item, null)).ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                    else
                    {
                        double resInt;
                        if (double.TryParse(val.ToString(), out resInt))
                        {
                            sql.Append(" " + val + ",");
                        }
                        else
                        {
                            sql.Append(" '" + prop.GetValue(item, null).ToString() + "',");
                        }

                    }

                }
                // Replaces the row's trailing comma with a space, then closes the row with "),".
                sql[sql.Length - 1] = ' ';
                sql.Append("),");
            }
            // Blanks the comma after the last row. With an empty list, the text ends at VALUES
            // with no row tuple, and executing it fails.
            sql[sql.Length - 1] = ' ';
            int return_val;
            using (MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans))
            {
                cmd.Parameters.AddRange(paras.ToArray());
                // Returns the affected-row count the server reports, which for this INSERT is the
                // number of rows written.
                return_val = cmd.ExecuteNonQuery();
            }
            return return_val;
        }


        /// <summary>
        /// queueinterstitial 删除
        /// </summary>
        /// <param name="id">id主键字段</param>
        /// <returns></returns>
        public override int QueueInterstitial_DeletequeueinterstitialsByID(string id)
        {
            MySqlCommand cmd = new MySqlCommand("DELETE FROM `queueinterstitial` WHERE `ID`=@id".Replace("@", "?"), conn, trans);
            MySqlParameter para = new MySqlParameter("id", id);
            para.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(para);
            // Returns the number of rows deleted, or 0 when no row has that ID.
            return cmd.ExecuteNonQuery();            
        }

        /// <summary>
        /// queueinterstitial 删除
        /// </summary>
        /// <param name="array">ID的数组</param>
        /// <returns></returns>
        public override int Queueinterstitial_DeletequeueiterstitialInIDArray(IList<string> array)
        {
            StringBuilder sql = new StringBuilder("DELETE FROM queueinterstitial WHERE ID IN ( ");
            // A null or empty list returns 0 before any SQL is sent, because an empty IN () list
            // is not valid MySQL.
            if (array == null || array.Count<=0)
            {
                return 0;
            }
            List<MySqlParameter> paras = new List<MySqlParameter>();
            foreach (var item in array)
            {
                // Each ID gets its own parameter: id0, id1, and so on. Two IDs give "IN (  @id0,
                // @id1)" once the trailing comma becomes the closing parenthesis. Null entries are
                // bound as empty strings.
                string name = "id" + paras.Count;
                sql.Append(" @");
                sql.Append(name);
                sql.Append(",");
                paras.Add(new MySqlParameter(name, item ?? string.Empty));
            }
            sql[sql.Length - 1] = ')';
            int return_val;
            using (MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans))
            {
                cmd.Parameters.AddRange(paras.ToArray());
                return_val = cmd.ExecuteNonQuery();
            }
            return return_val;
        }


        #endregion

        /// <summary>
        /// queueinterstitial 获取所有有效插播语记录
        /// </summary>
        /// <param name="total">返回总行数（用于分页）</param>
        /// <param name="origin">数据起始行（用于分页）</param>
        /// <param name="limit">返回行数（用于分页）</param>
        /// <returns></returns>
        public override List<queueinterstitial> QueueInterstitial_GetAllRecords(out int total, int origin, int limit=100)
        {
            // SQL_CALC_FOUND_ROWS makes the following FOUND_ROWS() return the number of Record=1
            // rows regardless of LIMIT. total is therefore the full count, while lst holds one
            // page: origin 100 with limit 100 reads rows 101 to 200. origin and limit are written
            // into the text as numbers.
            StringBuilder sql = new StringBuilder(" SELECT SQL_CALC_FOUND_ROWS * FROM queueinterstitial WHERE Record=1 LIMIT  " 
                + origin.ToString() + "," + limit.ToString() + " ; SELECT FOUND_ROWS() AS total;");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            int t = 0;
            List<queueinterstitial> lst = new List<queueinterstitial>();
            try
            {
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        queueinterstitial m = new queueinterstitial();
                        m.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                        m.DeviceId = (string)GetValueByReaderFieldName(reader, "DeviceId", "string");
                        m.DeviceName = (string)GetValueByReaderFieldName(reader, "DeviceName", "string");
                        m.Content = (string)GetValueByReaderFieldName(reader, "Content", "string");
                        // Convert.ToByte and Convert.ToInt32 accept any boxed numeric type the
                        // helper returns, whereas a direct cast needs the exact boxed type.
                        m.IsBold = Convert.ToByte(GetValueByReaderFieldName(reader, "IsBold", "byte"));
                        m.IsItalic = Convert.ToByte(GetValueByReaderFieldName(reader, "IsItalic", "byte"));
                        m.IsUnderline = Convert.ToByte(GetValueByReaderFieldName(reader, "IsUnderLine", "byte"));
                        m.IsDeleteline = Convert.ToByte(GetValueByReaderFieldName(reader, "IsDeleteline", "byte"));
                        m.IsTransparent = Convert.ToByte(GetValueByReaderFieldName(reader, "IsTransparent", "byte"));
                        m.FontColor = (string)GetValueByReaderFieldName(reader, "FontColor", "string");
                        m.BackColor = (string)GetValueByReaderFieldName(reader, "BackColor", "string");
                        m.FontSize = Convert.ToInt32(GetValueByReaderFieldName(reader, "FontSize", "int"));
                        m.Direction = Convert.ToInt32(GetValueByReaderFieldName(reader, "Direction", "int"));
                        m.Speed = Convert.ToInt32(GetValueByReaderFieldName(reader, "Speed", "int"));
                        m.Position = Convert.ToInt32(GetValueByReaderFieldName(reader, "Position", "int"));
                        m.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                        m.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                        m.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                        m.Record = Convert.ToByte(GetValueByReaderFieldName(reader, "Record", "byte"));
                        lst.Add(m);
                    }
                    // The second result set holds the FOUND_ROWS() value under the alias total. It
                    // is reached only after every page row has been read.
                    while (reader.NextResult())
                    {
                        while (reader.Read())
                        {
                            t = Convert.ToInt32(GetValueByReaderFieldName(reader, "total", "int"));
                        }
                    }
                }
            }
            catch (Exception e)
            {

                // Any exception is logged and swallowed. The method then returns the rows read
                // before the failure, and total stays 0 unless the count had already been read.
                Log.Error(e);
            }


            total = t;
            return lst;
        }
        #endregion
    }
}
