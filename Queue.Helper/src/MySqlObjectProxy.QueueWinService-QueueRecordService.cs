/*
 * Reads and writes MySQL data for queue windows, the links between windows and service types, and
 * live and historical queue records. Every method builds its command on the shared conn and trans
 * fields, so it joins whatever transaction the proxy currently holds, and the connection has to be
 * open before any call. Queries are written with @ placeholders, and Replace turns them into the
 * connector's ? form just before the command is made. Readers are closed in finally blocks, and
 * each column is mapped to a model through GetValueByReaderFieldName.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Text;

namespace Queue.Helper
{
    public partial class MySqlObjectProxy:ObjectProxy
    {
        /// <summary>
        /// Returns matching queuewin rows together with their count, both from one round trip that
        /// sends a COUNT statement and the SELECT as two result sets.
        /// </summary>
        public override SearchModel<queuewin> SearchAllqueuewin(Search_queuewin args)
        {
            SearchModel<queuewin> result = new SearchModel<queuewin>();

            // The constant WHERE 1=1 gives the filter helpers below a WHERE clause to extend,
            // since they receive this builder and the command that will carry their parameters.
            StringBuilder searchsql = new StringBuilder(@"SELECT 
				  `WinID`
				, `WinNumber`
				, `WinName`
				, `CallID`
				, `LEDID`
				, `ShowNumID`
				, `EvaluatingID`
				, `GroupID`
				, `Voice`
				, `Welcome`
				, `C1`
				, `C2`
				, `C3`
				, `N1`
				, `N2`
				, `N3`
				, `T1`
				, `T2`
				, `T3`
				FROM `queuewin` WHERE 1=1");

            MySqlCommand selectCmd = new MySqlCommand();

            // Each filter helper gets the column, the parameter name and the value from args. What
            // it adds for an unset value is decided inside the helper.
            SetParameters_Equals(searchsql, selectCmd, "WinID", "as_WinID", args.WinID);
            SetParameters_Equals(searchsql, selectCmd, "WinNumber", "as_WinNumber", args.WinNumber);
            SetParameters_Equals(searchsql, selectCmd, "WinName", "as_WinName", args.WinName);
            SetParameters_Equals(searchsql, selectCmd, "CallID", "as_CallID", args.CallID);
            SetParameters_Equals(searchsql, selectCmd, "LEDID", "as_LEDID", args.LEDID);
            SetParameters_Equals(searchsql, selectCmd, "ShowNumID", "as_ShowNumID", args.ShowNumID);
            SetParameters_Equals(searchsql, selectCmd, "EvaluatingID", "as_EvaluatingID", args.EvaluatingID);
            // GroupID, N1 to N3 and T1 to T3 take a From/To pair, for range filters, where the
            // other columns take a single value.
            SetParameters_Between(searchsql, selectCmd, "GroupID", "as_GroupID", args.GroupIDFrom, args.GroupIDTo);
            SetParameters_Equals(searchsql, selectCmd, "Voice", "as_Voice", args.Voice);
            SetParameters_Equals(searchsql, selectCmd, "Welcome", "as_Welcome", args.Welcome);
            SetParameters_Equals(searchsql, selectCmd, "C1", "as_C1", args.C1);
            SetParameters_Equals(searchsql, selectCmd, "C2", "as_C2", args.C2);
            SetParameters_Equals(searchsql, selectCmd, "C3", "as_C3", args.C3);
            SetParameters_Between(searchsql, selectCmd, "N1", "as_N1", args.N1From, args.N1To);
            SetParameters_Between(searchsql, selectCmd, "N2", "as_N2", args.N2From, args.N2To);
            SetParameters_Between(searchsql, selectCmd, "N3", "as_N3", args.N3From, args.N3To);
            SetParameters_Between(searchsql, selectCmd, "T1", "as_T1", args.T1From, args.T1To);
            SetParameters_Between(searchsql, selectCmd, "T2", "as_T2", args.T2From, args.T2To);
            SetParameters_Between(searchsql, selectCmd, "T3", "as_T3", args.T3From, args.T3To);

            // The count wraps the filtered SELECT before ORDER BY is appended, so Total counts the
            // same rows the second statement returns but without sorting them.
            string countsql = string.Format("SELECT COUNT(*) FROM ({0}) as T", searchsql.ToString());

            // With no OrderBy, rows come back in whatever order the server chooses.
            if (!string.IsNullOrEmpty(args.Info.OrderBy))
            {
                // The caller's text is never spliced in as given. GetqueuewinOrderBy rebuilds it
                // from whitelisted column names, or throws before anything runs.
                searchsql.Append(string.Format(" ORDER BY {0}", GetqueuewinOrderBy(args.Info.OrderBy)));
            }

            // The count and the SELECT share one command and so one parameter set. Both parts need
            // the @-to-? rewrite because the helpers' placeholders sit in both.
            selectCmd.CommandText = countsql.Replace("@", "?") + ";" + searchsql.ToString().Replace("@", "?");
            selectCmd.Connection = conn;
            selectCmd.Transaction = trans;

            MySqlDataReader reader = selectCmd.ExecuteReader();
            try
            {
                // The first result set is the single COUNT row. NextResult must be called before
                // the row loop, or the loop would read the count again.
                reader.Read();
                result.Total = reader.GetDecimal(0);
                reader.NextResult();

                while (reader.Read())
                {


                    var m = new queuewin();
                                                                                                                                                                // Columns are read by name and cast to the model's
                                                                                                                                                                // types, so a rename in the SELECT list above must
                                                                                                                                                                // be matched here.
                                                                                                                                                                m.WinID=(string)GetValueByReaderFieldName(reader,"WinID","string");
																																																																																																					m.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
																																																																																																					m.WinName=(string)GetValueByReaderFieldName(reader,"WinName","string");
																																																																																																					m.CallID=(string)GetValueByReaderFieldName(reader,"CallID","string");
																																																																																																					m.LEDID=(string)GetValueByReaderFieldName(reader,"LEDID","string");
																																																																																																					m.ShowNumID=(string)GetValueByReaderFieldName(reader,"ShowNumID","string");
																																																																																																					m.EvaluatingID=(string)GetValueByReaderFieldName(reader,"EvaluatingID","string");
																																																																																																					m.GroupID=(int)GetValueByReaderFieldName(reader,"GroupID","int");
																																																																																																					m.Voice=(string)GetValueByReaderFieldName(reader,"Voice","string");
																																																																																																					m.Welcome=(string)GetValueByReaderFieldName(reader,"Welcome","string");
																																																																																																					m.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
																																																																																																					m.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
																																																																																																					m.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
																																																																																																					m.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
																																																																																																					m.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
																																																																																																					m.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
																																																																																																					m.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","DateTime");
																																																																																																					m.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","DateTime");
																																																																																																					m.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","DateTime");
																																																																																																																						

                    result.Objs.Add(m);
                }
            }
            catch (Exception e)
            {
                // A failure while reading is logged and rethrown, so the caller never gets Total
                // with only the rows read so far.
                LogHelper.Log.Error(e);
                throw;
            }

            finally { reader.Close(); }

            return result;
        }

        /// <summary>
        /// Whitelist of the sortable columns. It holds the same 19 names as the SELECT list in
        /// SearchAllqueuewin, and its spelling is what gets emitted.
        /// </summary>
        private static readonly string[] queuewinColumns = { "WinID", "WinNumber", "WinName", "CallID", "LEDID", "ShowNumID", "EvaluatingID", "GroupID", "Voice", "Welcome", "C1", "C2", "C3", "N1", "N2", "N3", "T1", "T2", "T3" };

        /// <summary>
        /// Turns a comma-separated sort list into a safe ORDER BY body. Example: "winname desc,
        /// `GroupID`" becomes "`WinName` DESC, `GroupID`". The input order is kept, and any bad
        /// item throws ArgumentException.
        /// </summary>
        private static string GetqueuewinOrderBy(string orderBy)
        {
            List<string> items = new List<string>();
            foreach (string part in orderBy.Split(','))
            {
                // Spaces and tabs split a part into the column and an optional direction. An empty
                // part, as in "a,,b" or a trailing comma, gives zero tokens and is rejected.
                string[] tokens = part.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (tokens.Length == 0 || tokens.Length > 2)
                {
                    throw new ArgumentException("Invalid order by expression.", "orderBy");
                }
                // Backticks the caller put around a name are stripped, so "`winid`" and "winid"
                // are the same column.
                string column = tokens[0].Trim('`');
                // The comparison ignores case, but the emitted name is the whitelist's spelling,
                // not the caller's.
                string match = Array.Find(queuewinColumns, c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase));
                if (match == null)
                {
                    throw new ArgumentException("Invalid order by column.", "orderBy");
                }
                string direction = string.Empty;
                // A direction is optional and accepted in any case, but only ASC or DESC. Without
                // one, the server default applies.
                if (tokens.Length == 2)
                {
                    string dir = tokens[1].ToUpperInvariant();
                    if (dir != "ASC" && dir != "DESC")
                    {
                        throw new ArgumentException("Invalid order by direction.", "orderBy");
                    }
                    direction = " " + dir;
                }
                // Each item is re-quoted with backticks, so only whitelisted names ever reach the
                // SQL.
                items.Add("`" + match + "`" + direction);
            }
            return string.Join(", ", items.ToArray());
        }



        /// <summary>
        /// Counts queue records with a non-empty Queue whose service type is linked to this window.
        /// A record is counted once per matching link row for the window.
        /// </summary>
        public override int QueueWinService_GetWaitPersionByWinID(string winID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT count(*) FROM queuerecord  ");
            sql.Append("JOIN queueservertype ON queuerecord.TypeID=queueservertype.TypeID  ");
            sql.Append("JOIN queuewin2servertype ON queueservertype.TypeID=queuewin2servertype.TypeID ");
            sql.Append("WHERE queuerecord.Queue IS NOT NULL AND queuerecord.Queue !='' ");
            sql.Append("AND queuewin2servertype.WinID=@winID");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("winID", winID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            // COUNT comes back from the server as a 64-bit value, and Convert.ToInt32 narrows it
            // to the int this method returns.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Finds windows whose LEDID contains deviceID anywhere. For example "12" matches "112" and
        /// "A12B". Any % or _ inside deviceID also acts as a LIKE wildcard. No match gives an empty
        /// list.
        /// </summary>
        public override List<queuewin> QueueWinService_TryGetWinByDeviceId(string deviceID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM QueueWin WHERE LEDID like CONCAT('%',@DeviceId,'%') ");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("DeviceId", deviceID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            List<queuewin> List = new List<queuewin>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuewin model = new queuewin();
                                                                                                                                                          // Every column of the window is copied, so the
                                                                                                                                                          // SELECT * result must still contain each of these
                                                                                                                                                          // names.
                                                                                                                                                          model.LEDID=(string)GetValueByReaderFieldName(reader,"LEDID","string");
																																																																						model.WinID=(string)GetValueByReaderFieldName(reader,"WinID","string");
																																																																						model.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
																																																																						model.WinName=(string)GetValueByReaderFieldName(reader,"WinName","string");
																																																																						model.CallID=(string)GetValueByReaderFieldName(reader,"CallID","string");
																																																																						model.ShowNumID=(string)GetValueByReaderFieldName(reader,"ShowNumID","string");
																																																																						model.EvaluatingID=(string)GetValueByReaderFieldName(reader,"EvaluatingID","string");
																																																																						model.GroupID=(int)GetValueByReaderFieldName(reader,"GroupID","int");
																																																																						model.Voice=(string)GetValueByReaderFieldName(reader,"Voice","string");
																																																																						model.Welcome=(string)GetValueByReaderFieldName(reader,"Welcome","string");
																																																																						model.C1=(string)GetValueByReaderFieldName(reader,"C1","string");
																																																																						model.C2=(string)GetValueByReaderFieldName(reader,"C2","string");
																																																																						model.C3=(string)GetValueByReaderFieldName(reader,"C3","string");
																																																																						model.N1=(decimal)GetValueByReaderFieldName(reader,"N1","decimal");
																																																																						model.N2=(decimal)GetValueByReaderFieldName(reader,"N2","decimal");
																																																																						model.N3=(decimal)GetValueByReaderFieldName(reader,"N3","decimal");
																																																																						model.T1=(DateTime)GetValueByReaderFieldName(reader,"T1","datetime");
																																																																						model.T2=(DateTime)GetValueByReaderFieldName(reader,"T2","datetime");
																																																																						model.T3=(DateTime)GetValueByReaderFieldName(reader,"T3","datetime");
																																																					
                    List.Add(model);
                }
            }
            catch (Exception ex)
            {
                // Read errors are logged here and rethrown, so no partial list is returned.
                NTrace.LogAppError("QueueWinService_TryGetWinByDeviceId", ex);
                // The exception is rethrown after logging, so callers see the same failure.
                throw;
            }
            finally
            {
                reader.Close();
            }
            return List;
        }


        /// <summary>
        /// Lists the numbers of every window linked to the service type, sorted by WinNumber. An
        /// unknown typeID gives an empty list.
        /// </summary>
        public override List<string> QueueWinService_GetWaitWinNumberByTypeID(string typeID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT WinNumber FROM queuewin WHERE WinID IN(SELECT WinID FROM queuewin2servertype WHERE TypeID=@typeID) ORDER BY WinNumber");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("typeID", typeID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            List<string> List = new List<string>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                // There is no catch here, so a read error reaches the caller unlogged once finally
                // has closed the reader.
                while (reader.Read())
                {
                    List.Add((string)GetValueByReaderFieldName(reader,"WinNumber","string"));
                }
            }
            finally
            {
                reader.Close();
            }
            return List;
        }


        /// <summary>
        /// Same window lookup as QueueWin_GetWaitWinNumberByTypeID, but it returns models. Only
        /// WinID and WinNumber are selected and set; every other field keeps its default.
        /// </summary>
        public override List<queuewin> QueueWinService_GetWinByTypeId(string typeId)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT WinID,WinNumber FROM queuewin WHERE WinID IN(SELECT WinID FROM queuewin2servertype WHERE TypeID=@typeID) ORDER BY WinNumber");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("typeID", typeId);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            List<queuewin> List = new List<queuewin>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    queuewin model = new queuewin();
                    model.WinID = (string)GetValueByReaderFieldName(reader,"WinID","string");
                    model.WinNumber = (string)GetValueByReaderFieldName(reader,"WinNumber","string");
                    List.Add(model);
                }
            }
            finally
            {
                reader.Close();
            }
            return List;
        }

        /// <summary>
        /// Lists every service type with its group, joined to this window's link row if one exists.
        /// Through the LEFT OUTER JOIN, a type not bound to the window still appears, with null
        /// WinID and Priority, and IsBind is 0 for it. A bound type has IsBind 1.
        /// </summary>
        public override List<object> QueueWinService_GetTypePriority(string winId, string groupId, string typeName)
        {
            StringBuilder sql = new StringBuilder(@"
SELECT
	qt.TypeID,
	qt.TypeName,
	qt.TypeLevel,
	qt.CallPrev,
	qt.GroupID,
	qg.GroupName,
	w2t.WinID,
	w2t.Priority,
	IF(Priority IS NULL AND WinID IS NULL, 0, 1) AS 'IsBind'
FROM
	queueservertype qt
JOIN queueservergroup qg 
    ON qg.ID = qt.GroupID
LEFT OUTER JOIN queuewin2servertype w2t 
    ON w2t.WinID = @winid AND w2t.TypeID = qt.TypeID ");
            // isWhere records whether the WHERE keyword was already written, so the type-name
            // filter is joined with AND instead of a second WHERE.
            int isWhere = 0;
            if (!String.IsNullOrEmpty(groupId))
            {
                isWhere = 1;
                sql.Append(" WHERE qt.GroupID=@groupId ");
            }
            if (!String.IsNullOrEmpty(typeName))
            {
                if (isWhere == 0)
                {
                    // typeName is matched as a substring, so its own % or _ characters also act as
                    // wildcards.
                    sql.Append(" WHERE qt.TypeName like CONCAT('%',@ty,'%') ");
                }
                else
                {
                    sql.Append(" AND qt.TypeName like CONCAT('%',@ty,'%') ");
                }
            }
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            // All three parameters are added even when groupId or typeName left their placeholder
            // out of the SQL.
            MySqlParameter p1 = new MySqlParameter("winid", winId);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("groupId", groupId);
            p2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p2);
            MySqlParameter p3 = new MySqlParameter("ty", typeName);
            p3.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p3);
            List<object> List = new List<object>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    // Rows become anonymous objects typed as object, so callers reach the fields
                    // only by reflection or serialization, and the property names are part of that
                    // contract.
                    List.Add(new
                    {
                        TypeID = GetValueByReaderFieldName<string>(reader, "TypeID"),
                        TypeName = GetValueByReaderFieldName<string>(reader, "TypeName"),
                        TypeLevel=GetValueByReaderFieldName<int>(reader,"TypeLevel"),
		                CallPrev=GetValueByReaderFieldName<string>(reader,"CallPrev"),
		                GroupID=GetValueByReaderFieldName<string>(reader,"GroupID"),
		                Priority=GetValueByReaderFieldName<int>(reader,"Priority"),
		                GroupName=GetValueByReaderFieldName<string>(reader,"GroupName"),
		                WinID=GetValueByReaderFieldName<string>(reader,"WinID"),
		                IsBind=GetValueByReaderFieldName<int>(reader,"IsBind")
                    });
                }
            }
            finally
            {
                reader.Close();
            }
            return List;
        }

        /// <summary>
        /// Inserts one link row per item, all for the same winId, in a single multi-row INSERT, and
        /// returns the affected-row count. A null list throws, and an empty list returns 0 without
        /// touching the database.
        /// </summary>
        public override int QueueWin2ServerTypeService_SetTypePriority(List<queuewin2servertype> list, string winId)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }
            if (list.Count == 0)
            {
                return 0;
            }
            StringBuilder sql = new StringBuilder("INSERT INTO queuewin2servertype (WinID, TypeID, Priority) VALUES");
            MySqlCommand cmd = new MySqlCommand();
            // A single winId parameter is shared by every tuple, while each tuple gets its own
            // indexed type and priority parameters.
            cmd.Parameters.Add(new MySqlParameter("winId", winId));
            int index = 0;
            foreach (queuewin2servertype d in list)
            {
                // Two items produce "(?winId,?typeId0,?priority0),(?winId,?typeId1,?priority1),".
                // The placeholders are written with ? directly, so this method needs no Replace.
                sql.AppendFormat("(?winId,?typeId{0},?priority{0}),", index);
                cmd.Parameters.Add(new MySqlParameter("typeId" + index, d.TypeID));
                cmd.Parameters.Add(new MySqlParameter("priority" + index, d.Priority));
                index++;
            }
            // The comma after the last tuple is overwritten with a NUL character rather than cut
            // off, so the builder's length stays the same.
            sql[sql.Length - 1] = '\0';
            cmd.CommandText = sql.ToString();
            cmd.Connection = conn;
            cmd.Transaction = trans;
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts records of the same type with a non-empty Queue that sort before the given queue
        /// value under the database's comparison for Queue. The record with that exact value is not
        /// counted.
        /// </summary>
        public override  int QueueRecordService_GetWaitPersionByQueue(string typeID, string queue)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT count(ID) FROM queuerecord  ");
            sql.Append("WHERE queuerecord.Queue IS NOT NULL AND queuerecord.Queue !='' ");
            sql.Append("AND queuerecord.TypeID=@typeID AND queuerecord.Queue<@Queue");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("typeID", typeID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("Queue", queue);
            p2.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p2);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }
        /// <summary>
        /// Returns today's most recent history row for this queue value, or null when there is
        /// none.
        /// </summary>
        public override queuerecordhis GetQueueRecordHisByQueue(string queue)
        {
            StringBuilder sql = new StringBuilder();
            // Sorting by CreateTime descending makes the first row read the latest one for the
            // day.
            sql.Append("select * from queuerecordhis where Queue=@Queue and CreateTime>=@StartTime and CreateTime<@EndTime Order BY CreateTime desc");
            // Formatting Now as a date and parsing it back gives local midnight. For example, a
            // call at 15:30 searches from 00:00 that day up to, but not including, 00:00 the next
            // day.
            DateTime startTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            DateTime endTime = startTime.AddDays(1);
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("Queue", queue);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            MySqlParameter p2 = new MySqlParameter("StartTime", startTime);
            p2.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p2);
            MySqlParameter p3 = new MySqlParameter("EndTime", endTime);
            p3.MySqlDbType = MySqlDbType.DateTime;
            cmd.Parameters.Add(p3);
            queuerecordhis model = null;
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                    model = new queuerecordhis();
                    model.ID = (string)GetValueByReaderFieldName(reader, "ID", "string");
                    model.Queue = (string)GetValueByReaderFieldName(reader, "Queue", "string");
                    model.WinID = (string)GetValueByReaderFieldName(reader, "WinID", "string");
                    model.WinName = (string)GetValueByReaderFieldName(reader, "WinName", "string");
                    model.UserID = (string)GetValueByReaderFieldName(reader, "UserID", "string");
                    model.UserName = (string)GetValueByReaderFieldName(reader, "UserName", "string");
                    model.TypeID = (string)GetValueByReaderFieldName(reader, "TypeID", "string");
                    model.TypeName = (string)GetValueByReaderFieldName(reader, "TypeName", "string");
                    model.CreateTime = (DateTime)GetValueByReaderFieldName(reader, "CreateTime", "DateTime");
                    model.StartTime = (DateTime)GetValueByReaderFieldName(reader, "StartTime", "DateTime");
                    model.EndTime = (DateTime)GetValueByReaderFieldName(reader, "EndTime", "DateTime");
                    model.WaitTime = (int)GetValueByReaderFieldName(reader, "WaitTime", "int");
                    model.ProcessTime = (int)GetValueByReaderFieldName(reader, "ProcessTime", "int");
                    model.CustomID = (string)GetValueByReaderFieldName(reader, "CustomID", "string");
                    model.CustomIDCard = (string)GetValueByReaderFieldName(reader, "CustomIDCard", "string");
                    model.CustomName = (string)GetValueByReaderFieldName(reader, "CustomName", "string");
                    model.CustomPhone = (string)GetValueByReaderFieldName(reader, "CustomPhone", "string");
                    model.IsProcessed = (byte)GetValueByReaderFieldName(reader, "IsProcessed", "byte");
                    model.IsCall = (byte)GetValueByReaderFieldName(reader, "IsCall", "byte");
                    model.CallTime = (DateTime)GetValueByReaderFieldName(reader, "CallTime", "DateTime");
                    model.IsYY = (byte)GetValueByReaderFieldName(reader, "IsYY", "byte");
                    model.YYNumber = (string)GetValueByReaderFieldName(reader, "YYNumber", "string");
                    model.CheckTime = (DateTime)GetValueByReaderFieldName(reader, "CheckTime", "DateTime");
                    model.IsFinish = (byte)GetValueByReaderFieldName(reader, "IsFinish", "byte");
                    model.FinishTime = (DateTime)GetValueByReaderFieldName(reader, "FinishTime", "DateTime");
                    model.Evaluation = (string)GetValueByReaderFieldName(reader, "Evaluation", "string");
                    model.EvaluationTime = (DateTime)GetValueByReaderFieldName(reader, "EvaluationTime", "DateTime");
                    model.Sorce = (int)GetValueByReaderFieldName(reader, "Sorce", "int");
                    model.QueueLevel = (int)GetValueByReaderFieldName(reader, "QueueLevel", "int");
                    model.Remark = (string)GetValueByReaderFieldName(reader, "Remark", "string");
                    model.C1 = (string)GetValueByReaderFieldName(reader, "C1", "string");
                    model.C2 = (string)GetValueByReaderFieldName(reader, "C2", "string");
                    model.C3 = (string)GetValueByReaderFieldName(reader, "C3", "string");
                    model.N1 = (decimal)GetValueByReaderFieldName(reader, "N1", "decimal");
                    model.N2 = (decimal)GetValueByReaderFieldName(reader, "N2", "decimal");
                    model.N3 = (decimal)GetValueByReaderFieldName(reader, "N3", "decimal");
                    model.T1 = (DateTime)GetValueByReaderFieldName(reader, "T1", "DateTime");
                    model.T2 = (DateTime)GetValueByReaderFieldName(reader, "T2", "DateTime");
                    model.T3 = (DateTime)GetValueByReaderFieldName(reader, "T3", "DateTime");
                    model.OpenId = (string)GetValueByReaderFieldName(reader, "OpenId", "string");
                    // Returning inside the loop stops after the first row, and the finally block
                    // still closes the reader.
                    return model;
                }
            }
            finally
            {
                reader.Close();
            }
            return model;
        }

        /// <summary>
        /// Deletes every row of queuerecord inside the current transaction, since the statement has
        /// no WHERE. Replace changes nothing here because the text has no @.
        /// </summary>
        public override int QueueRecordService_ClearQueueRecord()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("delete FROM queuerecord");
            return Convert.ToInt32(new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans).ExecuteScalar());
        }

        /// <summary>
        /// Counts the records of one service type that still hold a non-empty Queue.
        /// </summary>
        public override int QueueRecordService_GetWaitPersionByTypeID(string typeID)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT count(ID) FROM queuerecord  ");
            sql.Append("WHERE queuerecord.Queue IS NOT NULL AND queuerecord.Queue !='' ");
            sql.Append("AND queuerecord.TypeID=@typeID");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("typeID", typeID);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }
        /// <summary>
        /// Returns every record created before the record identified by iD and typeID. The outer
        /// query has no type filter, so earlier records of any type are included.
        /// </summary>
        public override List<queuerecord> QueueRecordService_GetWaitPersion(string iD, string typeID)
        {
            StringBuilder sql = new StringBuilder();
            // If no record matches iD and typeID, the subquery yields NULL, the comparison never
            // holds, and the list is empty. The query has no ORDER BY, so row order is not fixed.
            sql.Append("select * from queuerecord where createTime < " +
                "(select createTime  from queuerecord  where id=@id AND TypeID = @typeID)");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            cmd.Parameters.Add(new MySqlParameter("id", iD));
            cmd.Parameters.Add(new MySqlParameter("typeID", typeID));
            List<queuerecord> List = new List<queuerecord>();
            MySqlDataReader reader = cmd.ExecuteReader();
            try
            {
                while (reader.Read())
                {
                   queuerecord model = new queuerecord();
                   model.ID=(string)GetValueByReaderFieldName(reader,"ID","string");
				   model.Queue=(string)GetValueByReaderFieldName(reader,"Queue","string");
				   model.WinNumber=(string)GetValueByReaderFieldName(reader,"WinNumber","string");
				   model.TypeID=(string)GetValueByReaderFieldName(reader,"TypeID","string");
				   model.TypeName=(string)GetValueByReaderFieldName(reader,"TypeName","string");
				   model.CreateTime=(DateTime)GetValueByReaderFieldName(reader,"CreateTime","datetime");
				   model.CustomID=(string)GetValueByReaderFieldName(reader,"CustomID","string");
				   model.CustomIDCard=(string)GetValueByReaderFieldName(reader,"CustomIDCard","string");
				   model.CustomName=(string)GetValueByReaderFieldName(reader,"CustomName","string");
				   model.CustomPhone=(string)GetValueByReaderFieldName(reader,"CustomPhone","string");
				   // IsYY and Check are read through the generic overload, while the other fields
				   // use the type-name overload with a cast.
				   model.IsYY=GetValueByReaderFieldName<byte>(reader,"IsYY");
				   model.YYNumber=(string)GetValueByReaderFieldName(reader,"YYNumber","string");
				   model.Check=GetValueByReaderFieldName<byte>(reader,"Check");
				   model.CheckTime=(DateTime)GetValueByReaderFieldName(reader,"CheckTime","datetime");
				   model.QueueLevel=(int)GetValueByReaderFieldName(reader,"QueueLevel","int");
                    List.Add(model);
                }
            }
            finally
            {
                reader.Close();
            }
            return List;
        }


        /// <summary>
        /// Counts the records that belong to this window's queue in one of two ways. A record
        /// counts if it is uncalled, its type is linked to the window, and it is either assigned to
        /// this window or unassigned. A record also counts if its WinNumber already equals this
        /// number, whatever its call state.
        /// </summary>
        public override int QueueRecordService_GetWaitPersionByWinNumber(string winNumber)
        {
            StringBuilder sql = new StringBuilder();
            // For example, a record with an empty WinNumber, iscall 0 and a type linked to window
            // "3" counts for "3". So does a record whose WinNumber is "3" and iscall is 1, through
            // the final OR.
            sql.Append("select count(*) from queuerecord qr where (exists(select * from queuewin w,queuewin2servertype ws where w.winNumber=@winNumber and qr.iscall=0 and ws.winId=w.winid and ws.typeid=qr.TypeID) and (qr.winNumber=@winNumber or qr.WinNumber='' or qr.WinNumber is null)) or qr.winNumber=@winNumber");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("winNumber", winNumber);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Counts today's history rows of the window with this number (the people it has
        /// served today); -1 when no window has the number.
        /// </summary>
        public override int QueueRecordHisService_GetProcessPersionByWinNumber(string winNumber)
        {
            StringBuilder sql = new StringBuilder();
            // TO_DAYS against NOW() uses the database server's clock for "today", unlike
            // GetQueueRecordHisByQueue, which uses the application's clock. LIMIT 1 picks one
            // window if several share the number.
            sql.Append("select if(exists(select * from queuewin where WinNumber=@winNumber), (select count(*) from queuerecordhis where WinID=(select WinID from queuewin where WinNumber=@winNumber limit 1) and TO_DAYS(CreateTime)=TO_DAYS(NOW())), -1)");
            MySqlCommand cmd = new MySqlCommand(sql.ToString().Replace("@", "?"), conn, trans);
            MySqlParameter p1 = new MySqlParameter("winNumber", winNumber);
            p1.MySqlDbType = MySqlDbType.String;
            cmd.Parameters.Add(p1);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

    }
}
