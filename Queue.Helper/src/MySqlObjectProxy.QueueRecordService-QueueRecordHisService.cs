/*
 * Reads queue records from a MySQL database and transfers them. It picks the next records a
 * service window should call and lists records by window or by display-screen ID. It transfers a
 * record through a stored procedure, lists today's history for a window, and aggregates
 * per-employee statistics from history. Every method builds its command on the shared conn and
 * trans fields, so all of them run inside the connection and transaction this proxy currently
 * holds. SQL is written with @name placeholders, Replace turns them into ?name before the command
 * is built, and parameters are added under the bare names. On the normal path each reader is
 * closed after its rows are mapped, which QueueRecordService_GetTop relies on when it runs a
 * second query on the same connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy : ObjectProxy
    {
        #region queuerecord 服务操作
        #region  服务操作

        /// <summary>
        /// Returns up to count records already assigned to winNumber, oldest CreateTime first with
        /// Queue as tie-break, without any IsCall condition. QueueRecordService_GetTop compares the
        /// first row of this list against the general queue.
        /// </summary>
        public List<queuerecord> QueueRecordService_GetTopByWinNumber(string winNumber, int count)
        {
            StringBuilder strSql = new StringBuilder();

            // LIMIT takes count as an Int32 parameter, so a count of 0 yields an empty list.
            strSql.Append("SELECT * FROM queuerecord where WinNumber=@winNumber order by CreateTime,Queue LIMIT @count");

            // Replace turns every @ into ?, the parameter prefix this connector reads, so the SQL
            // text must not contain a literal @ anywhere else or it would be rewritten too.
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("winNumber", winNumber);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            MySqlParameter param2 = new MySqlParameter("count", count);
            param2.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param2);

            List<Queue.Helper.queuerecord> items = new List<Queue.Helper.queuerecord>();

            // While this reader is open it holds the connection, and the connector refuses to
            // execute another command on conn until Close runs.
            MySqlDataReader dr = cmd.ExecuteReader();

            try
            {
                while (dr.Read())
                {
                    Queue.Helper.queuerecord item = new Queue.Helper.queuerecord();
                    // Each cast unboxes whatever GetValueByReaderFieldName returns for the given
                    // type name; if the returned object is not exactly that type, the cast throws
                    // InvalidCastException.
                    item.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    item.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    item.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    item.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    item.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    item.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    item.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    item.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    item.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    item.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    item.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    item.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    item.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    item.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    item.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
                    items.Add(item);
                }
            }
            finally
            {
                dr.Close();
            }

            return items;
        }


        /// <summary>
        /// Chooses between two candidate lists. One holds records already assigned to this window.
        /// The other holds uncalled records of the service types linked to the window that are
        /// unassigned or assigned to it. Only one list is returned, never a merge, and the choice
        /// rests on which list's first record was created earlier.
        /// </summary>
        public override List<queuerecord> QueueRecordService_GetTop(string winNumber, int count)
        {
            // Runs first and closes its own reader before the second query executes on the same
            // connection; starting the second reader before this call finishes would leave two
            // readers open on conn.
            List<queuerecord> item1 = QueueRecordService_GetTopByWinNumber(winNumber, count);

            StringBuilder strSql = new StringBuilder();

            // The derived table w lists each TypeID and Priority linked to this window through
            // queuewin2servertype. A record qualifies if IsCall is 0 and its WinNumber is this
            // window, empty or NULL. The ordering puts higher QueueLevel first, then higher type
            // Priority, then older CreateTime, with ID as the final tie-break.
            strSql.Append(@"
SELECT
	queue.*, w.`Priority`
FROM
	queuerecord queue
JOIN (
	SELECT
		w2t.TypeID,
		w2t.`Priority`
	FROM
		queuewin2servertype w2t
	JOIN queuewin win 
	ON 
		w2t.WinID = win.WinID AND win.WinNumber = @winNumber
) w 
ON 
queue.TypeID = w.TypeID
WHERE
	queue.IsCall = 0 AND
	(queue.WinNumber IN (@winNumber,'') OR queue.WinNumber IS NULL)
ORDER BY
	queue.QueueLevel DESC,
	w.Priority DESC,
	queue.CreateTime,
	queue.ID
LIMIT @count");

            // @winNumber appears twice in the text; the single parameter named winNumber fills
            // both places.
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("winNumber", winNumber);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            MySqlParameter param2 = new MySqlParameter("count", count);
            param2.MySqlDbType = MySqlDbType.Int32;
            cmd.Parameters.Add(param2);

            List<Queue.Helper.queuerecord> items = new List<Queue.Helper.queuerecord>();

            MySqlDataReader dr = cmd.ExecuteReader();

            try
            {
                while (dr.Read())
                {
                    Queue.Helper.queuerecord item = new Queue.Helper.queuerecord();
                    item.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    item.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    item.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    item.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    item.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    item.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    item.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    item.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    item.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    item.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    item.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    item.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    item.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    item.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    item.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    item.OpenId = (string)GetValueByReaderFieldName(dr, "OpenId", "string");
                    items.Add(item);
                }

                // Worked case: if the assigned list starts with a record created at 09:00 and the
                // general list at 09:05, the assigned list is returned. On equal times the general
                // list wins, because the comparison is strict.
                if (item1.Count > 0 && items.Count > 0)
                {
                    if (item1[0].CreateTime < items[0].CreateTime)
                    {
                        return item1;
                    }
                    else
                    {
                        return items;
                    }
                }
                else if (item1.Count > 0)
                {
                    return item1;
                }
                else if (items.Count > 0)
                {
                    return items;
                }
            }
            finally
            {
                dr.Close();
            }

            // Reached only when both lists are empty, so the caller gets an empty list; the
            // finally block has already closed the reader on every return path inside try,
            // including the early returns.
            return items;

        }


        /// <summary>
        /// 通过窗口编号获取排队号列表
        /// </summary>
        public override List<queuerecord> QueueRecordService_GetRecordByWinNumber(string winNumber)
        {
            // Selects records whose TypeID is linked to the first queuewin row with this
            // WinNumber, oldest first. If no window matches, the subquery yields NULL, WinID =
            // NULL is never true, and the list comes back empty. Records are not filtered by their
            // own WinNumber or IsCall.
            MySqlCommand cmd = new MySqlCommand(@"SELECT * FROM `queuerecord` r WHERE r.TypeID IN (SELECT w2s.TypeID FROM `queuewin2servertype` w2s WHERE WinID=(SELECT WinID FROM `queuewin` WHERE WinNumber=@winNumber LIMIT 1)) ORDER BY CreateTime ASC,Queue ASC;".Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("winNumber", winNumber);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            List<Queue.Helper.queuerecord> items = new List<Queue.Helper.queuerecord>();

            MySqlDataReader dr = cmd.ExecuteReader();

            try
            {
                while (dr.Read())
                {
                    // WinNumber and OpenId are not read in this mapping, so those properties keep
                    // whatever default queuerecord gives them.
                    Queue.Helper.queuerecord item = new Queue.Helper.queuerecord();
                    item.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    item.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    item.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    item.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    item.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    item.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    item.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    item.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    item.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                    item.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    item.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    item.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                    item.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    item.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    items.Add(item);
                }
            }
            finally
            {
                dr.Close();
            }

            return items;
        }


        /// <summary>
        /// 排队号转移
        /// </summary>
        /// <param name="originRecordId">受理号</param>
        /// <param name="toType">转移类别(0:转移到窗口; 1:转移到服务项)</param>
        /// <param name="toValue">转移目标(类别值是窗口时,此项为窗口编号; 类别值是服务项时,此项为服务项Id)</param>
        /// <param name="code">转移错误代码; 0:无错误; 其他值:错误码(字符串)</param>
        /// <param name="msg">错误信息</param>
        /// <returns>true:代表转移成功; false:失败</returns>
        public override bool QueueRecordService_Transfer(string originRecordId, int toType, string toValue, out string code, out string msg)
        {
            string o_errCode = string.Empty;
            string o_errMsg = string.Empty;
            string proc = "proc_queue_handle";

            // All transfer work happens inside proc_queue_handle within the current transaction;
            // this method only passes the three inputs and reads back the two outputs.
            MySqlCommand cmd = new MySqlCommand()
            {
                Connection = conn,
                Transaction = trans,
                CommandType = CommandType.StoredProcedure,
                CommandText = proc
            };

            // Stored-procedure arguments are matched by these names, so each name must equal the
            // parameter name declared by the procedure.
            MySqlParameter param3 = new MySqlParameter("i_originRecordId", originRecordId);
            param3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param3);

            MySqlParameter param4 = new MySqlParameter("i_toType", MySqlDbType.Int32);
            param4.Value = toType;
            cmd.Parameters.Add(param4);

            MySqlParameter param5 = new MySqlParameter("i_toValue", MySqlDbType.String);
            param5.Value = toValue;
            cmd.Parameters.Add(param5);

            MySqlParameter param6 = new MySqlParameter("o_errcode", MySqlDbType.String);
            param6.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param6);

            MySqlParameter param7 = new MySqlParameter("o_errmsg", MySqlDbType.String);
            param7.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(param7);

            // Output parameter values are filled only after the procedure has finished executing
            // here.
            cmd.ExecuteNonQuery();

            // A NULL output arrives as DBNull, whose ToString gives an empty string rather than
            // throwing.
            o_errCode = cmd.Parameters["o_errcode"].Value.ToString();
            o_errMsg = cmd.Parameters["o_errmsg"].Value.ToString();
            code = o_errCode;
            msg = o_errMsg;

            // Success is exactly the string "0". Any other code, including an empty one, yields
            // false, with code and msg passed to the caller unchanged.
            return o_errCode == "0";
        }

        /// <summary>
        /// 根据业务区块平板屏号返回业务区块下所有窗口的呼叫排队信息
        /// </summary>
        /// <param name="ShowNumID">业务区块平板屏号</param>
        /// <returns>返回呼叫记录</returns>
        public override List<queuerecord> QueueRecordService_GetQueueRecordByShowNumID(string ShowNumID)
        {
            // Matches on the ShowNumID column of queuewin through IDStyle.集中屏. When nothing
            // matches, a new empty list is returned, so callers get a non-null list either way.
            List<queuerecord> data = GetWinsWithShowNum(ShowNumID, IDStyle.集中屏);
            if (data.Count == 0)
            {
                return new List<queuerecord>();
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// 根据窗口LED屏号返回业务区块下所有窗口的呼叫排队信息
        /// </summary>
        /// <param name="led">窗口LED屏号</param>
        /// <returns>返回呼叫记录</returns>
        public override List<queuerecord> QueueRecordService_GetQueueRecordByLEDID(string led)
        {
            // Same lookup as the ShowNumID version, but IDStyle.窗口屏 makes it match against the
            // LEDID column instead.
            List<queuerecord> data = GetWinsWithShowNum(led, IDStyle.窗口屏);
            if (data.Count == 0)
            {
                return new List<queuerecord>();
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// Returns records whose TypeID is served by any window whose ShowNumID or LEDID, chosen by
        /// style, contains showNumID as a substring. Because of the surrounding % signs, an
        /// argument of 1 also matches 12 and 21. A % or _ inside the argument acts as a wildcard,
        /// and an empty argument matches every non-null value.
        /// </summary>
        private List<queuerecord> GetWinsWithShowNum(string showNumID, IDStyle style)
        {
            StringBuilder strSql = new StringBuilder();
            switch (style)
            {
                case IDStyle.集中屏:
                    // DISTINCT collapses the copies the join produces when a record's TypeID is
                    // linked to several matching windows; only queuerecord columns are selected,
                    // so wt.WinNumber never reaches the result.
                    strSql.Append(@"SELECT DISTINCT queuerecord.* 
                                 from queuerecord ,
                                      ( SELECT queuewin.WinNumber, queuewin2servertype.TypeID
                                        FROM QueueWin, queuewin2servertype
                                        WHERE queuewin.ShowNumID LIKE CONCAT('%', @showNumID, '%') 
                                        AND queuewin.WinID = queuewin2servertype.WinID
                                       ) wt
                                 WHERE queuerecord.TypeID = wt.TypeID
                                 ORDER BY Queue");
                    break;
                case IDStyle.窗口屏:
                    strSql.Append(@"SELECT DISTINCT queuerecord.* 
                                 from queuerecord ,
                                      ( SELECT queuewin.WinNumber, queuewin2servertype.TypeID
                                        FROM QueueWin, queuewin2servertype
                                        WHERE queuewin.LEDID LIKE CONCAT('%', @showNumID, '%') 
                                        AND queuewin.WinID = queuewin2servertype.WinID
                                       ) wt
                                 WHERE queuerecord.TypeID = wt.TypeID
                                 ORDER BY Queue");
                    break;
                default:
                    // Any other IDStyle value throws here, before a command is built or any SQL
                    // runs.
                    throw new NotImplementedException("IDStyle未匹配");
            }
            MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("showNumID", showNumID);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            List<Queue.Helper.queuerecord> items = new List<Queue.Helper.queuerecord>();

            MySqlDataReader dr = cmd.ExecuteReader();

            // Unlike the other readers this mapping skips OpenId, so that property keeps its
            // default.
            while (dr.Read())
            {
                Queue.Helper.queuerecord item = new Queue.Helper.queuerecord();
                item.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                item.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                item.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                item.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                item.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                item.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                item.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                item.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                item.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                item.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                item.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                item.Check = (byte)GetValueByReaderFieldName(dr, "Check", "byte");
                item.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                item.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                item.IsAdd = (byte)GetValueByReaderFieldName(dr, "IsAdd", "byte");
                item.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                item.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                item.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                item.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                item.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                item.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                item.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                item.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                item.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                item.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                // WinNumber comes from the record's own column, not from the matched window in wt.
                item.WinNumber = (string)GetValueByReaderFieldName(dr, "WinNumber", "string");
                items.Add(item);
            }

            dr.Close();

            return items;
        }

        #endregion

        #endregion

        #region queuerecordhis 服务操作
        #region 服务操作

        /// <summary>
        /// 通过窗口编号获取历史号列表
        /// </summary>
        public override List<queuerecordhis> QueueRecordHisService_GetRecordHisByWinNumber(string winNumber)
        {
            // Returns history rows for the first queuewin with this WinNumber whose CreateTime
            // falls on the database server's current day. TO_DAYS compares calendar dates, so a
            // row from 23:59 yesterday is excluded while one from 00:01 today is included.
            MySqlCommand cmd = new MySqlCommand("SELECT * FROM queuerecordhis WHERE WinID = (SELECT WinID FROM queuewin WHERE WinNumber=@winNumber LIMIT 1) AND TO_DAYS(CreateTime)=TO_DAYS(NOW());".Replace("@", "?"), conn, trans);
            MySqlParameter param1 = new MySqlParameter("winNumber", winNumber);
            param1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(param1);

            List<Queue.Helper.queuerecordhis> items = new List<Queue.Helper.queuerecordhis>();

            MySqlDataReader dr = cmd.ExecuteReader();

            try
            {
                while (dr.Read())
                {
                    Queue.Helper.queuerecordhis item = new Queue.Helper.queuerecordhis();
                    item.ID = (string)GetValueByReaderFieldName(dr, "ID", "string");
                    item.Queue = (string)GetValueByReaderFieldName(dr, "Queue", "string");
                    item.WinID = (string)GetValueByReaderFieldName(dr, "WinID", "string");
                    item.WinName = (string)GetValueByReaderFieldName(dr, "WinName", "string");
                    item.UserID = (string)GetValueByReaderFieldName(dr, "UserID", "string");
                    item.UserName = (string)GetValueByReaderFieldName(dr, "UserName", "string");
                    item.TypeID = (string)GetValueByReaderFieldName(dr, "TypeID", "string");
                    item.TypeName = (string)GetValueByReaderFieldName(dr, "TypeName", "string");
                    item.CreateTime = (DateTime)GetValueByReaderFieldName(dr, "CreateTime", "DateTime");
                    item.StartTime = (DateTime)GetValueByReaderFieldName(dr, "StartTime", "DateTime");
                    item.EndTime = (DateTime)GetValueByReaderFieldName(dr, "EndTime", "DateTime");
                    item.WaitTime = (int)GetValueByReaderFieldName(dr, "WaitTime", "int");
                    item.ProcessTime = (int)GetValueByReaderFieldName(dr, "ProcessTime", "int");
                    item.CustomID = (string)GetValueByReaderFieldName(dr, "CustomID", "string");
                    item.CustomIDCard = (string)GetValueByReaderFieldName(dr, "CustomIDCard", "string");
                    item.CustomName = (string)GetValueByReaderFieldName(dr, "CustomName", "string");
                    item.CustomPhone = (string)GetValueByReaderFieldName(dr, "CustomPhone", "string");
                    item.IsProcessed = (byte)GetValueByReaderFieldName(dr, "IsProcessed", "byte");
                    item.IsCall = (byte)GetValueByReaderFieldName(dr, "IsCall", "byte");
                    item.CallTime = (DateTime)GetValueByReaderFieldName(dr, "CallTime", "DateTime");
                    item.IsYY = (byte)GetValueByReaderFieldName(dr, "IsYY", "byte");
                    item.YYNumber = (string)GetValueByReaderFieldName(dr, "YYNumber", "string");
                    item.CheckTime = (DateTime)GetValueByReaderFieldName(dr, "CheckTime", "DateTime");
                    item.IsFinish = (byte)GetValueByReaderFieldName(dr, "IsFinish", "byte");
                    item.FinishTime = (DateTime)GetValueByReaderFieldName(dr, "FinishTime", "DateTime");
                    item.Evaluation = (string)GetValueByReaderFieldName(dr, "Evaluation", "string");
                    item.EvaluationTime = (DateTime)GetValueByReaderFieldName(dr, "EvaluationTime", "DateTime");
                    item.Sorce = (int)GetValueByReaderFieldName(dr, "Sorce", "int");
                    item.QueueLevel = (int)GetValueByReaderFieldName(dr, "QueueLevel", "int");
                    item.Remark = (string)GetValueByReaderFieldName(dr, "Remark", "string");
                    item.C1 = (string)GetValueByReaderFieldName(dr, "C1", "string");
                    item.C2 = (string)GetValueByReaderFieldName(dr, "C2", "string");
                    item.C3 = (string)GetValueByReaderFieldName(dr, "C3", "string");
                    item.N1 = (decimal)GetValueByReaderFieldName(dr, "N1", "decimal");
                    item.N2 = (decimal)GetValueByReaderFieldName(dr, "N2", "decimal");
                    item.N3 = (decimal)GetValueByReaderFieldName(dr, "N3", "decimal");
                    item.T1 = (DateTime)GetValueByReaderFieldName(dr, "T1", "DateTime");
                    item.T2 = (DateTime)GetValueByReaderFieldName(dr, "T2", "DateTime");
                    item.T3 = (DateTime)GetValueByReaderFieldName(dr, "T3", "DateTime");
                    items.Add(item);
                }
            }
            finally
            {
                dr.Close();
            }

            return items;
        }
        /// <summary>
        /// 根据选择条件统计显示结果
        /// </summary>
        /// <param name="limit">返回记录的最大条数</param>
        /// <param name="userId">服务人员ID数组</param>
        /// <param name="StartTime">起始时间</param>
        /// <param name="EndTime">结束时间</param>
        public override List<UserStatisticModel> QueueRecordHisService_GetEnmployeesServiceCount(string origin, string limit, string[] userId, string StartTime, string EndTime, out int total)
        {
            // origin is the row offset and limit the page size used in the LIMIT clause; null or
            // empty values fall back to offset 0 and 1000 rows.
            if (string.IsNullOrEmpty(origin))
            {
                origin = "0";
            }
            if (string.IsNullOrEmpty(limit))
            {
                limit = "1000";
            }
            // Any failure inside this try is caught below and turned into a null list with total
            // 0, so callers must check for null. This includes a non-numeric origin or limit
            // rejected by Convert.ToInt32, and any SQL error.
            try
            {
                StringBuilder strSql = new StringBuilder();

                // Groups finished records (IsFinish = 1) per employee. avgWaiting is the mean
                // number of seconds from CreateTime to CallTime, and avgProcessing from CallTime
                // to FinishTime. Rate is the share of rows with Sorce at most 2, times 100: 7 such
                // rows out of 10 gives 70. The tallies count Sorce values under the aliases shown,
                // with 0 and 2 both counted as satisfied.
                strSql.Append(@"SELECT SQL_CALC_FOUND_ROWS
                                 qu.UserName AS 'Name',
                                 COUNT(his.UserName) AS 'Count',
                                 AVG( 
                                      TIMESTAMPDIFF( 
                                                     SECOND,his.CreateTime,his.CallTime
                                                    )
                                    ) AS 'avgWaiting',
                                 AVG( 
                                      TIMESTAMPDIFF( 
                                                     SECOND,his.CallTime,his.FinishTime
                                                   )
                                    ) AS 'avgProcessing',
                                 SUM( IF(his.Sorce <= 2, 1, 0))/COUNT(his.Sorce) * 100 AS 'Rate',
                                 SUM(IF(his.Sorce = 0,1,0)) + SUM(IF(his.Sorce = 2,1,0)) AS 'satisfied',
	                             SUM(IF(his.Sorce = 1,1,0)) AS 'verysatisfied',
	                             SUM(IF(his.Sorce = 3,1,0)) AS 'mostlysatisfied',
	                             SUM(IF(his.Sorce = 4,1,0)) AS 'badattitude',
	                             SUM(IF(his.Sorce = 5,1,0)) AS 'inefficient',
	                             SUM(IF(his.Sorce = 6,1,0)) AS 'BusinessUnfamiliar',
	                             SUM(IF(his.Sorce = 7,1,0)) AS 'Tobeimproved'
                             FROM
                                 queuerecordhis his
                             INNER JOIN queueuser qu ON his.UserID = qu.UserID
                             LEFT JOIN queueservergroup qgroup ON qu.GroupID = qgroup.ID
                             WHERE
                                 his.IsFinish = 1");

                // For three IDs this appends " AND his.UserID IN(@userId0,@userId1,@userId2," and
                // the line after the loop turns the trailing comma into ")".
                if (userId != null && userId.Length > 0)
                {
                    strSql.Append(" AND his.UserID IN(");
                    for (int n = 0; n < userId.Length; n++)
                    {
                        strSql.Append("@userId");
                        strSql.Append(n);
                        strSql.Append(",");
                    }
                    // Overwrites the last character, the trailing comma, with the closing
                    // parenthesis; this only works because the Length check guarantees the loop
                    // appended at least one placeholder.
                    strSql[strSql.Length - 1] = ')';
                }
                if (!string.IsNullOrEmpty(StartTime))
                {
                    // StartTime and EndTime stay strings and MySQL compares them with CreateTime;
                    // both bounds are inclusive, and either may be omitted independently.
                    strSql.Append(" AND CreateTime>=@startTime");
                }
                if (!string.IsNullOrEmpty(EndTime))
                {
                    strSql.Append(" AND CreateTime<=@endTime");
                }
                // Grouping by qu.UserName merges employees who share the same name into a single
                // statistics row.
                strSql.Append(" GROUP BY qu.UserName");
                strSql.Append(" LIMIT @origin,@limit");
                // SQL_CALC_FOUND_ROWS makes FOUND_ROWS() in this second statement report how many
                // groups matched before LIMIT, which becomes total for paging.
                strSql.Append("; SELECT FOUND_ROWS() AS 'total';");

                MySqlCommand cmd = new MySqlCommand(strSql.ToString().Replace("@", "?"), conn, trans);
                // Parameters are added under the same indexed names, userId0, userId1 and so on,
                // used when the IN list was built, so the two loops must stay in step.
                if (userId != null && userId.Length > 0)
                {
                    for (int n = 0; n < userId.Length; n++)
                    {
                        MySqlParameter paramUser = new MySqlParameter("userId" + n, userId[n]);
                        paramUser.MySqlDbType = MySqlDbType.String;
                        cmd.Parameters.Add(paramUser);
                    }
                }
                if (!string.IsNullOrEmpty(StartTime))
                {
                    MySqlParameter paramStart = new MySqlParameter("startTime", StartTime);
                    paramStart.MySqlDbType = MySqlDbType.String;
                    cmd.Parameters.Add(paramStart);
                }
                if (!string.IsNullOrEmpty(EndTime))
                {
                    MySqlParameter paramEnd = new MySqlParameter("endTime", EndTime);
                    paramEnd.MySqlDbType = MySqlDbType.String;
                    cmd.Parameters.Add(paramEnd);
                }
                // Convert.ToInt32 throws on text that is not an integer; the catch below turns
                // that into a null result.
                MySqlParameter paramOrigin = new MySqlParameter("origin", Convert.ToInt32(origin));
                paramOrigin.MySqlDbType = MySqlDbType.Int32;
                cmd.Parameters.Add(paramOrigin);
                MySqlParameter paramLimit = new MySqlParameter("limit", Convert.ToInt32(limit));
                paramLimit.MySqlDbType = MySqlDbType.Int32;
                cmd.Parameters.Add(paramLimit);

                List<UserStatisticModel> items = new List<UserStatisticModel>();
                int foundrows = 0;
                MySqlDataReader dr = cmd.ExecuteReader();
                try
                {
                    while (dr.Read())
                    {
                        UserStatisticModel item = new UserStatisticModel();
                        item.Name = (string)GetValueByReaderFieldName(dr, "Name", "string");
                        // Count and the tallies are cast to int, and the averages and Rate to
                        // double, relying on GetValueByReaderFieldName to convert MySQL's
                        // aggregate result types to these.
                        item.Count = (int)GetValueByReaderFieldName(dr, "Count", "int");
                        item.AvgWaiting = (double)GetValueByReaderFieldName(dr, "avgWaiting", "double");
                        item.AvgProcessing = (double)GetValueByReaderFieldName(dr, "avgProcessing", "double");
                        item.SatisRate = (double)GetValueByReaderFieldName(dr, "Rate", "double");
                        item.Satisfied_Count = (int)GetValueByReaderFieldName(dr, "satisfied", "int");
                        item.VerySatisfied_Count = (int)GetValueByReaderFieldName(dr, "verysatisfied", "int");
                        item.MostlySatisfied_Count = (int)GetValueByReaderFieldName(dr, "mostlysatisfied", "int");
                        item.BadAttitude_Count = (int)GetValueByReaderFieldName(dr, "badattitude", "int");
                        item.Inefficient_Count = (int)GetValueByReaderFieldName(dr, "inefficient", "int");
                        item.BusinessUnfamiliar_Count = (int)GetValueByReaderFieldName(dr, "BusinessUnfamiliar", "int");
                        item.TobeImproved_Count = (int)GetValueByReaderFieldName(dr, "Tobeimproved", "int");
                        // The filter strings are copied onto every row exactly as passed in,
                        // possibly null or empty.
                        item.StartTime = StartTime;
                        item.EndTime = EndTime;
                        items.Add(item);
                    }
                    // Moves to the FOUND_ROWS() result set; if more than one row came back, the
                    // last row read sets foundrows.
                    while (dr.NextResult())
                    {
                        while (dr.Read())
                        {
                            foundrows = Convert.ToInt32(GetValueByReaderFieldName(dr, "total", "int"));
                        }
                    }
                    // total stays 0 when no second result set is read.
                    total = foundrows;
                    return items;
                }
                finally
                {
                    dr.Close();
                }
            }
            catch (Exception)
            {
                // An out parameter must be assigned on every path, so the catch sets total before
                // returning null.
                total = 0;
                return null;
            }
        }
        #endregion
        #endregion
    }
}
