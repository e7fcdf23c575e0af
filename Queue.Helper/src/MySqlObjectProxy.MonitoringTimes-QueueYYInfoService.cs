/*
 * Implements the MySQL side of queue monitoring and appointment storage for this proxy. Five
 * monitoring methods turn today's QueueRecordHis rows into an integer count or a number of
 * seconds, while the queueyyinfo methods look up, list, count and save bookings. Every query is
 * written with @ placeholders, which are rewritten to ? before the MySqlCommand is built. Each
 * command runs on the class's shared conn and trans, so it takes part in whatever transaction the
 * proxy has open. Readers are mapped column by column through GetValueByReaderFieldName and are
 * closed in finally blocks before results are returned, and SaveQueueYYInfo, the only writer, ties
 * each new booking to its time slot under _lockObj.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {
        /// <summary>
        /// Counts today's QueueRecordHis rows with IsCall=1 and IsFinish=1 but IsProcessed=0.
        /// "Today" is decided by MySQL's now(): CreateTime and now() are both formatted as
        /// year-month-day text and compared, so a row created at 23:59 the previous day is left
        /// out. COUNT(*) returns 0 rather than NULL when nothing matches, which is why no DBNull
        /// check follows.
        /// </summary>
        public override int MonitoringService_GetTimeoutCount()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT COUNT(*) FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall`=1 AND `IsProcessed`=0 AND `IsFinish`=1 ");
            // This SQL holds no '@' placeholders, so the Replace leaves it unchanged; the command
            // still runs inside any transaction open on trans.
            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            return Convert.ToInt32(comm.ExecuteScalar());
        }


        /// <summary>
        /// Averages the seconds from CreateTime to CallTime over today's called rows, using the
        /// same day test as MonitoringService_GetTimeoutCount. Rows whose CallTime is NULL give a
        /// NULL difference, which AVG skips.
        /// </summary>
        public override int MonitoringService_AvgWaitTime()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT AVG(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 ");
            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            // AVG comes back as a decimal, and Convert.ToInt32 rounds it to the nearest whole
            // number with ties going to the even value, so waits of 30 and 45 seconds average 37.5
            // and return 38.
            object obj =comm.ExecuteScalar() ;
            // With no matching rows AVG yields SQL NULL, which arrives as DBNull.Value and would
            // make Convert.ToInt32 throw; 0 is returned instead, so callers see "no data" and
            // "zero wait" the same way.
            if (obj == null || obj == System.DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Returns the longest wait today in seconds, over the same rows as the average. Example: a
        /// CreateTime of 10:00:00 and a CallTime of 10:05:30 give a TIMESTAMPDIFF of 330, and the
        /// largest such value is returned, or 0 when no row matches.
        /// </summary>
        public override int MonitoringService_MaxWaitTime()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT MAX(TIMESTAMPDIFF(SECOND,`CreateTime`,`CallTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 ");
            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            object obj = comm.ExecuteScalar();
            if (obj == null || obj == System.DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Averages handling time in seconds from StartTime to FinishTime, over today's rows that
        /// are called, processed and finished. "Today" still follows CreateTime, not StartTime.
        /// Rounding and the 0 on an empty result behave as in MonitoringService_AvgWaitTime.
        /// </summary>
        public override int MonitoringService_AvgProcessTime()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT AVG(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 ");
            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            object obj = comm.ExecuteScalar();
            if (obj == null || obj == System.DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Returns the longest handling time today in seconds over the same rows as
        /// MonitoringService_AvgProcessTime, or 0 when none qualify.
        /// </summary>
        public override int MonitoringService_MaxProcessTime()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT MAX(TIMESTAMPDIFF(SECOND,`StartTime`,`FinishTime`)) as `Time` FROM `QueueRecordHis` WHERE DATE_FORMAT(`CreateTime`,'%Y-%m-%d')= DATE_FORMAT(now(),'%Y-%m-%d') AND `IsCall` = 1 AND `IsProcessed`=1 AND `IsFinish`=1 ");
            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            object obj = comm.ExecuteScalar();
            if (obj == null || obj == System.DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 查询预约信息根据OpenId
        /// </summary>
        public override List<queueyyinfo> FindMyYY(string openid)
        {
            // Returns every booking for the given openid that has record=1 and a YYStartTime no
            // earlier than 24 hours before the application's clock. Example: called at 09:00, a
            // slot starting at 09:30 the previous day is included, but one starting at 08:30 that
            // day is not. Unlike the single-booking lookups below, this also fills TypeName.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from queueyyinfo where record=1 and YYStartTime>=@StartTime and OpenId=@OpenId");

            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn,trans);
            // DateTime.Now is read from the application server's clock, whereas the monitoring
            // queries use MySQL's now(), so any gap between the two clocks shifts this cut-off.
            MySqlParameter StartTime = new MySqlParameter("StartTime",DateTime.Now.AddDays(-1));
            StartTime.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(StartTime);
            MySqlParameter OpenId = new MySqlParameter("OpenId", openid);
            OpenId.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(OpenId);
            // ExecuteReader sits outside the try, so if it throws there is no reader to close.
            // Once it succeeds, the finally block closes the reader even when a mapping cast
            // fails, and this matters because the connection cannot run another command while a
            // reader is open on it.
            MySqlDataReader reader = comm.ExecuteReader();
            List<queueyyinfo> infos = new List<queueyyinfo>();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo item = new queueyyinfo();
                    // Each value comes back from GetValueByReaderFieldName as object and is
                    // unboxed with a direct cast, so it must be boxed as exactly the named type.
                    // For example, a boxed int reaching the (byte) cast for PushState throws
                    // InvalidCastException and ends the whole read.
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    item.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
                    item.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    item.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
                    item.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
                    item.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    item.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    item.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    infos.Add(item);
                }
            }
            finally
            {
                reader.Close();
            }
            return infos;

        }

        /// <summary>
        /// 根据证件号码获取预约信息
        /// </summary>
        public override queueyyinfo GetYYInfoByIdCard(string typeId, string idCardNo, DateTime startTime, DateTime endTime)
        {
            // Looks up one booking by type and card number, within a window whose ends are both
            // inclusive: the slot must start at or after startTime and end at or before endTime.
            // Example: a window of 08:00–12:00 matches a slot of 11:00–12:00 but not one of
            // 11:30–12:30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from queueyyinfo where TypeId=@TypeId and YYStartTime>=@StartTime and YYEndTime<=@EndTime and IdCardNo=@IdCardNo");

            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@","?"), conn,trans);
            MySqlParameter param1 = new MySqlParameter("TypeId", typeId);
            param1.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(param1);
            MySqlParameter param2 = new MySqlParameter("StartTime", startTime);
            param2.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(param2);
            MySqlParameter param3 = new MySqlParameter("EndTime", endTime);
            param3.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(param3);
            MySqlParameter param4 = new MySqlParameter("IdCardNo", idCardNo);
            param4.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(param4);

            MySqlDataReader reader = comm.ExecuteReader();
            // item is created before reading, so when no row matches, the caller gets a
            // queueyyinfo with its default field values rather than null; a miss can be told apart
            // only by those unset fields.
            queueyyinfo item = new queueyyinfo();
            try
            {
                while (reader.Read())
                {
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    item.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
                    item.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    item.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
                    item.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
                    item.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    item.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    // break keeps only the first row. The SQL has no ORDER BY, so when several
                    // rows match, the one kept is whichever the server returns first. TypeName is
                    // not read here.
                    break;
                }
            }
            finally
            {
                reader.Close();
            }
            return item;
        }

        /// <summary>
        /// 根据openid获取预约信息
        /// </summary>
        public override List<queueyyinfo> GetYYInfoByOpenId(string openid, DateTime startTime, DateTime endTime, string typeId)
        {
            // Lists a person's bookings of one type whose slot starts at or after startTime and
            // ends strictly before endTime. This exclusive end differs from GetYYInfoByIdCard:
            // with an endTime of 12:00, a slot of 11:00–12:00 is left out here but matched there.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from queueyyinfo where OpenId=@OpenId and YYStartTime>=@StartTime and YYEndTime<@EndTime and TypeId=@TypeId");

            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@","?"), conn,trans);
            MySqlParameter param1 = new MySqlParameter("OpenId", openid);
            param1.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(param1);
            MySqlParameter param2 = new MySqlParameter("StartTime", startTime);
            param2.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(param2);
            MySqlParameter param3 = new MySqlParameter("EndTime", endTime);
            param3.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(param3);
            MySqlParameter param4 = new MySqlParameter("TypeId", typeId);
            param4.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(param4);

            MySqlDataReader reader = comm.ExecuteReader();
            List<queueyyinfo> list = new List<queueyyinfo>();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo item = new queueyyinfo();
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    item.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
                    item.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    item.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
                    item.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
                    item.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    item.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    list.Add(item);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// 根据门诊号获取预约关系
        /// </summary>
        public override queueyyinfo GetYYInfoByIdCardNo(string idcardNo, DateTime startTime, DateTime endTime, string typeId)
        {
            // Uses the same window as GetYYInfoByOpenId, including the exclusive end, but is keyed
            // by IdCardNo and yields at most one booking.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from queueyyinfo where IdCardNo=@IdCardNo and YYStartTime>=@StartTime and YYEndTime<@EndTime and TypeId=@TypeId");

            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@","?"), conn,trans);
            MySqlParameter param1 = new MySqlParameter("IdCardNo", idcardNo);
            param1.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(param1);
            MySqlParameter param2 = new MySqlParameter("StartTime", startTime);
            param2.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(param2);
            MySqlParameter param3 = new MySqlParameter("EndTime", endTime);
            param3.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(param3);
            MySqlParameter param4 = new MySqlParameter("TypeId", typeId);
            param4.MySqlDbType = MySqlDbType.String;
            comm.Parameters.Add(param4);

            MySqlDataReader reader = comm.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Returning from inside the loop still runs the finally block, so the reader
                    // is closed after the object is built and before control leaves. Only the
                    // first row is used, and no ORDER BY decides which one that is.
                    return new queueyyinfo()
                    {
                        C1 = (string)GetValueByReaderFieldName(reader, "C1", "string"),
                        C2 = (string)GetValueByReaderFieldName(reader, "C2", "string"),
                        C3 = (string)GetValueByReaderFieldName(reader, "C3", "string"),
                        CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime"),
                        IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string"),
                        N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal"),
                        N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal"),
                        N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal"),
                        Name = (string)GetValueByReaderFieldName(reader, "Name", "string"),
                        OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string"),
                        Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string"),
                        PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte"),
                        Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte"),
                        T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime"),
                        T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime"),
                        T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime"),
                        TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string"),
                        TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string"),
                        UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string"),
                        YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime"),
                        YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string"),
                        YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string"),
                        YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime"),
                    };
                }
            }
            finally
            {
                reader.Close();
            }
            // Reached only when the reader had no rows; an empty queueyyinfo is returned instead
            // of null, as in GetYYInfoByIdCard.
            return new queueyyinfo();
        }

        /// <summary>
        /// 根据日期查询预约记录
        /// </summary>
        public override List<queueyyinfo> FindYYInfoByDate(string startDate, string endDate)
        {
            // Lists bookings with Record=1 whose slot start lies between startDate and endDate,
            // with both ends inclusive; the slot's end time is not checked.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from queueyyinfo where Record=1 and YYStartTime>=@StartTime and YYStartTime<=@EndTime");

            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@","?"), conn,trans);
            // The dates arrive as text but are bound with the Datetime type, so they must be in a
            // form MySQL reads as a datetime. A date with no time part compares as midnight, so an
            // endDate holding only a day excludes a slot starting at 08:00 on that day.
            MySqlParameter StartTime = new MySqlParameter("StartTime", startDate);
            StartTime.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(StartTime);
            MySqlParameter EndTime = new MySqlParameter("EndTime", endDate);
            EndTime.MySqlDbType = MySqlDbType.Datetime;
            comm.Parameters.Add(EndTime);

            MySqlDataReader reader = comm.ExecuteReader();
            List<queueyyinfo> list = new List<queueyyinfo>();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo item = new queueyyinfo();
                    item.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    item.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    item.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    item.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
                    item.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    item.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
                    item.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    item.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    item.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    item.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
                    item.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    item.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    item.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    item.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    list.Add(item);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// 保存排队预约
        /// </summary>
        public override queueyyinfo SaveQueueYYInfo(queueyyinfo yyinfo)
        {
            // The lock makes three steps happen together for threads that lock the same _lockObj:
            // reading the slot, inserting the booking and raising the slot's HasCount. Without it,
            // two concurrent saves could read the same HasCount and both write it plus one, so one
            // count would be lost. Writes made outside this lock are not ordered by it.
            lock (_lockObj)
            {
                // The slot is loaded by the caller's TimeID, and its Id, StartTime and EndTime
                // then overwrite the booking's values, so the stored window always copies the slot
                // even if the caller sent other times.
                queueyytime time = TryLoadqueueyytimeById(yyinfo.TimeID);
                // A fresh ID is generated on every save, and YYNumber is set to the same text.
                // QueueYYInfoService_FindYYApi searches by YYNumber, so it can find the booking by
                // the ID returned here.
                yyinfo.YYID = IDHelper.NewID().ToString();
                yyinfo.YYNumber = yyinfo.YYID;
                yyinfo.TimeID = time.Id;
                yyinfo.YYStartTime = time.StartTime;
                yyinfo.YYEndTime = time.EndTime;
                yyinfo.CreateTime = DateTime.Now;
                // FindMyYY and FindYYInfoByDate filter on Record=1, so a new booking appears in
                // their results at once.
                yyinfo.Record = 1;
                // HasCount is raised only when the insert reports at least one affected row;
                // otherwise the slot count stays as it was. Both branches return the same yyinfo
                // object the caller passed in, now carrying the generated ID and the slot times.
                if (Insertqueueyyinfo(yyinfo) > 0)
                {
                    time.HasCount = time.HasCount + 1;
                    UpdatequeueyytimeById(time);
                    return yyinfo;
                }
                else
                {
                    return yyinfo;
                }
            }
        }

        /// <summary>
        /// 排队预约服务根据队列获取预约信息
        /// </summary>
        public override List<queueyyinfo> QueueYYInfoService_FindYYApi(List<string> idList)
        {

            // Builds one IN-list parameter per id. Example: for ["a","b"] the loop appends "
            // @Id0," and " @Id1,", giving "IN (  @Id0, @Id1,". The final comma is then overwritten
            // with ')', and the @ marks become ?.
            StringBuilder strSql = new StringBuilder("SELECT *  FROM queueyyinfo WHERE YYNumber IN ( ");
            // An empty or null list returns an empty result before any SQL is built, since an IN
            // list with no values is not valid MySQL.
            if (idList == null || idList.Count <= 0)
            {
                return new List<queueyyinfo>();
            }
            List<MySqlParameter> idParams = new List<MySqlParameter>();
            foreach (string item in idList)
            {
                // Parameter names come from the running count, so each item gets a distinct name
                // even when ids repeat. A repeated id simply matches the same rows, which IN
                // returns only once.
                string paramName = "Id" + idParams.Count;
                strSql.Append(" @");
                strSql.Append(paramName);
                strSql.Append(",");
                // A null id is bound as an empty string rather than SQL NULL, so it matches rows
                // whose YYNumber is empty text.
                idParams.Add(new MySqlParameter(paramName, item ?? string.Empty));
            }
            // This overwrite relies on the loop having run at least once, so that the last
            // character is a comma; the early return above guarantees this.
            strSql[strSql.Length - 1] = ')';
            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@","?"), conn,trans);
            foreach (MySqlParameter idParam in idParams)
            {
                comm.Parameters.Add(idParam);
            }
            MySqlDataReader reader = comm.ExecuteReader();
            List<queueyyinfo> list = new List<queueyyinfo>();
            try
            {
                while (reader.Read())
                {
                    queueyyinfo info = new queueyyinfo();
                    info.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    info.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    info.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    info.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    info.IdCardNo = (string)GetValueByReaderFieldName(reader, "IdCardNo", "string");
                    info.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    info.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    info.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    info.Name = (string)GetValueByReaderFieldName(reader, "Name", "string");
                    info.OpenID = (string)GetValueByReaderFieldName(reader, "OpenID", "string");
                    info.Phone = (string)GetValueByReaderFieldName(reader, "Phone", "string");
                    info.PushState = (byte)GetValueByReaderFieldName(reader, "PushState", "byte");
                    info.Record = (byte)GetValueByReaderFieldName(reader, "Record", "byte");
                    info.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    info.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    info.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    info.TimeID = (string)GetValueByReaderFieldName(reader, "TimeID", "string");
                    info.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    info.UserId = (string)GetValueByReaderFieldName(reader, "UserId", "string");
                    info.YYEndTime = (DateTime)GetValueByReaderFieldName(reader, "YYEndTime", "DateTime");
                    info.YYID = (string)GetValueByReaderFieldName(reader, "YYID", "string");
                    info.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    info.YYStartTime = (DateTime)GetValueByReaderFieldName(reader, "YYStartTime", "DateTime");
                    info.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    list.Add(info);
                }
            }
            finally
            {
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Counts queueyyinfo rows, optionally narrowed by raw SQL condition text that is appended
        /// after WHERE.
        /// </summary>
        public override int QueueYYInfoService_GetYYInfoCount(string filter)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT count(*) FROM queueyyinfo  ");
            if (!string.IsNullOrEmpty(filter))
            {
                // Leading whitespace is trimmed and a leading lowercase "and" is removed, so a
                // fragment written to follow other conditions also works on its own. Example: "
                // and Record=1" becomes " Record=1", and the query ends "WHERE  Record=1". The
                // check is case-sensitive, so "AND" is kept.
                filter=filter.TrimStart();
                if (filter.StartsWith("and"))
                {
                    filter = filter.Substring(3);
                }
                strSql.Append("WHERE " + filter);
            }
            // The filter text goes through the same @-to-? Replace and no parameters are added, so
            // any value in it must be written inline, and any '@' it contains becomes '?'.
            MySqlCommand comm = new MySqlCommand(strSql.ToString().Replace("@","?"), conn,trans);
            return Convert.ToInt32(comm.ExecuteScalar());
        }
    }
}
